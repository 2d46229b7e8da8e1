/*
 * Handler signature for item-closing notifications, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void UCItemClosingEvent(object sender, UCItemClosingEventArgs e);
}
