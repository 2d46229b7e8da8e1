using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace FenteVel.Database
{
    /// <summary>
    /// Each player is held twice: in m_MCPlayer for position and sort order, and in
    /// m_MCPlayerDictionary for lookup by PlayerId. Add and Remove must change both.
    /// </summary>
    public class MCPlayerCollection : RecordCollection, IEnumerable<MCPlayer>, IEnumerable
    {
        private List<MCPlayer> m_MCPlayer;
        private Dictionary<Guid, MCPlayer> m_MCPlayerDictionary;

        /// <summary>
        /// Constructs empty MCPlayerCollection.
        /// </summary>
        public MCPlayerCollection ()
        {
            //
            // Initalize
            //
            m_MCPlayer = new List<MCPlayer>();
            m_MCPlayerDictionary = new Dictionary<Guid, MCPlayer>();
        }


        /// <summary>
        /// Gets record from collection.
        /// </summary>

        public MCPlayer GetByIndex(int index)
        {
            return m_MCPlayer[index];
        }

        /// <summary>
        /// Gets player from collection.
        /// </summary>
        
        public MCPlayer this [Guid PlayerId]
        {
            get
            {
                // Throws KeyNotFoundException for an unknown id. Check with Contains(Guid) first.
                return m_MCPlayerDictionary[PlayerId];
            }
        }



        /// <summary>
        /// Adds record to collection.
        /// </summary>
        public void Add (MCPlayer MCPlayer)
        {
            base.Add(MCPlayer);
            m_MCPlayer.Add(MCPlayer);
            // PlayerId must be unique. A duplicate throws ArgumentException after the base
            // collection and the list have already taken the record.
            m_MCPlayerDictionary.Add(MCPlayer.PlayerId, MCPlayer);
        }


        /// <summary>
        /// Removes record from collection.
        /// </summary>
        public void Remove (MCPlayer MCPlayer)
        {
            base.Remove(MCPlayer);
            m_MCPlayer.Remove(MCPlayer);
            // The record is removed by its current PlayerId, so PlayerId must not change while the
            // player is in the collection.
            m_MCPlayerDictionary.Remove(MCPlayer.PlayerId);
        }


        /// <summary>
        /// Sorts collection.
        /// </summary>
        public void Sort(Comparison<MCPlayer> sortFunction)
        {
            // Only the list order changes, which moves GetByIndex positions but not id lookups.
            m_MCPlayer.Sort(sortFunction);
        }


        /// <summary>
        /// Checks whether an item is inside collection.
        /// </summary>
        public bool Contains(MCPlayer MCPlayer)
        {
            return m_MCPlayer.Contains(MCPlayer);	
        }


        /// <summary>
        /// Checks whether an item is inside collection.
        /// </summary>
        public bool Contains(Guid PlayerId)
        {
            return m_MCPlayerDictionary.ContainsKey(PlayerId);	
        }


        /// <summary>
        /// Gets generic enumerator.
        /// </summary>
        public IEnumerator<MCPlayer> GetEnumerator()
        {
            // The loop bound is the base Count, which must equal the size of m_MCPlayer for
            // GetByIndex to stay in range.
            for (int i=0; i<Count; i++)
            {
                yield return GetByIndex(i);
            }
        }

        /// <summary>
        /// Gets simple enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i=0; i<Count; i++)
            {
                yield return GetByIndex(i);
            }
        }


        /// <summary>
        /// Gets data structure that contains all records. Needed for dataset handling.
        /// </summary>
        public override DataSet GetDataSet()
        {
			DataSet DataSet = new DataSet("MCPlayer");
			DataTable DataTable = new DataTable("MCPlayer");

			// These are untyped string columns. Their order must match the ItemArray below value
			// for value.
			DataTable.Columns.Add("RecordId");
			DataTable.Columns.Add("PlayerId");
			DataTable.Columns.Add("UserName");
			// The Password value is copied into the table exactly as the record holds it.
			DataTable.Columns.Add("Password");
			DataTable.Columns.Add("PlayerName");
			DataTable.Columns.Add("RealName");
			DataTable.Columns.Add("Description");
			DataTable.Columns.Add("MojangId");
			DataTable.Columns.Add("CurrentServerId");
			DataTable.Columns.Add("CurrentWorldId");

			DataRow DataRow;

			foreach (MCPlayer MCPlayer in this)
			{
				DataRow = DataTable.NewRow();
			DataRow.ItemArray = new object[] 
			{
			MCPlayer.RecordId,
			MCPlayer.PlayerId,
			MCPlayer.UserName,
			MCPlayer.Password,
			MCPlayer.PlayerName,
			MCPlayer.RealName,
			MCPlayer.Description,
			MCPlayer.MojangId,
			MCPlayer.CurrentServerId,
			MCPlayer.CurrentWorldId
			};
			DataTable.Rows.Add(DataRow);
			}
			DataSet.Tables.Add(DataTable);
			return DataSet;
		}
	}
}
