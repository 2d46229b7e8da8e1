/*
 * Handler signature for recipe item events, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void UCRecipeItemEvent(object sender, UCRecipeItemEventArgs e);
}
