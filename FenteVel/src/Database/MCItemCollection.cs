/*
 * Keeps MCItem records in three places at once: the RecordCollection base, a list that fixes index
 * and enumeration order, and a dictionary keyed by ItemId. Add and Remove update all three in the
 * same order, so each store stays in step only while callers go through these methods. Enumeration
 * walks the list by index up to the base Count. GetDataSet builds a one-table DataSet from that
 * enumeration, with one column per MCItem property.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace FenteVel.Database
{
    public class MCItemCollection : RecordCollection, IEnumerable<MCItem>, IEnumerable
    {
        /// <summary>
        /// Holds insertion order, or the order from the last Sort, for GetByIndex and enumeration.
        /// </summary>
        private List<MCItem> m_MCItem;
        /// <summary>
        /// Gives hashed lookup by ItemId for the indexer and Contains(Guid), independent of list
        /// order.
        /// </summary>
        private Dictionary<Guid, MCItem> m_MCItemDictionary;

        /// <summary>
        /// Constructs empty MCItemCollection.
        /// </summary>
        public MCItemCollection ()
        {
            //
            // Initalize
            //
            m_MCItem = new List<MCItem>();
            m_MCItemDictionary = new Dictionary<Guid, MCItem>();
        }


        /// <summary>
        /// Gets record from collection.
        /// </summary>

        public MCItem GetByIndex(int index)
        {
            // An index outside 0 to list count minus one throws ArgumentOutOfRangeException from
            // the list.
            return m_MCItem[index];
        }

        /// <summary>
        /// Gets item from collection.
        /// </summary>
        
        public MCItem this [Guid ItemId]
        {
            get
            {
                // An ItemId that was never added, or was removed, throws KeyNotFoundException;
                // call Contains(Guid) first when absence is possible.
                return m_MCItemDictionary[ItemId];
            }
        }



        /// <summary>
        /// Adds record to collection.
        /// </summary>
        public void Add (MCItem MCItem)
        {
            // The base is updated first, then the list, then the dictionary.
            base.Add(MCItem);
            m_MCItem.Add(MCItem);
            // Dictionary.Add throws ArgumentException when another item with the same ItemId is
            // already present, and this runs after the base and list have already taken the item.
            m_MCItemDictionary.Add(MCItem.ItemId, MCItem);
        }


        /// <summary>
        /// Removes record from collection.
        /// </summary>
        public void Remove (MCItem MCItem)
        {
            // List.Remove drops only the first equal entry, and Dictionary.Remove returns false
            // rather than throwing when the ItemId is absent.
            base.Remove(MCItem);
            m_MCItem.Remove(MCItem);
            m_MCItemDictionary.Remove(MCItem.ItemId);
        }


        /// <summary>
        /// Sorts collection.
        /// </summary>
        public void Sort(Comparison<MCItem> sortFunction)
        {
            // Only the list is reordered, so GetByIndex and enumeration follow the new order while
            // ItemId lookups are unaffected.
            m_MCItem.Sort(sortFunction);
        }


        /// <summary>
        /// Checks whether an item is inside collection.
        /// </summary>
        public bool Contains(MCItem MCItem)
        {
            // Linear search through the list using the item's Equals, so it costs more than the
            // Guid overload on large collections.
            return m_MCItem.Contains(MCItem);	
        }


        /// <summary>
        /// Checks whether an item is inside collection.
        /// </summary>
        public bool Contains(Guid ItemId)
        {
            // Hashed lookup by key alone, so it does not show whether this exact instance is the
            // one stored.
            return m_MCItemDictionary.ContainsKey(ItemId);	
        }


        /// <summary>
        /// Gets generic enumerator.
        /// </summary>
        public IEnumerator<MCItem> GetEnumerator()
        {
            // Count is read on every pass and comes from the base, so the loop relies on the base
            // and the list holding the same number of records. Removing during iteration shifts
            // the bound instead of throwing.
            for (int i=0; i<Count; i++)
            {
                yield return GetByIndex(i);
            }
        }

        /// <summary>
        /// Gets simple enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i=0; i<Count; i++)
            {
                yield return GetByIndex(i);
            }
        }


        /// <summary>
        /// Gets data structure that contains all records. Needed for dataset handling.
        /// </summary>
        public override DataSet GetDataSet()
        {
			// The DataSet and its single table share the name MCItem.
			DataSet DataSet = new DataSet("MCItem");
			DataTable DataTable = new DataTable("MCItem");

			// Columns added by name only default to the string type. Their order must match the
			// value array below, because ItemArray assigns values by position.
			DataTable.Columns.Add("RecordId");
			DataTable.Columns.Add("ItemId");
			DataTable.Columns.Add("MinecraftID");
			DataTable.Columns.Add("DataValue");
			DataTable.Columns.Add("DataValueLow");
			DataTable.Columns.Add("DataValueHigh");
			DataTable.Columns.Add("CreatedDateTime");
			DataTable.Columns.Add("ModifiedDateTime");
			DataTable.Columns.Add("ServerVersion");
			DataTable.Columns.Add("Name");
			DataTable.Columns.Add("LabelKey");
			DataTable.Columns.Add("Requirements");
			DataTable.Columns.Add("Physics");
			DataTable.Columns.Add("Transparency");
			DataTable.Columns.Add("Luminance");
			DataTable.Columns.Add("BlastResistance");
			DataTable.Columns.Add("Hardness");
			DataTable.Columns.Add("Tool");
			DataTable.Columns.Add("Renewable");
			DataTable.Columns.Add("Stackable");
			DataTable.Columns.Add("Flammable");
			DataTable.Columns.Add("Availability");
			DataTable.Columns.Add("ExperienceGeneral");
			DataTable.Columns.Add("ExperienceKill");
			DataTable.Columns.Add("ExperienceTrade");
			DataTable.Columns.Add("ExperienceTradeWillingy");
			DataTable.Columns.Add("ExperienceBreeding");
			DataTable.Columns.Add("ExperienceThrown");
			DataTable.Columns.Add("ExperienceSmelted");
			DataTable.Columns.Add("ExperienceMining");
			DataTable.Columns.Add("ExperienceCooked");
			DataTable.Columns.Add("Drops");
			DataTable.Columns.Add("FirstAppearance");
			DataTable.Columns.Add("FlowSpeed");
			DataTable.Columns.Add("PlayerMovementSpeed");
			DataTable.Columns.Add("Restores");
			DataTable.Columns.Add("Cookable");
			DataTable.Columns.Add("Durability");
			DataTable.Columns.Add("NetworkId");
			DataTable.Columns.Add("SavegameId");
			DataTable.Columns.Add("HealthPoints");
			DataTable.Columns.Add("ArmorPoints");
			DataTable.Columns.Add("AttackStrength");
			DataTable.Columns.Add("Spawn");
			DataTable.Columns.Add("ScorePoints");
			DataTable.Columns.Add("Effects");
			DataTable.Columns.Add("Type");
			DataTable.Columns.Add("EntityType");
			DataTable.Columns.Add("ItemName");
			DataTable.Columns.Add("BlockEntityID");
			DataTable.Columns.Add("Duration");
			DataTable.Columns.Add("Effect");
			DataTable.Columns.Add("Redirect");
			DataTable.Columns.Add("Visible");
			DataTable.Columns.Add("Category");
			DataTable.Columns.Add("WikiLink");
			DataTable.Columns.Add("IsBlock");
			DataTable.Columns.Add("IsTechnicalBlock");
			DataTable.Columns.Add("StatusColor");
			DataTable.Columns.Add("Comment");
			DataTable.Columns.Add("ImageSmallFileName");
			DataTable.Columns.Add("ImageNormalFileName");
			DataTable.Columns.Add("ImageLargeFileName");
			DataTable.Columns.Add("IsDeleted");
			DataTable.Columns.Add("Tradeable");

			DataRow DataRow;

			// Uses the enumerator above, so rows come out in current list order, including any
			// earlier Sort.
			foreach (MCItem MCItem in this)
			{
				DataRow = DataTable.NewRow();
			// Each array entry fills the column at the same index. Adding a property here without
			// adding its column above makes the assignment throw ArgumentException for too many
			// values.
			DataRow.ItemArray = new object[] 
			{
			MCItem.RecordId,
			MCItem.ItemId,
			MCItem.MinecraftID,
			MCItem.DataValue,
			MCItem.DataValueLow,
			MCItem.DataValueHigh,
			MCItem.CreatedDateTime,
			MCItem.ModifiedDateTime,
			MCItem.ServerVersion,
			MCItem.Name,
			MCItem.LabelKey,
			MCItem.Requirements,
			MCItem.Physics,
			MCItem.Transparency,
			MCItem.Luminance,
			MCItem.BlastResistance,
			MCItem.Hardness,
			MCItem.Tool,
			MCItem.Renewable,
			MCItem.Stackable,
			MCItem.Flammable,
			MCItem.Availability,
			MCItem.ExperienceGeneral,
			MCItem.ExperienceKill,
			MCItem.ExperienceTrade,
			MCItem.ExperienceTradeWillingy,
			MCItem.ExperienceBreeding,
			MCItem.ExperienceThrown,
			MCItem.ExperienceSmelted,
			MCItem.ExperienceMining,
			MCItem.ExperienceCooked,
			MCItem.Drops,
			MCItem.FirstAppearance,
			MCItem.FlowSpeed,
			MCItem.PlayerMovementSpeed,
			MCItem.Restores,
			MCItem.Cookable,
			MCItem.Durability,
			MCItem.NetworkId,
			MCItem.SavegameId,
			MCItem.HealthPoints,
			MCItem.ArmorPoints,
			MCItem.AttackStrength,
			MCItem.Spawn,
			MCItem.ScorePoints,
			MCItem.Effects,
			MCItem.Type,
			MCItem.EntityType,
			MCItem.ItemName,
			MCItem.BlockEntityID,
			MCItem.Duration,
			MCItem.Effect,
			MCItem.Redirect,
			MCItem.Visible,
			MCItem.Category,
			MCItem.WikiLink,
			MCItem.IsBlock,
			MCItem.IsTechnicalBlock,
			MCItem.StatusColor,
			MCItem.Comment,
			MCItem.ImageSmallFileName,
			MCItem.ImageNormalFileName,
			MCItem.ImageLargeFileName,
			MCItem.IsDeleted,
			MCItem.Tradeable
			};
			// NewRow only creates a row that fits the schema, so the row belongs to the table only
			// once it is added here.
			DataTable.Rows.Add(DataRow);
			}
			DataSet.Tables.Add(DataTable);
			return DataSet;
		}
	}
}
