using System;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Carries the item to buy and the quantity asked for.
    /// </summary>
    public class UCItemPurchaseEventArgs : EventArgs
    {
        UCItem m_Item;
        int m_Quantity;

        public UCItem Item
        {
            get { return m_Item; }
        }

        public int Quantity
        {
            get { return m_Quantity; }
        }

        public UCItemPurchaseEventArgs(UCItem item, int quantity)
        {
            m_Item = item;
            m_Quantity = quantity;
        }
    }
}
