/*
 * Handler signature for item events, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void UCItemEvent(object sender, UCItemEventArgs e);
}
