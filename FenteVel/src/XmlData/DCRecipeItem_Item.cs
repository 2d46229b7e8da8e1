using System;

namespace FenteVel.XmlData
{
    /// <summary>
    /// Adapts an item as a recipe ingredient; every member but HideOnRecipes and Index reads and
    /// writes the wrapped item, so its ItemId is the item's own.
    /// </summary>
    public class DCRecipeItem_Item : DCRecipeItem
    {
        public DCItem Item { get; set; }

        public override Guid ItemId { get => Item.ItemId; set => Item.ItemId = value; }
        public override string Name { get => Item.Name; set => Item.Name = value; }
        public override DateTime CreatedDateTime { get => Item.CreatedDateTime; set => Item.CreatedDateTime = value; }
        public override DateTime ModifiedDateTime { get => Item.ModifiedDateTime; set => Item.ModifiedDateTime = value; }
        public override int ServerVersion { get => Item.ServerVersion; set => Item.ServerVersion = value; }
        public override string ImageSmallFileName { get => Item.ImageSmallFileName; set => Item.ImageSmallFileName = value; }
        public override string ImageNormalFileName { get => Item.ImageNormalFileName; set => Item.ImageNormalFileName = value; }

        /// <summary>
        /// Kept on this wrapper, not on the item.
        /// </summary>
        public override bool HideOnRecipes { get; set; }
        public override int Index { get; set; }

        public DCRecipeItem_Item(DCItem item)
        {
            Item = item;
        }
    }
}
