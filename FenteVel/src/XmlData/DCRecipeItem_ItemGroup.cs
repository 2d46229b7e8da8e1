using System;
using System.Collections.Generic;

namespace FenteVel.XmlData
{
    /// <summary>
    /// A named group of items and nested groups; any member can fill a recipe slot that holds
    /// the group.
    /// </summary>
    public class DCRecipeItem_ItemGroup : DCRecipeItem
    {
        public List<DCRecipeItem> RecipeItems { get; set; }

        public override Guid ItemId { get; set; }
        public override bool HideOnRecipes { get; set; }
        public override DateTime CreatedDateTime { get; set; }
        public override DateTime ModifiedDateTime { get; set; }
        public override int ServerVersion { get; set; }
        public override int Index { get; set; }

        // Name and image names start empty, not null: Data.Save writes them unconditionally.
        public override string Name { get; set; } = "";
        public override string ImageSmallFileName { get; set; } = "";
        public override string ImageNormalFileName { get; set; } = "";

        public DCRecipeItem_ItemGroup()
        {
            // The member list starts empty so groups can be filled straight away.
            RecipeItems = new List<DCRecipeItem>();
        }

        public DCRecipeItem_ItemGroup(string name) : this()
        {
            Name = name;
        }
    }
}
