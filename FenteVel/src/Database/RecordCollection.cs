using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

namespace FenteVel.Database
{
    /// <summary>
    /// A collection of <see cref="RecordBase">RecordBases</see> represented in a <see cref="DataSet">DataSet</see>.
    /// </summary>
    public abstract class RecordCollection : IEnumerable<Record>
    {
        private List<Record> m_Record;
        private Dictionary<Object, Record> m_RecordDictionary;
        
        /// <summary>
        /// Returns a <see cref="DataSet">DataSet</see> of the current <see cref="RecordBase">RecordBase</see>s in the collection.
        /// </summary>
        public abstract DataSet GetDataSet();
        
        /// <summary>
        /// Creates a new instance of RecordBaseCollection
        /// </summary>
        public RecordCollection()
        {
            m_Record = new List<Record>();
            m_RecordDictionary = new Dictionary<Object, Record>();
        }
        
        /// <summary>
        /// The <see cref="RecordBase">RecordBase</see>s in the order they were added
        /// </summary>
        protected List<Record> InnerList
        {
            get
            {
                return m_Record;
            }
        }
        
        public Record GetByIndex(int index)
        {
            return m_Record[index];
        }
        
        /// <summary>
        /// Returns a <see cref="RecordBase">RecordBase</see> with the specified KeyID field
        /// </summary>
        public Record this[Object recordId]
        {
            get
            {
                // Throws KeyNotFoundException for an unknown key rather than returning null.
                return m_RecordDictionary[recordId];
            }
        }
        
        /// <summary>
        /// Adds a <see cref="RecordBase">RecordBase</see> to the collection
        /// </summary>
        public void Add(Record record)
        {
            // The list add happens first, so adding a duplicate KeyID leaves the record in the
            // list even though the dictionary add then throws ArgumentException.
            m_Record.Add(record);
            m_RecordDictionary.Add(record.KeyID, record);
        }
        
        /// <summary>
        /// Removes a <see cref="RecordBase">RecordBase</see> from the collection
        /// </summary>
        public void Remove(Record record)
        {
            // The list removes the first item that Equals the given record, and the dictionary
            // removes by KeyID. Removing a record that is not present changes neither.
            m_Record.Remove(record);
            m_RecordDictionary.Remove(record.KeyID);
        }
        
        public void RemoveAt(int index)
        {
            this.Remove(GetByIndex(index));
        }
        
        /// <summary>
        /// Sorts the <see cref="RecordBase">RecordBase</see>s in the collection
        /// </summary>
        /// <param name="sortFunction"><see cref="Comparison{T}">Comparison</see> used to sort the collection</param>
        public void Sort(Comparison<Record> sortFunction)
        {
            // Reorders only the list. Lookups by key are unaffected, but positions seen by
            // GetByIndex and by enumeration do change.
            m_Record.Sort(sortFunction);
        }
        
        /// <summary>
        /// Determines if a <see cref="RecordBase">RecordBase</see> is in the collection
        /// </summary>
        /// <param name="record">A <see cref="RecordBase">RecordBase</see></param>
        /// <returns>True if the <see cref="RecordBase">RecordBase</see> is in the collection, False otherwise</returns>
        public bool Contains(Record record)
        {
            return m_Record.Contains(record);
        }
        
        /// <summary>
        /// Determines if a <see cref="RecordBase">RecordBase</see> is in the collection (key based)
        /// </summary>
        /// <param name="recordId">Value of the KeyID field</param>
        /// <returns>True if the <see cref="RecordBase">RecordBase</see> is in the collection, False otherwise</returns>
        public bool Contains(Object recordId)
        {
            return m_RecordDictionary.ContainsKey(recordId);
        }
        
        /// <summary>
        /// Returns the number of <see cref="RecordBase">RecordBase</see>s in the collection
        /// </summary>
        public int Count
        {
            get
            {
                return m_Record.Count;
            }
        }

        IEnumerator<Record> IEnumerable<Record>.GetEnumerator()
        {
            // Enumerates by index, so adding or removing while iterating does not throw. Items may
            // instead be skipped or repeated.
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }
    }
}
