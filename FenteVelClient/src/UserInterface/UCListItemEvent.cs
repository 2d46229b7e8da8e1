/*
 * Handler signature for list item events, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void UCListItemEvent(object sender, UCListItemEventArgs e);
}
