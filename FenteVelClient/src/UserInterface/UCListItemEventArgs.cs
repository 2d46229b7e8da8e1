/*
 * Carries one UCListItem to UCListItemEvent handlers, such as add and remove notifications.
 */
using System;

namespace FenteVel.Client.UserInterface
{
    public class UCListItemEventArgs : EventArgs
    {

        UCListItem m_Item;

        public UCListItem Item
        {
            get { return m_Item; }
            set { m_Item = value; }
        }

        public UCListItemEventArgs(UCListItem item)
        {
            Item = item;
        }
    }
}
