/*
 * Keeps MCInventoryGainLossJournal records in three places: the inherited RecordCollection store,
 * an ordered list and a dictionary keyed by InventoryId. Add and Remove update all three in that
 * order. Because the key is InventoryId, the collection can hold at most one journal per
 * inventory, and journals with the same InventoryId count as the same record. GetDataSet exports
 * the list order as a six-column table.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data;


namespace FenteVel.Database
{
    public class MCInventoryGainLossJournalCollection : RecordCollection, IEnumerable<MCInventoryGainLossJournal>
    {
        List<MCInventoryGainLossJournal> m_MCInventoryGainLossJournal;
        Dictionary<Guid, MCInventoryGainLossJournal> m_MCInventoryGainLossJournalDictionary;

        public MCInventoryGainLossJournalCollection()
		{
            m_MCInventoryGainLossJournal = new List<MCInventoryGainLossJournal>();
            m_MCInventoryGainLossJournalDictionary = new Dictionary<Guid, MCInventoryGainLossJournal>();
        }

        public MCInventoryGainLossJournal GetByIndex(int index)
        {
            return m_MCInventoryGainLossJournal[index];
        }

        /// <summary>
        /// Looks up by InventoryId, not by InventoryGainLossJournalId. A missing id throws
        /// KeyNotFoundException.
        /// </summary>
        public MCInventoryGainLossJournal this[Guid InventoryId]
        {
            get { return m_MCInventoryGainLossJournalDictionary[InventoryId]; }
        }

        /// <summary>
        /// A second journal for an InventoryId already held makes Dictionary.Add throw
        /// ArgumentException, after the base and list additions have already run.
        /// </summary>
        public void Add(MCInventoryGainLossJournal MCInventoryGainLossJournal)
        {
            base.Add(MCInventoryGainLossJournal);
            m_MCInventoryGainLossJournal.Add(MCInventoryGainLossJournal);
            m_MCInventoryGainLossJournalDictionary.Add(MCInventoryGainLossJournal.InventoryId, MCInventoryGainLossJournal);
        }

        /// <summary>
        /// List.Remove uses the journal's Equals, so it removes the first entry with the same
        /// InventoryId, even if that entry is a different instance. The dictionary entry is removed
        /// by that same key.
        /// </summary>
        public void Remove(MCInventoryGainLossJournal MCInventoryGainLossJournal)
        {
            base.Remove(MCInventoryGainLossJournal);
            m_MCInventoryGainLossJournal.Remove(MCInventoryGainLossJournal);
            m_MCInventoryGainLossJournalDictionary.Remove(MCInventoryGainLossJournal.InventoryId);
        }

        public void Sort(Comparison<MCInventoryGainLossJournal> sortFunction)
        {
            m_MCInventoryGainLossJournal.Sort(sortFunction);
        }

		/// <summary>
		/// Scans the list using Equals, so it returns true for any journal sharing the InventoryId.
		/// The Guid overload gives the same answer through a hash lookup.
		/// </summary>
		public bool Contains(MCInventoryGainLossJournal MCInventoryGainLossJournal)
        {
            return m_MCInventoryGainLossJournal.Contains(MCInventoryGainLossJournal);
        }

        public bool Contains(Guid InventoryId)
        {
            return m_MCInventoryGainLossJournalDictionary.ContainsKey(InventoryId);
        }

        /// <summary>
        /// Counts up to the inherited Count while reading from the list, so Count must match the
        /// list length.
        /// </summary>
        public new IEnumerator<MCInventoryGainLossJournal> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        /// <summary>
        /// Every column takes the default string type, so booleans, Guids and dates are stored as
        /// text.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet dataSet = new DataSet("MCInventoryGainLossJournal");
            DataTable table = new DataTable("MCInventoryGainLossJournal");

            table.Columns.Add("RecordId");
            table.Columns.Add("InventoryGainLossJournalId");
            table.Columns.Add("InventoryId");
            table.Columns.Add("IsPosted");
            table.Columns.Add("CreatedDateTime");
            table.Columns.Add("PostedDateTime");

            DataRow row;

            foreach (MCInventoryGainLossJournal value in this)
            {
                row = table.NewRow();
                row.ItemArray = new object[] { value.RecordId, value.InventoryGainLossJournalId, value.InventoryId, value.IsPosted, value.CreatedDateTime, value.PostedDateTime };
                table.Rows.Add(row);
            }
            dataSet.Tables.Add(table);
            return dataSet;
        }

    }
}
