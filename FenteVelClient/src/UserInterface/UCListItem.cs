using System;
using System.Collections.Generic;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// One row of a UCListControl. Id is a new Guid per item, so two rows never clash in
    /// UCListItemCollection whatever their other data.
    /// </summary>
    public class UCListItem
    {
        private Guid m_Id;
        public Guid Id
        {
            get { return m_Id; }
        }

        /// <summary>
        /// Position in the owning collection, kept by UCListItemCollection.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Width of the picture column; the text starts after it.
        /// </summary>
        public int ItemWidth { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        private List<UCListItemButton> m_ListItemButtons = new List<UCListItemButton>();
        public List<UCListItemButton> ListItemButtons
        {
            get { return m_ListItemButtons; }
        }

        public UCListItem()
        {
            m_Id = Guid.NewGuid();
            ItemWidth = 64;
        }
    }
}
