using FenteVel.NBTFormat;
using System.Collections.Generic;

namespace FenteVel.AnvilFormat
{
    /// <summary>
    /// TileEntity: Chest (Storage)
    /// </summary>
    public class AnvilBlockChestEntity : AnvilBlockEntity
    {

        /// <summary>
        /// Custom display name for the chest. (If empty, no custom name)
        /// </summary>
        public string CustomName { get; set; }

        /// <summary>
        /// The chests lock.
        /// </summary>
        public string Lock { get; set; }

        /// <summary>
        /// List of slots and items contained in the chest
        /// </summary>
        public List<AnvilBlockEntityItem> Items { get; set; }

        /// <summary>
        /// Empty name, empty lock and an empty item list are the defaults when the tags are absent.
        /// </summary>
        public AnvilBlockChestEntity() : base()
        {
            CustomName = "";
            Lock = "";
            Items = new List<AnvilBlockEntityItem>();
        }

        /// <summary>
        /// Common block-entity fields are read by the base first; this pass only picks up
        /// chest-specific tags.
        /// </summary>
        public override void Load(NBTTag blockEntityTag)
        {
            base.Load(blockEntityTag);

            foreach (NBTTag tag in blockEntityTag.Tags)
            {
                switch (tag.TagName)
                {
                    case "CustomName":
                        CustomName = tag.ToString();
                        break;
                    case "Lock":
                        Lock = tag.ToString();
                        break;
                    case "Items":
                        // Each child of Items is one slot entry, kept in file order.
                        foreach (NBTTag itemTag in tag.Tags)
                        {
                            AnvilBlockEntityItem item = new AnvilBlockEntityItem();
                            item.Load(itemTag);
                            Items.Add(item);
                        }
                        break;
                    default:
                        //don't need to process this tag -> Common operation for all TileEntities so its done already
                        break;
                }
            }

        }
    }
}
