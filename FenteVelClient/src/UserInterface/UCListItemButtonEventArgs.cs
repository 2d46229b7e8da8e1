/*
 * Event data that carries the list item and the item button an event concerns; both are set by the
 * constructor and can be replaced afterwards.
 */
using System;

namespace FenteVel.Client.UserInterface
{
    public class UCListItemButtonEventArgs: EventArgs
    {
        private UCListItem m_Item;
        public UCListItem Item
        {
            get
            {
                return m_Item;
            }
            set
            {
                m_Item = value;
            }
        }

        public UCListItemButton Button { get; set; }

        public UCListItemButtonEventArgs(UCListItem item, UCListItemButton button)
        {
            Item = item;
            Button = button;
        }
    }
}
