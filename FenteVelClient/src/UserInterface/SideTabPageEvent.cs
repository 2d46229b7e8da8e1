/*
 * Handler signature for side tab page events, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void SideTabPageEvent(object sender, SideTabPageEventArgs e);
}
