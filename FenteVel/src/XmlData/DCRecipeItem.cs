using System;

namespace FenteVel.XmlData
{
    /// <summary>
    /// Base for anything that can fill a recipe slot: a single item or a group of items.
    /// </summary>
    public abstract class DCRecipeItem
    {
        public abstract Guid ItemId { get; set; }

        public abstract string Name { get; set; }

        public abstract bool HideOnRecipes { get; set; }

        public abstract DateTime CreatedDateTime { get; set; }

        public abstract DateTime ModifiedDateTime { get; set; }

        public abstract int ServerVersion { get; set; }

        public abstract int Index { get; set; }

        public abstract string ImageSmallFileName { get; set; }

        public abstract string ImageNormalFileName { get; set; }
    }
}
