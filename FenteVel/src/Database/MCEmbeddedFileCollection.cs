/*
 * Keeps MCEmbeddedFile records in the base RecordCollection, in a list that sets the order for
 * index access, enumeration and export, and in a dictionary keyed by EmbeddedFileId. Add and
 * Remove touch all three in the same order, and Sort reorders the list alone. Because
 * MCEmbeddedFile compares by EmbeddedFileId, the list-based Contains and Remove match on the id
 * rather than on the instance. GetDataSet flattens the records in list order into one DataTable,
 * with one row per record.
 */
namespace FenteVel.Database
{
    public class MCEmbeddedFileCollection : RecordCollection, System.Collections.Generic.IEnumerable<MCEmbeddedFile>
    {
        System.Collections.Generic.List<MCEmbeddedFile> m_MCEmbeddedFile;
        /// <summary>
        /// Keyed by the EmbeddedFileId each record had when it was added; the record's id setter
        /// does not update this map.
        /// </summary>
        System.Collections.Generic.Dictionary<System.Guid, MCEmbeddedFile> m_MCEmbeddedFileDictionary;
        public MCEmbeddedFileCollection()
        {
            this.m_MCEmbeddedFile = new System.Collections.Generic.List<MCEmbeddedFile>();
            this.m_MCEmbeddedFileDictionary = new System.Collections.Generic.Dictionary<System.Guid, MCEmbeddedFile>();
        }
        public MCEmbeddedFile GetByIndex(int index)
        {
            return this.m_MCEmbeddedFile[index];
        }
        public MCEmbeddedFile this[System.Guid EmbeddedFileId]
        {
            get
            {
                return this.m_MCEmbeddedFileDictionary[EmbeddedFileId];
            }
        }
        public void Add(MCEmbeddedFile MCEmbeddedFile)
        {
            base.Add(MCEmbeddedFile);
            this.m_MCEmbeddedFile.Add(MCEmbeddedFile);
            // Dictionary.Add throws ArgumentException on a duplicate EmbeddedFileId, after the
            // record has already gone to the base and been appended to the list.
            this.m_MCEmbeddedFileDictionary.Add(MCEmbeddedFile.EmbeddedFileId, MCEmbeddedFile);
        }
        public void Remove(MCEmbeddedFile MCEmbeddedFile)
        {
            base.Remove(MCEmbeddedFile);
            // List.Remove finds its target through MCEmbeddedFile.Equals, so it removes the first
            // entry with the same EmbeddedFileId, even if that is a different instance.
            this.m_MCEmbeddedFile.Remove(MCEmbeddedFile);
            this.m_MCEmbeddedFileDictionary.Remove(MCEmbeddedFile.EmbeddedFileId);
        }
        public void Sort(System.Comparison<MCEmbeddedFile> sortFunction)
        {
            // Only the list order changes; id lookups are unaffected, while GetByIndex,
            // enumeration and GetDataSet follow the new order.
            this.m_MCEmbeddedFile.Sort(sortFunction);
        }
        public bool Contains(MCEmbeddedFile MCEmbeddedFile)
        {
            // Linear scan using MCEmbeddedFile.Equals, so it returns true for any record that
            // shares the id; Contains(Guid) below checks the dictionary by hash instead.
            return this.m_MCEmbeddedFile.Contains(MCEmbeddedFile);
        }
        public bool Contains(System.Guid EmbeddedFileId)
        {
            return this.m_MCEmbeddedFileDictionary.ContainsKey(EmbeddedFileId);
        }
        public System.Collections.Generic.IEnumerator<MCEmbeddedFile> GetEnumerator()
        {
            // Runs from 0 up to the base class's Count and reads each slot from the list, so the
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
            System.Data.DataSet dataSet = new System.Data.DataSet("MCEmbeddedFile");
            System.Data.DataTable dataTable = new System.Data.DataTable("MCEmbeddedFile");
            dataTable.Columns.Add("RecordId");
            dataTable.Columns.Add("EmbeddedFileId");
            dataTable.Columns.Add("FileName");
            dataTable.Columns.Add("FileExtension");
            dataTable.Columns.Add("FilePath");
            // FileContent goes into a column of DataColumn's default string type, like every
            // column here; the ItemArray below must follow this column order.
            dataTable.Columns.Add("FileContent");
            dataTable.Columns.Add("FileType");
            dataTable.Columns.Add("FileVersion");
            foreach (MCEmbeddedFile item in this)
            {
                System.Data.DataRow dataRow = dataTable.NewRow();
                dataRow.ItemArray = new object[]
                {
                    item.RecordId,
                    item.EmbeddedFileId,
                    item.FileName,
                    item.FileExtension,
                    item.FilePath,
                    item.FileContent,
                    item.FileType,
                    item.FileVersion
                };
                dataTable.Rows.Add(dataRow);
            }

            dataSet.Tables.Add(dataTable);
            return dataSet;
        }
    }
}
