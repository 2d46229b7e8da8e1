using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FenteVel.Database
{
    /// <summary>
    /// Custom Handler that implements IEnumerable
    /// for MCServerItem.
    /// </summary>
    public class MCServerItemCollection : RecordCollection, IEnumerable<MCServerItem>
    {
        #region members

        private List<MCServerItem> m_MCServerItem;

        // dictionaries make it MUCH easier to obtain DataItem by ServerItemId
        private Dictionary<Guid, MCServerItem> m_MCServerItemDictionary;

        #endregion // members

        #region constructors

        /// <summary>
        /// Constructs a collection for MCServerItem.
        /// </summary>
        public MCServerItemCollection()
            : base()
        {
            this.m_MCServerItem = new List<MCServerItem>();

            this.m_MCServerItemDictionary = new Dictionary<Guid, MCServerItem>();
        }

        #endregion // constructors

        #region member access

        /// <summary>
        /// Returns the MCServerItem that has the given index.
        /// </summary>
        /// <param name="index">The index of the MCServerItem to return.</param>
        /// <returns>The MCServerItem that has the given index.</returns>
        public MCServerItem GetByIndex(int index)
        {
            // Throws ArgumentOutOfRangeException when index is negative or not below the list
            // length. The order follows the last Sort, not the order items were added.
            return this.m_MCServerItem[index];
        }

        /// <summary>
        /// Returns the MCServerItem in which has the given ServerItemId.
        /// </summary>
        /// <param name="ServerItemId">The ServerItemId of the MCServerItem to return.</param>
        /// <returns>The MCServerItem that has the given ServerItemId.</returns>
        public MCServerItem this[Guid ServerItemId]
        {
            // Throws KeyNotFoundException for an unknown ServerItemId; call Contains(Guid) first
            // when the id may be absent.
            get { return this.m_MCServerItemDictionary[ServerItemId]; }
        }

        #endregion // member access

        #region public methods

        /// <summary>
        /// Adds the given MCServerItem to the collection.
        /// </summary>
        /// <param name="MCServerItem">The MCServerItem to add to the collection.</param>
        public void Add(MCServerItem MCServerItem)
        {
            // The three stores are updated in this order. Dictionary.Add throws ArgumentException
            // on a duplicate ServerItemId, and by then the item is already in the base collection
            // and the list.
            base.Add(MCServerItem);
            this.m_MCServerItem.Add(MCServerItem);

            this.m_MCServerItemDictionary.Add(MCServerItem.ServerItemId, MCServerItem);
        }

        /// <summary>
        /// Removes the given MCServerItem from the collection.
        /// </summary>
        /// <param name="MCServerItem">The MCServerItem to remove.</param>
        public void Remove(MCServerItem MCServerItem)
        {
            // Removing an item that is not present does not throw here: List.Remove returns false
            // and Dictionary.Remove ignores a missing key.
            base.Remove(MCServerItem);
            this.m_MCServerItem.Remove(MCServerItem);

            // Removes whatever entry holds this ServerItemId, even if it is a different instance
            // than the one passed in.
            this.m_MCServerItemDictionary.Remove(MCServerItem.ServerItemId);
        }

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        /// <param name="sortFunction"> Function that defines comparison
        /// behavior for sorting. Similar to implementing IComparable<T>.
        /// </param>
        public void Sort(Comparison<MCServerItem> sortFunction)
        {
            // Only the list is reordered, so GetByIndex and enumeration follow the new order,
            // while id lookups are unaffected.
            this.m_MCServerItem.Sort(sortFunction);
        }

        /// <summary>
        /// Determines if the given MCServerItem is in
        /// the this collection.
        /// </summary>
        /// <param name="MCServerItem">The MCServerItem to look for in the collection.</param>
        /// <returns>True if the given MCServerItem is in this collection,
        /// otherwise false.</returns>
        public bool Contains(MCServerItem MCServerItem)
        {
            // List.Contains uses Equals and scans the list, so it is linear in the item count.
            // Contains(Guid) is a constant-time key lookup.
            return this.m_MCServerItem.Contains(MCServerItem);
        }

        /// <summary>
        /// Determines if the given ServerItemId is in
        /// the this collection.
        /// </summary>
        /// <param name="ServerItemId">The ServerItemId to look for in the collection.</param>
        /// <returns>True if the given ServerItemId is in this collection,
        /// otherwise false.</returns>
        public bool Contains(Guid ServerItemId)
        {
            return this.m_MCServerItemDictionary.ContainsKey(ServerItemId);
        }

        #endregion // public methods

        #region IEnumerable<MCServerItem> Members

        /// <summary>
        /// Returns enumeration object to enumerate the collection.
        /// </summary>
        /// <returns>Returns enumeration object to enumerate the collection.
        /// </returns>
        public new IEnumerator<MCServerItem> GetEnumerator()
        {
            // Walks by index up to this.Count, so the base collection and the list must hold the
            // same number of items. Add and Remove keep this by updating both.
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        #endregion // IEnumerable<MCServerItem> Members

        #region IEnumerable Members

        /// <summary>
        /// Returns enumeration object to enumerate the collection.
        /// </summary>
        /// <returns>Returns enumeration object to enumerate the collection.
        /// </returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Same walk as the generic enumerator, for callers using the non-generic IEnumerable.
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        #endregion // IEnumerable Members

        #region public overrides

        /// <summary>
        /// Saves the collection to a DataSet object.
        /// </summary>
        /// <returns>DataSet with the persisted object data.</returns>
        public override DataSet GetDataSet()
        {
            DataSet ds = new DataSet("MCServerItem");
            DataTable dtMCServerItem = new DataTable("MCServerItem");

            // Columns are added without a type, so each one is a string column and the values are
            // stored as text.
            dtMCServerItem.Columns.Add("RecordId");
            dtMCServerItem.Columns.Add("ServerItemId");
            dtMCServerItem.Columns.Add("BaseItemId");
            dtMCServerItem.Columns.Add("Price");
            dtMCServerItem.Columns.Add("Stock");
            dtMCServerItem.Columns.Add("ServerId");
            foreach (MCServerItem record in this)
            {
                DataRow row = dtMCServerItem.NewRow();
                // The value order must match the column order above; a seventh value would make
                // the ItemArray assignment throw.
                row.ItemArray = new object[] 
                {
                    record.RecordId,
                    record.ServerItemId,
                    record.BaseItemId,
                    record.Price,
                    record.Stock,
                    record.ServerId,
                };
                dtMCServerItem.Rows.Add(row);
            }
            // An empty collection still yields a table with its six columns and no rows.
            ds.Tables.Add(dtMCServerItem);
            return ds;
        }

        #endregion //public overrides
    }
}
