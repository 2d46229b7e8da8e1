/*
 * Handler signature for list item button events, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void UCListItemButtonEvent(object sender, UCListItemButtonEventArgs e);
}
