/*
 * Holds one world-player row in memory and tracks which of its six fields were changed. Each
 * public property setter raises that field's flag in isFieldChanged when the new value differs.
 * Both indexers route through these properties, so writes by enum or through the overridden Enum
 * indexer are tracked too, while the constructors write the backing fields directly and flag
 * nothing. MCWorldPlayerCollection keeps records in a list for order and a dictionary keyed by
 * WorldPlayerId for lookup, and GetDataSet copies them into a single DataTable.
 */
using System;

using System.Collections.Generic;
using System.Data;
namespace FenteVel.Database
{
	/// <summary>
	/// A player's row in one world: the slot the player holds there and the player's money.
	/// Equality and hashing use WorldPlayerId only.
	/// </summary>
	public class MCWorldPlayer : Record
	{
		public const MCWorldPlayerField RecordIdField = MCWorldPlayerField.RecordId;
		public const MCWorldPlayerField WorldPlayerIdField = MCWorldPlayerField.WorldPlayerId;
		public const MCWorldPlayerField PlayerIdField = MCWorldPlayerField.PlayerId;
		public const MCWorldPlayerField PlayerSlotIdField = MCWorldPlayerField.PlayerSlotId;
		public const MCWorldPlayerField WorldIdField = MCWorldPlayerField.WorldId;
		public const MCWorldPlayerField MoneyField = MCWorldPlayerField.Money;
		/// <summary>
		/// One flag per field, indexed by the MCWorldPlayerField value cast to int. Its size must
		/// match FieldCount (6).
		/// </summary>
		bool[] isFieldChanged = new bool[6];
		Model model;
		int m_RecordId;
		Guid m_WorldPlayerId;
		Guid m_PlayerId;
		Guid m_PlayerSlotId;
		Guid m_WorldId;
		int m_Money;

		/// <summary>
		/// Backing fields are set directly, bypassing the setters, so a record built here starts
		/// with every change flag false.
		/// </summary>
		internal MCWorldPlayer(Model model, int pRecordId, Guid pWorldPlayerId, Guid pPlayerId, Guid pPlayerSlotId, Guid pWorldId, int pMoney)
		{
			this.model = model;
			m_RecordId = pRecordId;
			m_WorldPlayerId = pWorldPlayerId;
			m_PlayerId = pPlayerId;
			m_PlayerSlotId = pPlayerSlotId;
			m_WorldId = pWorldId;
			m_Money = pMoney;
		}

		/// <summary>
		/// Leaves the ids as Guid.Empty and the ints at 0, all unflagged, so records made this way
		/// compare equal until WorldPlayerId is set.
		/// </summary>
		internal MCWorldPlayer(Model model)
		{
			this.model = model;
		}

		/// <summary>
		/// Reads the flag at the enum's int value; a value outside 0 to 5 throws
		/// IndexOutOfRangeException.
		/// </summary>
		internal bool IsFieldChanged(MCWorldPlayerField MCWorldPlayerField)
		{
			return isFieldChanged[(int)MCWorldPlayerField];
		}

		internal MCWorldPlayerField AutoNumField
		{
			get
			{
				return MCWorldPlayerField.RecordId;
			}
		}

		/// <summary>
		/// WorldPlayerId is the key that Equals, GetHashCode, KeyID and the collection's dictionary
		/// all use.
		/// </summary>
		internal MCWorldPlayerField KeyField
		{
			get
			{
				return MCWorldPlayerField.WorldPlayerId;
			}
		}

		/// <summary>
		/// GetEnumerator casts 0 to FieldCount-1 to the enum, so each of those ints must be a field
		/// that the indexer's switch handles.
		/// </summary>
		internal int FieldCount
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Rejects an enum of another type with InvalidCastException before delegating to the typed
		/// indexer.
		/// </summary>
		public override object this[System.Enum field]
		{
			get
			{
				if(!(field is MCWorldPlayerField))
					throw new System.InvalidCastException(string.Format("Invalid field, expected MCWorldPlayerField not {0}", field.GetType().Name));
				return this[(MCWorldPlayerField)field];
			}
			set
			{
				if(!(field is MCWorldPlayerField))
					throw new System.InvalidCastException(string.Format("Invalid field, expected MCWorldPlayerField not {0}", field.GetType().Name));
				this[(MCWorldPlayerField)field] = value;
			}
		}

