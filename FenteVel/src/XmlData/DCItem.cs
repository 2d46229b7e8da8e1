/*
 * Holds one reference item as a plain property bag with no logic: identifiers, numeric data
 * values, timestamps, dozens of descriptive texts, three flags and two lists. Only the constructor
 * does any work, creating the lists. Every other property keeps its type's default until set, so
 * the flags start false and the strings null.
 */
using System;
using System.Collections.Generic;

namespace FenteVel.XmlData
{
    /// <summary>
    /// One item (block, item or mob) of the reference data, as Data reads and writes it.
    /// </summary>
    public class DCItem
    {
        /// <summary>
        /// Defaults to Guid.Empty until assigned; nothing here generates an id.
        /// </summary>
        public Guid ItemId { get; set; }
        public string MinecraftId { get; set; }
        /// <summary>
        /// The three data values are independent ints, all 0 by default; nothing here ties
        /// DataValueLow and DataValueHigh to DataValue.
        /// </summary>
        public int DataValue { get; set; }
        public int DataValueLow { get; set; }
        public int DataValueHigh { get; set; }
        /// <summary>
        /// Both timestamps default to DateTime.MinValue, and nothing here updates them when another
        /// property changes.
        /// </summary>
        public DateTime CreatedDateTime { get; set; }
        public DateTime ModifiedDateTime { get; set; }
        public int ServerVersion { get; set; }
        /// <summary>
        /// From here on almost every property is a string, including numeric-looking ones such as
        /// Hardness or Durability, so their text is kept exactly as given and any parsing is left
        /// to whoever reads it.
        /// </summary>
        public string Name { get; set; }
        public string LabelKey { get; set; }
        public string WikiLink { get; set; }
        public string Type { get; set; }
        public string EntityType { get; set; }
        public string ItemName { get; set; }
        public string Redirect { get; set; }
        public string Category { get; set; }
        public string IconImageId { get; set; }
        public string Requirements { get; set; }
        public string Physics { get; set; }
        public string Transparency { get; set; }
        public string Luminance { get; set; }
        public string BlastResistance { get; set; }
        public string Hardness { get; set; }
        public string Tool { get; set; }
        public string Renewable { get; set; }
        public string Stackable { get; set; }
        public string Flammable { get; set; }
        public string Availability { get; set; }
        public string ExperienceGeneral { get; set; }
        public string ExperienceKill { get; set; }
        public string ExperienceTrade { get; set; }
        public string ExperienceTradeWillingy { get; set; }
        public string ExperienceBreeding { get; set; }
        public string ExperienceThrown { get; set; }
        public string ExperienceSmelted { get; set; }
        public string ExperienceMining { get; set; }
        public string ExperienceCooked { get; set; }
        public string Drops { get; set; }
        public string FirstAppearance { get; set; }
        public string FlowSpeed { get; set; }
        public string PlayerMovementSpeed { get; set; }
        public string Restores { get; set; }
        public string Cookable { get; set; }
        public string Durability { get; set; }
        public string NetworkId { get; set; }
        public string SavegameId { get; set; }
        public string HealthPoints { get; set; }
        public string ArmorPoints { get; set; }
        public string AttackStrength { get; set; }
        public string Spawn { get; set; }
        public string ScorePoints { get; set; }
        public string Effects { get; set; }
        public string BlockEntityID { get; set; }
        public string Duration { get; set; }
        public string Effect { get; set; }
        public string ImageSmallFileName { get; set; }
        public string ImageNormalFileName { get; set; }
        public string ImageLargeFileName { get; set; }
        public string StatusColor { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// The flags default to false, so an item built with this constructor is not Visible until
        /// that flag is set.
        /// </summary>
        public bool IsBlock { get; set; }
        public bool IsTechnicalBlock { get; set; }
        public bool Visible { get; set; }

        /// <summary>
        /// Each DCDropItem holds a reference to another DCItem, so drop lists link items to each
        /// other rather than copying them.
        /// </summary>
        public List<DCDropItem> DropItems { get; set; }
        public List<DCProperty> Properties { get; set; }

        public DCItem()
        {
            // Both lists start empty rather than null, so loading can add to them straight away.
            DropItems = new List<DCDropItem>();
            Properties = new List<DCProperty>();
        }
    }
}
