/*
 * Handler signature for item purchase events, with sender and event data.
 */
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public delegate void UCItemPurchaseEvent(object sender, UCItemPurchaseEventArgs e);
}
