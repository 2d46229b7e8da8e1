/*
 * Holds whitelist entry rows in memory, with one changed flag per column, plus a collection that
 * finds entries by position or by WhiteListEntryId. The typed properties and the enum-keyed
 * indexers both end in the same property setters, so change tracking applies whichever path writes
 * a value. The collection updates the base RecordCollection, a list and a dictionary on every Add
 * and Remove. GetDataSet copies the list, in its current order, into one table.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace FenteVel.Database
{
	/// <summary>
	/// Equals and GetHashCode use only WhiteListEntryId, so two objects with the same key count as
	/// the same entry in lists, dictionaries and sets.
	/// </summary>
	public class MCWhiteListEntry : Record
	{
		public const MCWhiteListEntryField RecordIdField = MCWhiteListEntryField.RecordId;
		public const MCWhiteListEntryField WhiteListEntryIdField = MCWhiteListEntryField.WhiteListEntryId;
		public const MCWhiteListEntryField PlayerIdField = MCWhiteListEntryField.PlayerId;
		public const MCWhiteListEntryField ListReferenceTypeField = MCWhiteListEntryField.ListReferenceType;
		public const MCWhiteListEntryField ListReferenceIdField = MCWhiteListEntryField.ListReferenceId;
		/// <summary>
		/// Indexed by the integer value of MCWhiteListEntryField, so the five members must map to 0
		/// through 4; any other value throws IndexOutOfRangeException.
		/// </summary>
		bool[] isFieldChanged = new bool[5];
		Model model;
		int m_RecordId;
		Guid m_WhiteListEntryId;
		Guid m_PlayerId;
		MinecraftListReferenceType m_ListReferenceType;
		Guid m_ListReferenceId;

		/// <summary>
		/// Assigns the backing fields directly rather than through the properties, so an entry
		/// built from stored values starts with every changed flag false.
		/// </summary>
		internal MCWhiteListEntry(Model model, int pRecordId, Guid pWhiteListEntryId, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
		{
			this.model = model;
			m_RecordId = pRecordId;
			m_WhiteListEntryId = pWhiteListEntryId;
			m_PlayerId = pPlayerId;
			m_ListReferenceType = pListReferenceType;
			m_ListReferenceId = pListReferenceId;
		}

		internal MCWhiteListEntry(Model model)
		{
			this.model = model;
		}

		internal bool IsFieldChanged(MCWhiteListEntryField MCWhiteListEntryField)
		{
			return isFieldChanged[(int)MCWhiteListEntryField];
		}

		internal MCWhiteListEntryField AutoNumField
		{
			get
			{
				return MCWhiteListEntryField.RecordId;
			}
		}

		internal MCWhiteListEntryField KeyField
		{
			get
			{
				return MCWhiteListEntryField.WhiteListEntryId;
			}
		}

		/// <summary>
		/// Must match the length of isFieldChanged and the cases in the indexer, because
		/// GetEnumerator walks fields 0 through FieldCount - 1.
		/// </summary>
		internal int FieldCount
		{
			get
			{
				return 5;
			}
		}

		public override object this[System.Enum field]
		{
			get
			{
				// The base-typed indexer accepts any enum, so a field belonging to another record
				// type is rejected here with InvalidCastException.
				if(!(field is MCWhiteListEntryField))
					throw new System.InvalidCastException(string.Format("Invalid field, expected MCWhiteListEntryField not {0}", field.GetType().Name));
				return this[(MCWhiteListEntryField)field];
			}
			set
			{
				if(!(field is MCWhiteListEntryField))
					throw new System.InvalidCastException(string.Format("Invalid field, expected MCWhiteListEntryField not {0}", field.GetType().Name));
				this[(MCWhiteListEntryField)field] = value;
			}
		}

		internal object this[MCWhiteListEntryField MCWhiteListEntryField]
		{
			get
			{
				switch (MCWhiteListEntryField)
				{
					case MCWhiteListEntryField.RecordId:
						return RecordId;
					case MCWhiteListEntryField.WhiteListEntryId:
						return WhiteListEntryId;
					case MCWhiteListEntryField.PlayerId:
						return PlayerId;
					case MCWhiteListEntryField.ListReferenceType:
						return ListReferenceType;
					case MCWhiteListEntryField.ListReferenceId:
						return ListReferenceId;
					default:
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCWhiteListEntryField cannot be {0}", (int)MCWhiteListEntryField));
				}
			}
			set
			{
				switch (MCWhiteListEntryField)
				{
					case MCWhiteListEntryField.RecordId:
						// These are unboxing casts, so the boxed value must be exactly the target
						// type: a long for RecordId or a string for a Guid field throws
						// InvalidCastException, and null throws NullReferenceException.
						RecordId = (int)value;
						break;
					case MCWhiteListEntryField.WhiteListEntryId:
						WhiteListEntryId = (Guid)value;
						break;
					case MCWhiteListEntryField.PlayerId:
						PlayerId = (Guid)value;
						break;
					case MCWhiteListEntryField.ListReferenceType:
						ListReferenceType = (MinecraftListReferenceType)value;
						break;
					case MCWhiteListEntryField.ListReferenceId:
						ListReferenceId = (Guid)value;
						break;
					default:
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCWhiteListEntryField cannot be {0}", (int)MCWhiteListEntryField));
				}
			}
		}
		
		public override object RecordID
		{
			get { return m_RecordId; }
		}

		public override object KeyID
		{
			get { return m_WhiteListEntryId; }
			// Writes the backing field directly, so changing the key through KeyID does not set
			// the WhiteListEntryId changed flag the way the property does.
			set { m_WhiteListEntryId = (Guid)value; }
		}

		[System.ComponentModel.Browsable(false)]
		public int RecordId
		{
			get { return m_RecordId; }
			set
			{
				// The flag is set only when the value differs, and nothing here clears it: setting
				// 5 then back to the old value leaves it true.
				if (m_RecordId != value)
					isFieldChanged[(int)MCWhiteListEntryField.RecordId] = true;
				m_RecordId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid WhiteListEntryId
		{
			get { return m_WhiteListEntryId; }
			set
			{
				if (m_WhiteListEntryId != value)
					isFieldChanged[(int)MCWhiteListEntryField.WhiteListEntryId] = true;
				m_WhiteListEntryId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid PlayerId
		{
			get { return m_PlayerId; }
			set
			{
				if (m_PlayerId != value)
					isFieldChanged[(int)MCWhiteListEntryField.PlayerId] = true;
				m_PlayerId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public MinecraftListReferenceType ListReferenceType
		{
			get { return m_ListReferenceType; }
			set
			{
				if (m_ListReferenceType != value)
					isFieldChanged[(int)MCWhiteListEntryField.ListReferenceType] = true;
				m_ListReferenceType = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid ListReferenceId
		{
			get { return m_ListReferenceId; }
			set
			{
				if (m_ListReferenceId != value)
					isFieldChanged[(int)MCWhiteListEntryField.ListReferenceId] = true;
				m_ListReferenceId = value;
			}
		}
		/// <summary>
		/// Only the three non-key columns go through their setters, so RecordId and
		/// WhiteListEntryId stay as they were.
		/// </summary>
		public void SetAllFields(Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
		{
			PlayerId = pPlayerId;
			ListReferenceType = pListReferenceType;
			ListReferenceId = pListReferenceId;
		}

		public override bool Equals(object obj)
		{
			// Another entry is equal when its WhiteListEntryId matches, whatever its other fields
			// hold.
			if (obj is MCWhiteListEntry)
				return (obj as MCWhiteListEntry).WhiteListEntryId == this.WhiteListEntryId;
			return base.Equals(obj);
		}

		public IEnumerator<object> GetEnumerator()
		{
			// Casts each index back to the enum, so values come out in the enum's integer order.
			for (int i = 0; i < this.FieldCount; i++)
				yield return this[(MCWhiteListEntryField)i];
		}

		public override int GetHashCode()
		{
			// Hashes the same key that Equals compares; changing WhiteListEntryId while the entry
			// sits in a hash set or dictionary changes its hash.
			return WhiteListEntryId.GetHashCode();
		}
	}
	public class MCWhiteListEntryCollection : RecordCollection, System.Collections.Generic.IEnumerable<MCWhiteListEntry>
	{
		System.Collections.Generic.List<MCWhiteListEntry> m_MCWhiteListEntry;

		/// <summary>
		/// Keyed by the WhiteListEntryId each entry had when it was added; the key does not follow
		/// later changes to that property.
		/// </summary>
		System.Collections.Generic.Dictionary<Guid, MCWhiteListEntry> m_MCWhiteListEntryDictionary;
		
		public MCWhiteListEntryCollection()
		{
			m_MCWhiteListEntry = new System.Collections.Generic.List<MCWhiteListEntry>();
			m_MCWhiteListEntryDictionary = new System.Collections.Generic.Dictionary<Guid, MCWhiteListEntry>();
		}

		public MCWhiteListEntry GetByIndex(int index)
		{
			return m_MCWhiteListEntry[index];
		}

		public MCWhiteListEntry this[Guid WhiteListEntryId]
		{
			get { return m_MCWhiteListEntryDictionary[WhiteListEntryId]; }
		}

		public void Add(MCWhiteListEntry MCWhiteListEntry)
		{
			// Order is base, then list, then dictionary; Dictionary.Add throws ArgumentException
			// for a WhiteListEntryId already present, after the first two additions have run.
			base.Add(MCWhiteListEntry);
			m_MCWhiteListEntry.Add(MCWhiteListEntry);
			m_MCWhiteListEntryDictionary.Add(MCWhiteListEntry.WhiteListEntryId, MCWhiteListEntry);
		}

		public void Remove(MCWhiteListEntry MCWhiteListEntry)
		{
			// The dictionary removal uses the entry's current WhiteListEntryId, and the list
			// removal drops the first element equal by that key.
			base.Remove(MCWhiteListEntry);
			m_MCWhiteListEntry.Remove(MCWhiteListEntry);
			m_MCWhiteListEntryDictionary.Remove(MCWhiteListEntry.WhiteListEntryId);
		}

		/// <summary>
		/// Reorders only the list, so GetByIndex, enumeration and GetDataSet follow the new order,
		/// and lookups by id are not affected.
		/// </summary>
		public void Sort(System.Comparison<MCWhiteListEntry> sortFunction)
		{
			m_MCWhiteListEntry.Sort(sortFunction);
		}

		public bool Contains(MCWhiteListEntry MCWhiteListEntry)
		{
			// A linear search through Equals, so any entry with the same key matches.
			return m_MCWhiteListEntry.Contains(MCWhiteListEntry);
		}

		public bool Contains(Guid WhiteListEntryId)
		{
			return m_MCWhiteListEntryDictionary.ContainsKey(WhiteListEntryId);
		}

		public new IEnumerator<MCWhiteListEntry> GetEnumerator()
		{
			// Counts up to the base collection's Count and reads each item from the list by index.
			for (int i = 0; i < this.Count; i++)
				yield return GetByIndex(i);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()//explicit 
		{
			for (int i = 0; i < this.Count; i++)
				yield return GetByIndex(i);
		}

		public override System.Data.DataSet GetDataSet()
		{
			DataSet ds = new DataSet("MCWhiteListEntry");
			DataTable dt = new DataTable("MCWhiteListEntry");
			// Columns are added without a type, and System.Data makes those string columns, so
			// each value is stored as a string.
			dt.Columns.Add("RecordId");
			dt.Columns.Add("WhiteListEntryId");
			dt.Columns.Add("PlayerId");
			dt.Columns.Add("ListReferenceType");
			dt.Columns.Add("ListReferenceId");
			// foreach binds to the public typed GetEnumerator, so rows follow the current list
			// order.
			foreach (MCWhiteListEntry entry in this)
			{
				DataRow dr = dt.NewRow();
				dr.ItemArray = new object[] { entry.RecordId, entry.WhiteListEntryId, entry.PlayerId, entry.ListReferenceType, entry.ListReferenceId };
				dt.Rows.Add(dr);
			}
			ds.Tables.Add(dt);
			return ds;
		}
	}
}
