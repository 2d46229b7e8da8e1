/*
 * Handler signature for side tab page closing, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void SideTabPageClosingEvent(object sender, SideTabPageClosingEventArgs e);
}
