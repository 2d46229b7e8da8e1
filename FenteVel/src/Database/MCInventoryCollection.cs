/*
 * Keeps MCInventory records in three places at once: the inherited RecordCollection store, an
 * ordered list for index access and enumeration, and a dictionary keyed by InventoryId for lookup.
 * Add and Remove update all three in the same order, which keeps them in step. Sort touches only
 * the list. GetDataSet copies the list order into a four-column table.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Data;


namespace FenteVel.Database
{
    public class MCInventoryCollection : RecordCollection, IEnumerable<MCInventory>
    {
        List<MCInventory> m_MCInventory;
        Dictionary<Guid, MCInventory> m_MCInventoryDictionary;

        public MCInventoryCollection()
		{
            m_MCInventory = new List<MCInventory>();
            m_MCInventoryDictionary = new Dictionary<Guid, MCInventory>();
        }

        public MCInventory GetByIndex(int index)
        {
            return m_MCInventory[index];
        }

        /// <summary>
        /// Looks up by InventoryId through the dictionary, so a missing id throws
        /// KeyNotFoundException.
        /// </summary>
        public MCInventory this[Guid InventoryId]
        {
            get { return m_MCInventoryDictionary[InventoryId]; }
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the InventoryId is already present, and by
        /// then the base and list additions have already run.
        /// </summary>
        public void Add(MCInventory MCInventory)
        {
            base.Add(MCInventory);
            m_MCInventory.Add(MCInventory);
            m_MCInventoryDictionary.Add(MCInventory.InventoryId, MCInventory);
        }

        public void Remove(MCInventory MCInventory)
        {
            base.Remove(MCInventory);
            m_MCInventory.Remove(MCInventory);
            m_MCInventoryDictionary.Remove(MCInventory.InventoryId);
        }

        /// <summary>
        /// Reorders only the list. The dictionary needs no change, and GetByIndex, enumeration and
        /// GetDataSet all follow the new order.
        /// </summary>
        public void Sort(Comparison<MCInventory> sortFunction)
        {
            m_MCInventory.Sort(sortFunction);
        }

		public bool Contains(MCInventory MCInventory)
        {
            return m_MCInventory.Contains(MCInventory);
        }

        public bool Contains(Guid InventoryId)
        {
            return m_MCInventoryDictionary.ContainsKey(InventoryId);
        }

        /// <summary>
        /// Counts up to the inherited Count while reading from the list, so Count must match the
        /// list length or GetByIndex goes out of range.
        /// </summary>
        public new IEnumerator<MCInventory> GetEnumerator()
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
        /// Columns are added by name only, so they take the default string type. The ItemArray
        /// order must match the column order.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet dataSet = new DataSet("MCInventory");
            DataTable table = new DataTable("MCInventory");

            table.Columns.Add("RecordId");
            table.Columns.Add("InventoryId");
            table.Columns.Add("Name");
            table.Columns.Add("IsTemplate");

            DataRow row;

            foreach (MCInventory value in this)
            {
                row = table.NewRow();
                row.ItemArray = new object[] { value.RecordId, value.InventoryId, value.Name, value.IsTemplate };
                table.Rows.Add(row);
            }
            dataSet.Tables.Add(table);
            return dataSet;
        }

    }
}
