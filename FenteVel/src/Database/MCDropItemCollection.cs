/*
 * Keeps MCDropItem records in the base RecordCollection and in two parallel structures of its own:
 * a list that fixes the order for index access, enumeration and export, and a dictionary keyed by
 * DropItemId for lookups. Add and Remove update the base, the list and the dictionary in that
 * order, so the three stay in step as long as every change goes through these two methods. Sort
 * reorders the list alone. GetDataSet walks the collection in list order and turns each item into
 * one row of a single-table DataSet.
 */
namespace FenteVel.Database
{
    public class MCDropItemCollection : RecordCollection, System.Collections.Generic.IEnumerable<MCDropItem>
    {
        /// <summary>
        /// Holds items in insertion order until Sort rearranges them; GetByIndex, enumeration and
        /// GetDataSet all read from here.
        /// </summary>
        System.Collections.Generic.List<MCDropItem> m_MCDropItem;
        System.Collections.Generic.Dictionary<System.Guid, MCDropItem> m_MCDropItemDictionary;
        public MCDropItemCollection()
        {
            this.m_MCDropItem = new System.Collections.Generic.List<MCDropItem>();
            this.m_MCDropItemDictionary = new System.Collections.Generic.Dictionary<System.Guid, MCDropItem>();
        }
        public MCDropItem GetByIndex(int index)
        {
            return this.m_MCDropItem[index];
        }
        public MCDropItem this[System.Guid DropItemId]
        {
            get
            {
                return this.m_MCDropItemDictionary[DropItemId];
            }
        }
        public void Add(MCDropItem MCDropItem)
        {
            base.Add(MCDropItem);
            this.m_MCDropItem.Add(MCDropItem);
            // Dictionary.Add throws ArgumentException on a DropItemId that is already present, and
            // by then the item has already gone to the base and been appended to the list.
            this.m_MCDropItemDictionary.Add(MCDropItem.DropItemId, MCDropItem);
        }
        public void Remove(MCDropItem MCDropItem)
        {
            base.Remove(MCDropItem);
            // List.Remove drops only the first entry that Equals matches, while the dictionary
            // entry is removed by DropItemId.
            this.m_MCDropItem.Remove(MCDropItem);
            this.m_MCDropItemDictionary.Remove(MCDropItem.DropItemId);
        }
        public void Sort(System.Comparison<MCDropItem> sortFunction)
        {
            // Only the list is reordered and id lookups are unaffected; later enumeration,
            // GetByIndex and GetDataSet follow the new order.
            this.m_MCDropItem.Sort(sortFunction);
        }
        public bool Contains(MCDropItem MCDropItem)
        {
            return this.m_MCDropItem.Contains(MCDropItem);
        }
        public bool Contains(System.Guid DropItemId)
        {
            return this.m_MCDropItemDictionary.ContainsKey(DropItemId);
        }
        public System.Collections.Generic.IEnumerator<MCDropItem> GetEnumerator()
        {
            // Counts from 0 up to the base class's Count and reads each slot from the list, so the
            // two counts need to agree.
            for (int i = 0; i < this.Count; i++)
            {
                yield return this.GetByIndex(i);
            }

            yield break;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this.GetByIndex(i);
            }

            yield break;
        }
        public override System.Data.DataSet GetDataSet()
        {
            System.Data.DataSet dataSet = new System.Data.DataSet("MCDropItem");
            System.Data.DataTable dataTable = new System.Data.DataTable("MCDropItem");
            // Columns are declared by name only, so each takes DataColumn's default string type;
            // the ItemArray below must list its values in this same column order.
            dataTable.Columns.Add("RecordId");
            dataTable.Columns.Add("DropItemId");
            dataTable.Columns.Add("Quantity");
            dataTable.Columns.Add("QuantityTo");
            dataTable.Columns.Add("Note");
            dataTable.Columns.Add("ItemId");
            dataTable.Columns.Add("DropFromItemId");
            foreach (MCDropItem item in this)
            {
                System.Data.DataRow dataRow = dataTable.NewRow();
                dataRow.ItemArray = new object[]
                {
                    item.RecordId,
                    item.DropItemId,
                    item.Quantity,
                    item.QuantityTo,
                    item.Note,
                    item.ItemId,
                    item.DropFromItemId
                };
                dataTable.Rows.Add(dataRow);
            }

            dataSet.Tables.Add(dataTable);
            return dataSet;
        }
    }
}
