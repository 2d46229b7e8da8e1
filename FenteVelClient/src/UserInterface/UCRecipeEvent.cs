/*
 * Handler signature for recipe events, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void UCRecipeEvent(object sender, UCRecipeEventArgs e);
}
