/*
 * Recipe kinds, numbered from zero: Crafting 0, Melting 1, Brewing 2.
 */
namespace FenteVel.XmlData
{
    /// <remarks/>
    public enum RecipeType
    {
        
        Crafting,
        
        Melting,
        
        Brewing,
    }
}
