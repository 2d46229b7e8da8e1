namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// How an item behaves when hidden.
    /// </summary>
    public enum VisibilityMode
    {
        Normal, //the item will really disappear
        VisibleOnHover //the opacity is set, but once mouse is above it, it is visible with full opacity
    }
}