		internal object this[MCWorldPlayerField MCWorldPlayerField]
		{
			get
			{
				switch (MCWorldPlayerField)
				{
					case MCWorldPlayerField.RecordId:
						return RecordId;
					case MCWorldPlayerField.WorldPlayerId:
						return WorldPlayerId;
					case MCWorldPlayerField.PlayerId:
						return PlayerId;
					case MCWorldPlayerField.PlayerSlotId:
						return PlayerSlotId;
					case MCWorldPlayerField.WorldId:
						return WorldId;
					case MCWorldPlayerField.Money:
						return Money;
					default:
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCWorldPlayerField cannot be {0}", (int)MCWorldPlayerField));
				}
			}
			// Values are unboxed with exact casts: Money needs a boxed int, so a boxed long or a
			// string throws InvalidCastException.
			set
			{
				switch (MCWorldPlayerField)
				{
					case MCWorldPlayerField.RecordId:
						RecordId = (int)value;
						break;
					case MCWorldPlayerField.WorldPlayerId:
						WorldPlayerId = (Guid)value;
						break;
					case MCWorldPlayerField.PlayerId:
						PlayerId = (Guid)value;
						break;
					case MCWorldPlayerField.PlayerSlotId:
						PlayerSlotId = (Guid)value;
						break;
					case MCWorldPlayerField.WorldId:
						WorldId = (Guid)value;
						break;
					case MCWorldPlayerField.Money:
						Money = (int)value;
						break;
					default:
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCWorldPlayerField cannot be {0}", (int)MCWorldPlayerField));
				}
			}
		}
		
		public override object RecordID
		{
			get { return m_RecordId; }
		}

		/// <summary>
		/// Unlike the WorldPlayerId property, this setter writes the field directly and raises no
		/// change flag; a collection's dictionary holding the record keeps its old key.
		/// </summary>
		public override object KeyID
		{
			get { return m_WorldPlayerId; }
			set { m_WorldPlayerId = (Guid)value; }
		}

