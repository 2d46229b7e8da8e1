using System;
using System.Collections.Generic;
using System.Data;

namespace FenteVel.Database
{
    /// <summary>
    /// A collection of <see cref="MCBannedIpListEntry">MCBannedIpListEntries</see> represented in a <see cref="DataSet">DataSet</see>.
    /// </summary>
    public class MCBannedIpListEntryCollection : RecordCollection, IEnumerable<MCBannedIpListEntry>
    {
        private List<MCBannedIpListEntry> m_MCBannedIpListEntry;
        private Dictionary<Guid, MCBannedIpListEntry> m_MCBannedIpListEntryDictionary;
        
        /// <summary>
        /// Creates a new instance of MCBannedIpListEntryCollection
        /// </summary>
        public MCBannedIpListEntryCollection()
        {
            m_MCBannedIpListEntry = new List<MCBannedIpListEntry>();
            m_MCBannedIpListEntryDictionary = new Dictionary<Guid, MCBannedIpListEntry>();
        }
        
        public MCBannedIpListEntry GetByIndex(int index)
        {
            return m_MCBannedIpListEntry[index];
        }
        
        /// <summary>
        /// Returns a <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see> with the specified BannedIpListEntryId field
        /// </summary>
        public MCBannedIpListEntry this[Guid BannedIpListEntryId]
        {
            get
            {
                return m_MCBannedIpListEntryDictionary[BannedIpListEntryId];
            }
        }
        
        /// <summary>
        /// Adds a <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see> to the collection
        /// </summary>
        public void Add(MCBannedIpListEntry MCBannedIpListEntry)
        {
            // The base add runs first, so a duplicate key throws before the typed stores change.
            // The base list, however, still keeps the extra entry.
            base.Add(MCBannedIpListEntry);
            m_MCBannedIpListEntry.Add(MCBannedIpListEntry);
            m_MCBannedIpListEntryDictionary.Add(MCBannedIpListEntry.BannedIpListEntryId, MCBannedIpListEntry);
        }
        
        /// <summary>
        /// Removes a <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see> from the collection
        /// </summary>
        public void Remove(MCBannedIpListEntry MCBannedIpListEntry)
        {
            // Removing through the base-class Remove(Record) alone would leave the entry in the
            // typed list and dictionary, which feed enumeration and GetDataSet.
            base.Remove(MCBannedIpListEntry);
            m_MCBannedIpListEntry.Remove(MCBannedIpListEntry);
            m_MCBannedIpListEntryDictionary.Remove(MCBannedIpListEntry.BannedIpListEntryId);
        }
        
        /// <summary>
        /// Sorts the <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see>s in the collection
        /// </summary>
        /// <param name="sortFunction"><see cref="Comparison{T}">Comparison</see> used to sort the collection</param>
        public void Sort(Comparison<MCBannedIpListEntry> sortFunction)
        {
            // Sorts only the typed list. The base list keeps its old order, so base GetByIndex and
            // typed GetByIndex can return different entries for the same index.
            m_MCBannedIpListEntry.Sort(sortFunction);
        }
        
        /// <summary>
        /// Determines if a <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see> is in the collection
        /// </summary>
        /// <param name="MCBannedIpListEntry">A <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see></param>
        /// <returns>True if the <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see> is in the collection, False otherwise</returns>
        public bool Contains(MCBannedIpListEntry MCBannedIpListEntry)
        {
            return m_MCBannedIpListEntry.Contains(MCBannedIpListEntry);
        }
        
        /// <summary>
        /// Determines if a <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see> is in the collection (key based)
        /// </summary>
        /// <param name="BannedIpListEntryId">Value of the BannedIpListEntryId field</param>
        /// <returns>True if the <see cref="MCBannedIpListEntry">MCBannedIpListEntry</see> is in the collection, False otherwise</returns>
        public bool Contains(Guid BannedIpListEntryId)
        {
            return m_MCBannedIpListEntryDictionary.ContainsKey(BannedIpListEntryId);
        }
        
        public new IEnumerator<MCBannedIpListEntry> GetEnumerator()
        {
            // Count comes from the base list, while items come from the typed list. The two must
            // hold the same number of entries, or this loop goes out of range or stops early.
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }
        
        /// <summary>
        /// Returns the current <see cref="MCBannedIpListEntry">MCBannedIpListEntries</see> in a <see cref="DataSet">DataSet</see>.
        /// </summary>
        public override DataSet GetDataSet()
        {
            // Columns are added without a type, so each defaults to string. The DateTime, Guid and
            // enum values are converted to strings when each row is filled.
            DataSet tempDataSet = new DataSet("MCBannedIpListEntry");
            DataTable tempDataTable = new DataTable("MCBannedIpListEntry");
            tempDataTable.Columns.Add("RecordId");
            tempDataTable.Columns.Add("BannedIpListEntryId");
            tempDataTable.Columns.Add("CreatedDateTime");
            tempDataTable.Columns.Add("CreatedDateTimeStr");
            tempDataTable.Columns.Add("Source");
            tempDataTable.Columns.Add("ExpiresDateTime");
            tempDataTable.Columns.Add("ExpiresDateTimeStr");
            tempDataTable.Columns.Add("Reason");
            tempDataTable.Columns.Add("IP");
            tempDataTable.Columns.Add("ListReferenceType");
            tempDataTable.Columns.Add("ListReferenceId");
            foreach(MCBannedIpListEntry MCBannedIpListEntry in this)
            {
                DataRow tempRow = tempDataTable.NewRow();
                // The order of these values must match the order of the columns added above.
                tempRow.ItemArray = new object[] {
                    MCBannedIpListEntry.RecordId,
                    MCBannedIpListEntry.BannedIpListEntryId,
                    MCBannedIpListEntry.CreatedDateTime,
                    MCBannedIpListEntry.CreatedDateTimeStr,
                    MCBannedIpListEntry.Source,
                    MCBannedIpListEntry.ExpiresDateTime,
                    MCBannedIpListEntry.ExpiresDateTimeStr,
                    MCBannedIpListEntry.Reason,
                    MCBannedIpListEntry.IP,
                    MCBannedIpListEntry.ListReferenceType,
                    MCBannedIpListEntry.ListReferenceId
                    };
                tempDataTable.Rows.Add(tempRow);
            }
            tempDataSet.Tables.Add(tempDataTable);
            return tempDataSet;
        }
    }
}
