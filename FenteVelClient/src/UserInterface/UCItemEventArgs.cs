using System;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Carries the item an action was taken on; it may be null when nothing is selected.
    /// </summary>
    public class UCItemEventArgs : EventArgs
    {
        UCItem m_Item;

        public UCItem Item
        {
            get { return m_Item; }
        }

        public UCItemEventArgs(UCItem item)
        {
            m_Item = item;
        }
    }
}