		[System.ComponentModel.Browsable(false)]
		public int RecordId
		{
			get { return m_RecordId; }
			set
			{
				if (m_RecordId != value)
					isFieldChanged[(int)MCWorldPlayerField.RecordId] = true;
				m_RecordId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid WorldPlayerId
		{
			get { return m_WorldPlayerId; }
			set
			{
				if (m_WorldPlayerId != value)
					isFieldChanged[(int)MCWorldPlayerField.WorldPlayerId] = true;
				m_WorldPlayerId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid PlayerId
		{
			get { return m_PlayerId; }
			set
			{
				if (m_PlayerId != value)
					isFieldChanged[(int)MCWorldPlayerField.PlayerId] = true;
				m_PlayerId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid PlayerSlotId
		{
			get { return m_PlayerSlotId; }
			set
			{
				if (m_PlayerSlotId != value)
					isFieldChanged[(int)MCWorldPlayerField.PlayerSlotId] = true;
				m_PlayerSlotId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public Guid WorldId
		{
			get { return m_WorldId; }
			set
			{
				if (m_WorldId != value)
					isFieldChanged[(int)MCWorldPlayerField.WorldId] = true;
				m_WorldId = value;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public int Money
		{
			get { return m_Money; }
			set
			{
				// Example: Money is 10. Setting 10 flags nothing, setting 20 flags Money, and
				// setting 10 again leaves the flag set, because nothing in this class clears a
				// flag.
				if (m_Money != value)
					isFieldChanged[(int)MCWorldPlayerField.Money] = true;
				m_Money = value;
			}
		}
		/// <summary>
		/// Sets everything except the auto-number RecordId and the key WorldPlayerId.
		/// </summary>
		public void SetAllFields(Guid pPlayerId, Guid pPlayerSlotId, Guid pWorldId, int pMoney)
		{
			// Goes through the setters, so each field that actually changes is flagged.
			PlayerId = pPlayerId;
			PlayerSlotId = pPlayerSlotId;
			WorldId = pWorldId;
			Money = pMoney;
		}

		/// <summary>
		/// Records with the same WorldPlayerId are equal whatever their other fields hold; other
		/// objects fall back to base.Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is MCWorldPlayer)
				return (obj as MCWorldPlayer).WorldPlayerId == this.WorldPlayerId;
			return base.Equals(obj);
		}

		/// <summary>
		/// Yields the six values boxed, in the order of the enum's int values 0 to 5.
		/// </summary>
		public IEnumerator<object> GetEnumerator()
		{
			for (int i = 0; i < this.FieldCount; i++)
				yield return this[(MCWorldPlayerField)i];
		}

		public override int GetHashCode()
		{
			return WorldPlayerId.GetHashCode();
		}
	}
	/// <summary>
	/// Keeps each record in the base collection, the list and the dictionary. Add and Remove update
	/// all three, while Sort updates only the list.
	/// </summary>
	public class MCWorldPlayerCollection : RecordCollection, System.Collections.Generic.IEnumerable<MCWorldPlayer>
	{
		System.Collections.Generic.List<MCWorldPlayer> m_MCWorldPlayer;

		System.Collections.Generic.Dictionary<Guid, MCWorldPlayer> m_MCWorldPlayerDictionary;
		
		/// <summary>
		/// The list keeps order. The dictionary gives lookup by WorldPlayerId. Both must stay in
		/// step.
		/// </summary>
		public MCWorldPlayerCollection()
		{
			m_MCWorldPlayer = new System.Collections.Generic.List<MCWorldPlayer>();
			m_MCWorldPlayerDictionary = new System.Collections.Generic.Dictionary<Guid, MCWorldPlayer>();
		}

		public MCWorldPlayer GetByIndex(int index)
		{
			return m_MCWorldPlayer[index];
		}

		/// <summary>
		/// Dictionary lookup: an unknown id throws KeyNotFoundException.
		/// </summary>
		public MCWorldPlayer this[Guid WorldPlayerId]
		{
			get { return m_MCWorldPlayerDictionary[WorldPlayerId]; }
		}

		/// <summary>
		/// On a duplicate WorldPlayerId, Dictionary.Add throws ArgumentException after the base
		/// collection and the list have already taken the record.
		/// </summary>
		public void Add(MCWorldPlayer MCWorldPlayer)
		{
			base.Add(MCWorldPlayer);
			m_MCWorldPlayer.Add(MCWorldPlayer);
			m_MCWorldPlayerDictionary.Add(MCWorldPlayer.WorldPlayerId, MCWorldPlayer);
		}

		/// <summary>
		/// List.Remove finds the first record that Equals this one, that is, the first with the
		/// same WorldPlayerId.
		/// </summary>
		public void Remove(MCWorldPlayer MCWorldPlayer)
		{
			base.Remove(MCWorldPlayer);
			m_MCWorldPlayer.Remove(MCWorldPlayer);
			m_MCWorldPlayerDictionary.Remove(MCWorldPlayer.WorldPlayerId);
		}

		/// <summary>
		/// Reorders only the list, so GetByIndex and enumeration follow the new order while lookups
		/// by id are unaffected.
		/// </summary>
		public void Sort(System.Comparison<MCWorldPlayer> sortFunction)
		{
			m_MCWorldPlayer.Sort(sortFunction);
		}

		/// <summary>
		/// A linear list search using Equals, so it matches by WorldPlayerId; the Guid overload
		/// gives the same answer through the dictionary.
		/// </summary>
		public bool Contains(MCWorldPlayer MCWorldPlayer)
		{
			return m_MCWorldPlayer.Contains(MCWorldPlayer);
		}

		public bool Contains(Guid WorldPlayerId)
		{
			return m_MCWorldPlayerDictionary.ContainsKey(WorldPlayerId);
		}

		public new IEnumerator<MCWorldPlayer> GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
				yield return GetByIndex(i);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()//explicit 
		{
			for (int i = 0; i < this.Count; i++)
				yield return GetByIndex(i);
		}

		/// <summary>
		/// Columns are added without a type, so they hold strings, and each ItemArray must list its
		/// values in the same order as the columns.
		/// </summary>
		public override System.Data.DataSet GetDataSet()
		{
			DataSet ds = new DataSet("MCWorldPlayer");
			DataTable dt = new DataTable("MCWorldPlayer");
			dt.Columns.Add("RecordId");
			dt.Columns.Add("WorldPlayerId");
			dt.Columns.Add("PlayerId");
			dt.Columns.Add("PlayerSlotId");
			dt.Columns.Add("WorldId");
			dt.Columns.Add("Money");
			foreach (MCWorldPlayer entry in this)
			{
				DataRow dr = dt.NewRow();
				dr.ItemArray = new object[] { entry.RecordId, entry.WorldPlayerId, entry.PlayerId, entry.PlayerSlotId, entry.WorldId, entry.Money };
				dt.Rows.Add(dr);
			}
			ds.Tables.Add(dt);
			return ds;
		}
	}
}
