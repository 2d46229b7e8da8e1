/*
 * Keeps MCUser records in the base RecordCollection, in a list that fixes their order and
 * positions, and in a dictionary keyed by UserId; Add and Remove update all three. GetDataSet
 * turns the list, in its current order, into a one-table DataSet with five text columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
 
namespace FenteVel.Database
{
#region MCUserCollection

    public class MCUserCollection : RecordCollection, IEnumerable<MCUser>
    {
        private List<MCUser> m_MCUser;
        /// <summary>
        /// Keyed by UserId rather than RecordId, so the indexer, Contains(Guid) and Remove all go
        /// by the UserId each record had at Add.
        /// </summary>
        private Dictionary<Guid, MCUser> m_MCUserDictionary;

        public MCUserCollection()
        {
            m_MCUser = new List<MCUser>();
            m_MCUserDictionary = new Dictionary<Guid, MCUser>();
        }

        public MCUser GetByIndex(int index)
        {
            return m_MCUser[index];
        }

        public MCUser this[Guid UserId]
        {
            get
            { 
                return m_MCUserDictionary[UserId];
            }
        }

        /// <summary>
        /// A UserId already present makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public void Add(MCUser MCUser)
        {
            base.Add(MCUser);
            m_MCUser.Add(MCUser);
            m_MCUserDictionary.Add(MCUser.UserId, MCUser);
        }

        public void Remove(MCUser MCUser)
        {
            base.Remove(MCUser);
            m_MCUser.Remove(MCUser);
            m_MCUserDictionary.Remove(MCUser.UserId);
        }

        /// <summary>
        /// Only the list is reordered, so positions change while lookups by UserId are unaffected.
        /// </summary>
        public void Sort(Comparison<MCUser> sortFunction)
        {
            m_MCUser.Sort(sortFunction);
        }

        public bool Contains(MCUser MCUser)
        {
            return m_MCUser.Contains(MCUser);
        }

        public bool Contains(Guid UserId)
        {
            return m_MCUserDictionary.ContainsKey(UserId);
        }

        public IEnumerator<MCUser> GetEnumerator()
        {
            for(int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            for(int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        /// <summary>
        /// Exports RecordId and Password columns as well as the UserId key. The columns are given
        /// no type, so they hold strings and every value is stored as text.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet ds = new DataSet("MCUser");
            DataTable dataTable = new DataTable("MCUser");

            dataTable.Columns.Add("RecordId");
            dataTable.Columns.Add("UserId");
            dataTable.Columns.Add("UserName");
            dataTable.Columns.Add("Password");
            dataTable.Columns.Add("PlayerId");
            
            DataRow dataRow;
            foreach(MCUser dataObject in this)
            {
                dataRow = dataTable.NewRow();
                dataRow.ItemArray =
                    new object[] {
                        dataObject.RecordId,
                        dataObject.UserId,
                        dataObject.UserName,
                        dataObject.Password,
                        dataObject.PlayerId}; 
                dataTable.Rows.Add(dataRow);
            }

            ds.Tables.Add(dataTable);
            return ds;
        }
    }

#endregion
}
