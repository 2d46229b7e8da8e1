/*
 * One recipe slot: the item or group that fills it, and how many.
 */
namespace FenteVel.XmlData
{
    public class DCRecipeItemSlot
    {
        public DCRecipeItem RecipeItem { get; set; }
        public int Quantity { get; set; }
    }
}
