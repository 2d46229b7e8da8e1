using System;

namespace FenteVel.XmlData
{
    /// <summary>
    /// A crafting, melting or brewing recipe: one output slot and the input slots its type has.
    /// </summary>
    public class DCRecipe
    {
        public DCRecipeItemSlot OutputItemSlot;

        public RecipeType RecipeType { get; set; }
        public Guid RecipeId { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public DateTime ModifiedDateTime { get; set; }
        public int ServerVersion { get; set; }
        public int Index { get; set; }
        public bool Shapeless { get; set; }
        public DCRecipeItemSlot[] InputItemsSlot { get; set; }

        /// <summary>
        /// The number of input slots depends on the type: 9 for crafting, 2 for melting and 2 for
        /// brewing. Any other type throws. Every slot gets a DCRecipeItemSlot, so code that loops
        /// over InputItemsSlot only needs to null-check RecipeItem, not the slot.
        /// </summary>
        public DCRecipe(RecipeType recipeType)
        {
            this.RecipeType = recipeType;
            this.OutputItemSlot = new DCRecipeItemSlot();
            switch (RecipeType)
            {
                case RecipeType.Crafting:
                    this.InputItemsSlot = new DCRecipeItemSlot[9];
                    break;
                case RecipeType.Melting:
                    this.InputItemsSlot = new DCRecipeItemSlot[2];
                    break;
                case RecipeType.Brewing:
                    this.InputItemsSlot = new DCRecipeItemSlot[2];
                    break;
                default:
                    throw new Exception(string.Format("Unknown recipe type {0}", RecipeType));
            }
            for (int i = 0; i < InputItemsSlot.Length; i++)
                this.InputItemsSlot[i] = new DCRecipeItemSlot();
        }
    }
}
