/*
 * Holds world rows in memory, with a changed flag for each of the seven columns, plus a collection
 * that finds worlds by position or by WorldId. Reads and writes through the enum-keyed indexers
 * are routed to the typed properties, and those setters flag a column whenever its value actually
 * changes. The collection adds and removes each world in the base RecordCollection, its list and
 * its dictionary, in that order. Sort affects only the list, which sets the order for index
 * access, enumeration and GetDataSet.
 */
using System;

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace FenteVel.Database
{
	/// <summary>
	/// Equality and hashing use only WorldId, and ToString shows Name, so lists and bound controls
	/// display a world by its name.
	/// </summary>
	public class MCWorld : Record
	{
		public const MCWorldField RecordIdField = MCWorldField.RecordId;
		public const MCWorldField WorldIdField = MCWorldField.WorldId;
		public const MCWorldField NameField = MCWorldField.Name;
		public const MCWorldField WorldImageIdField = MCWorldField.WorldImageId;
		public const MCWorldField ServerIdField = MCWorldField.ServerId;
		public const MCWorldField WorldImageVersionField = MCWorldField.WorldImageVersion;
		public const MCWorldField InventoryIdField = MCWorldField.InventoryId;
		/// <summary>
		/// One slot per MCWorldField integer value from 0 to 6; an enum value outside that range
		/// throws IndexOutOfRangeException.
		/// </summary>
		bool[] isFieldChanged = new bool[7];
		Model model;
		int m_RecordId;
		Guid m_WorldId;
		string m_Name;
		Guid m_WorldImageId;
		Guid m_ServerId;
		int m_WorldImageVersion;
		Guid m_InventoryId;

		/// <summary>
		/// Fills the backing fields without touching isFieldChanged, so a world built from loaded
		/// values reports no changes.
		/// </summary>
		internal MCWorld(Model model, int pRecordId, Guid pWorldId, string pName, Guid pWorldImageId, Guid pServerId, int pWorldImageVersion, Guid pInventoryId)
		{
			this.model = model;
			m_RecordId = pRecordId;
			m_WorldId = pWorldId;
			m_Name = pName;
			m_WorldImageId = pWorldImageId;
			m_ServerId = pServerId;
			m_WorldImageVersion = pWorldImageVersion;
			m_InventoryId = pInventoryId;
		}

		internal MCWorld(Model model)
		{
			this.model = model;
		}

		internal bool IsFieldChanged(MCWorldField MCWorldField)
		{
			return isFieldChanged[(int)MCWorldField];
		}

		internal MCWorldField AutoNumField
		{
			get
			{
				return MCWorldField.RecordId;
			}
		}

		internal MCWorldField KeyField
		{
			get
			{
				return MCWorldField.WorldId;
			}
		}

		internal int FieldCount
		{
			get
			{
				// Must match the flag array length and the indexer cases, because GetEnumerator
				// yields fields 0 through FieldCount - 1.
				return 7;
			}
		}

		public override object this[System.Enum field]
		{
			get
			{
				// Rejects enums of other record types before the cast, giving InvalidCastException
				// instead of a wrong switch match.
				if(!(field is MCWorldField))
					throw new System.InvalidCastException(string.Format("Invalid field, expected MCWorldField not {0}", field.GetType().Name));
				return this[(MCWorldField)field];
			}
			set
			{
				if(!(field is MCWorldField))
					throw new System.InvalidCastException(string.Format("Invalid field, expected MCWorldField not {0}", field.GetType().Name));
				this[(MCWorldField)field] = value;
			}
		}

		internal object this[MCWorldField MCWorldField]
		{
			get
			{
				switch (MCWorldField)
				{
					case MCWorldField.RecordId:
						return RecordId;
					case MCWorldField.WorldId:
						return WorldId;
					case MCWorldField.Name:
						return Name;
					case MCWorldField.WorldImageId:
						return WorldImageId;
					case MCWorldField.ServerId:
						return ServerId;
					case MCWorldField.WorldImageVersion:
						return WorldImageVersion;
					case MCWorldField.InventoryId:
						return InventoryId;
					default:
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCWorldField cannot be {0}", (int)MCWorldField));
				}
			}
			set
			{
				switch (MCWorldField)
				{
					case MCWorldField.RecordId:
						RecordId = (int)value;
						break;
					case MCWorldField.WorldId:
						WorldId = (Guid)value;
						break;
					case MCWorldField.Name:
						// A string cast accepts null, unlike the unboxing casts to int and Guid in
						// the other cases, which throw NullReferenceException on null.
						Name = (string)value;
						break;
					case MCWorldField.WorldImageId:
						WorldImageId = (Guid)value;
						break;
					case MCWorldField.ServerId:
						ServerId = (Guid)value;
						break;
					case MCWorldField.WorldImageVersion:
						WorldImageVersion = (int)value;
						break;
					case MCWorldField.InventoryId:
						InventoryId = (Guid)value;
						break;
					default:
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCWorldField cannot be {0}", (int)MCWorldField));
				}
			}
		}
		
		public override object RecordID
		{
			get { return m_RecordId; }
		}

		public override object KeyID
		{
			get { return m_WorldId; }
			// Bypasses the WorldId setter, so a key changed here is not flagged as changed.
			set { m_WorldId = (Guid)value; }
		}

		[System.ComponentModel.Browsable(false)]
		public int RecordId
		{
			get { return m_RecordId; }
			set
			{
				if (m_RecordId != value)
					isFieldChanged[(int)MCWorldField.RecordId] = true;
				m_RecordId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid WorldId
		{
			get { return m_WorldId; }
			set
			{
				if (m_WorldId != value)
					isFieldChanged[(int)MCWorldField.WorldId] = true;
				m_WorldId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public string Name
		{
			get { return m_Name; }
			set
			{
				// String inequality compares content, so assigning an equal string built elsewhere
				// does not set the flag; changing null to a name does set it.
				if (m_Name != value)
					isFieldChanged[(int)MCWorldField.Name] = true;
				m_Name = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid WorldImageId
		{
			get { return m_WorldImageId; }
			set
			{
				if (m_WorldImageId != value)
					isFieldChanged[(int)MCWorldField.WorldImageId] = true;
				m_WorldImageId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid ServerId
		{
			get { return m_ServerId; }
			set
			{
				if (m_ServerId != value)
					isFieldChanged[(int)MCWorldField.ServerId] = true;
				m_ServerId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public int WorldImageVersion
		{
			get { return m_WorldImageVersion; }
			set
			{
				if (m_WorldImageVersion != value)
					isFieldChanged[(int)MCWorldField.WorldImageVersion] = true;
				m_WorldImageVersion = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid InventoryId
		{
			get { return m_InventoryId; }
			set
			{
				if (m_InventoryId != value)
					isFieldChanged[(int)MCWorldField.InventoryId] = true;
				m_InventoryId = value;
			}
		}
		/// <summary>
		/// Sets the five non-key columns through their setters and leaves RecordId and WorldId
		/// alone.
		/// </summary>
		public void SetAllFields(string pName, Guid pWorldImageId, Guid pServerId, int pWorldImageVersion, Guid pInventoryId)
		{
			Name = pName;
			WorldImageId = pWorldImageId;
			ServerId = pServerId;
			WorldImageVersion = pWorldImageVersion;
			InventoryId = pInventoryId;
		}

		public override bool Equals(object obj)
		{
			// Worlds with the same WorldId are equal even when Name or the other columns differ.
			if (obj is MCWorld)
				return (obj as MCWorld).WorldId == this.WorldId;
			return base.Equals(obj);
		}

		public IEnumerator<object> GetEnumerator()
		{
			// Field values come out in the enum's integer order, produced by casting each loop
			// index back to MCWorldField.
			for (int i = 0; i < this.FieldCount; i++)
				yield return this[(MCWorldField)i];
		}

		public override int GetHashCode()
		{
			return WorldId.GetHashCode();
		}

		/// <summary>
		/// Leaves model unset and all columns at their defaults, with no fields flagged.
		/// </summary>
		public MCWorld()
		{
		}

		public override string ToString()
		{
			// Returns null when Name was never assigned.
			return Name;
		}
	}
	public class MCWorldCollection : RecordCollection, System.Collections.Generic.IEnumerable<MCWorld>
	{
		System.Collections.Generic.List<MCWorld> m_MCWorld;

		/// <summary>
		/// Keyed by the WorldId at the moment of Add; later changes to a world's WorldId are not
		/// reflected here.
		/// </summary>
		System.Collections.Generic.Dictionary<Guid, MCWorld> m_MCWorldDictionary;
		
		public MCWorldCollection()
		{
			m_MCWorld = new System.Collections.Generic.List<MCWorld>();
			m_MCWorldDictionary = new System.Collections.Generic.Dictionary<Guid, MCWorld>();
		}

		public MCWorld GetByIndex(int index)
		{
			return m_MCWorld[index];
		}

		public MCWorld this[Guid WorldId]
		{
			get { return m_MCWorldDictionary[WorldId]; }
		}

		public void Add(MCWorld MCWorld)
		{
			// Dictionary.Add runs last and throws ArgumentException for a WorldId already present,
			// after the base and list additions have already happened.
			base.Add(MCWorld);
			m_MCWorld.Add(MCWorld);
			m_MCWorldDictionary.Add(MCWorld.WorldId, MCWorld);
		}

		public void Remove(MCWorld MCWorld)
		{
			// Removes by the world's current WorldId; the list removal matches the first element
			// with an equal WorldId, not necessarily the same object.
			base.Remove(MCWorld);
			m_MCWorld.Remove(MCWorld);
			m_MCWorldDictionary.Remove(MCWorld.WorldId);
		}

		public void Sort(System.Comparison<MCWorld> sortFunction)
		{
			// The dictionary is unordered, so only the list needs sorting for GetByIndex and
			// enumeration to follow the new order.
			m_MCWorld.Sort(sortFunction);
		}

		public bool Contains(MCWorld MCWorld)
		{
			return m_MCWorld.Contains(MCWorld);
		}

		public bool Contains(Guid WorldId)
		{
			// Hash lookup by key, unlike the overload above, which scans the list with Equals.
			return m_MCWorldDictionary.ContainsKey(WorldId);
		}

		public new IEnumerator<MCWorld> GetEnumerator()
		{
			// Walks indices up to the base collection's Count and reads each world from the list.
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
			DataSet ds = new DataSet("MCWorld");
			DataTable dt = new DataTable("MCWorld");
			// Untyped columns default to string in System.Data, so WorldImageVersion and the Guids
			// are stored as strings.
			dt.Columns.Add("RecordId");
			dt.Columns.Add("WorldId");
			dt.Columns.Add("Name");
			dt.Columns.Add("WorldImageId");
			dt.Columns.Add("ServerId");
			dt.Columns.Add("WorldImageVersion");
			dt.Columns.Add("InventoryId");
			// Uses the public typed GetEnumerator, so rows appear in the list's current order.
			foreach (MCWorld entry in this)
			{
				DataRow dr = dt.NewRow();
				dr.ItemArray = new object[] { entry.RecordId, entry.WorldId, entry.Name, entry.WorldImageId, entry.ServerId, entry.WorldImageVersion, entry.InventoryId };
				dt.Rows.Add(dr);
			}
			ds.Tables.Add(dt);
			return ds;
		}
	}
}
