/*
 * MCOperatorListEntry holds one row of operator data in memory: a record id, an entry Guid that
 * serves as its key, a permission level, a player Guid, and a reference to a root list by type and
 * Guid. It also records which fields have been changed since it was built. Fields can be read and
 * written through typed properties or through an enum-keyed indexer, which routes to those same
 * properties so change tracking applies either way. MCOperatorListEntryCollection keeps the
 * entries twice, in a list for position and order and in a dictionary keyed by entry Guid for
 * lookup, and can export them as a DataSet table.
 */
namespace FenteVel.Database
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    /// <summary>
    /// This table holds data regarding a single player's operator status on a server.
    /// </summary>
    public class MCOperatorListEntry : Record
    {
        /// <summary>
        /// Public aliases of the enum members, so callers can name a field through this class, for
        /// example MCOperatorListEntry.PermissionLevelField for the generic indexer.
        /// </summary>
        public const MCOperatorListEntryField RecordIdField = MCOperatorListEntryField.RecordId;
        public const MCOperatorListEntryField OperatorListEntryIdField = MCOperatorListEntryField.OperatorListEntryId;
        public const MCOperatorListEntryField PermissionLevelField = MCOperatorListEntryField.PermissionLevel;
        public const MCOperatorListEntryField PlayerIdField = MCOperatorListEntryField.PlayerId;
        public const MCOperatorListEntryField ListReferenceTypeField = MCOperatorListEntryField.ListReferenceType;
        public const MCOperatorListEntryField ListReferenceIdField = MCOperatorListEntryField.ListReferenceId;
        
        #region Class Member Declarations
        private Model model;
        private int m_RecordId;
        private Guid m_OperatorListEntryId;
        private int m_PermissionLevel;
        private Guid m_PlayerId;
        private MinecraftListReferenceType m_ListReferenceType;
        private Guid m_ListReferenceId;
        /// <summary>
        /// One dirty flag per field, indexed by the field enum's integer value. The six slots match
        /// FieldCount, so the enum's values must run from 0 to 5 or indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool[] isFieldChanged = new bool[6];
        #endregion Class Member Declarations

        /// <summary>
        /// Loads a record with all its stored values by writing the backing fields directly, so
        /// every change flag starts false and the object reads as unmodified.
        /// </summary>
        internal MCOperatorListEntry(Model model, int pRecordId, Guid pOperatorListEntryId, int pPermissionLevel, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_OperatorListEntryId = pOperatorListEntryId;
            m_PermissionLevel = pPermissionLevel;
            m_PlayerId = pPlayerId;
            m_ListReferenceType = pListReferenceType;
            m_ListReferenceId = pListReferenceId;
        }

        /// <summary>
        /// Creates an empty record in which numeric fields are 0, Guids hold their default and the
        /// enum holds its zero value, with no change flags set.
        /// </summary>
        internal MCOperatorListEntry(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Reports whether the given field has been assigned a value different from what it held at
        /// that moment. No code in this class clears a flag, so it stays true even if the field is
        /// later set back.
        /// </summary>
        internal bool IsFieldChanged(MCOperatorListEntryField MCOperatorListEntryField)
        {
            return isFieldChanged[(int)MCOperatorListEntryField];
        }

        /// <summary>
        /// Names RecordId as the auto-numbered field, matching its column description as AutoNum.
        /// </summary>
        internal MCOperatorListEntryField AutoNumField
        {
            get
            {
                return MCOperatorListEntryField.RecordId;
            }
        }

        /// <summary>
        /// Names OperatorListEntryId as the key field; KeyID, Equals, GetHashCode and the
        /// collection's dictionary all use this same value.
        /// </summary>
        internal MCOperatorListEntryField KeyField
        {
            get
            {
                return MCOperatorListEntryField.OperatorListEntryId;
            }
        }

        /// <summary>
        /// Fixed at six, the number of fields and of change flags, and used by GetEnumerator as its
        /// loop bound.
        /// </summary>
        internal int FieldCount
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Gets/sets a field in this object by use of its associated enum.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                // This is the generic entry point inherited from Record. Any enum other than
                // MCOperatorListEntryField is refused with InvalidCastException before the cast
                // below is attempted.
                if (!(field is MCOperatorListEntryField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCOperatorListEntryField not {0}", field.GetType().Name));
                return this[(MCOperatorListEntryField)field];
            }
            set
            {
                if (!(field is MCOperatorListEntryField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCOperatorListEntryField not {0}", field.GetType().Name));
                this[(MCOperatorListEntryField)field] = value;
            }
        }

        internal object this[MCOperatorListEntryField MCOperatorListEntryField]
        {
            get
            {
                // Each case returns the property value boxed as object, so an int comes back boxed
                // and must be unboxed as int by the caller.
                switch (MCOperatorListEntryField)
                {
                    case MCOperatorListEntryField.RecordId:
                        return this.RecordId;
                    case MCOperatorListEntryField.OperatorListEntryId:
                        return this.OperatorListEntryId;
                    case MCOperatorListEntryField.PermissionLevel:
                        return this.PermissionLevel;
                    case MCOperatorListEntryField.PlayerId:
                        return this.PlayerId;
                    case MCOperatorListEntryField.ListReferenceType:
                        return this.ListReferenceType;
                    case MCOperatorListEntryField.ListReferenceId:
                        return this.ListReferenceId;
                    default:
                        // Reached for an enum value that matches no case; for example,
                        // (MCOperatorListEntryField)9 produces a message ending in 9.
                        throw new KeyNotFoundException(String.Format("Invalid field, MCOperatorListEntryField cannot be {0}", (int)MCOperatorListEntryField));
                }
            }
            set
            {
                // Writes go through the public setters so the change flags are kept. Each cast is
                // an unboxing that needs the exact type: a boxed long for PermissionLevel throws
                // InvalidCastException, and a null value throws NullReferenceException.
                switch (MCOperatorListEntryField)
                {
                    case MCOperatorListEntryField.RecordId:
                        this.RecordId = (int)value;
                        break;
                    case MCOperatorListEntryField.OperatorListEntryId:
                        this.OperatorListEntryId = (Guid)value;
                        break;
                    case MCOperatorListEntryField.PermissionLevel:
                        this.PermissionLevel = (int)value;
                        break;
                    case MCOperatorListEntryField.PlayerId:
                        this.PlayerId = (Guid)value;
                        break;
                    case MCOperatorListEntryField.ListReferenceType:
                        this.ListReferenceType = (MinecraftListReferenceType)value;
                        break;
                    case MCOperatorListEntryField.ListReferenceId:
                        this.ListReferenceId = (Guid)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCOperatorListEntryField cannot be {0}", (int)MCOperatorListEntryField));
                }
            }
        }

        /// <summary>
        /// Gets the RecordID of this object
        /// </summary>
        public override object RecordID
        {
			            get { return m_RecordId; }
        }

        /// <summary>
        /// Gets/sets the KeyID of this object.
        /// This is usually the RecordID of the object but could be other value.
        /// For example, a 'User' object has the User ID as its KeyID.
        /// </summary>
        public override object KeyID
        {
            get { return m_OperatorListEntryId; }
            // Writes the backing field directly rather than through the OperatorListEntryId
            // setter, so a change made here does not set that field's change flag. A value that is
            // not a boxed Guid throws InvalidCastException.
            set { this.m_OperatorListEntryId = (Guid)value; }
        }


        /// <summary>
        /// The autoincrementing record ID.
        /// Field Information RecordID : int, AutoNum, not null
        /// </summary>
        [Browsable(false)]
        public int RecordId
        {
            get
            {
                return m_RecordId;
            }
            set
            {
                // The flag is raised only when the value actually differs; setting 7 over 7 leaves
                // it false, while setting 8 over 7 raises it.
                if (m_RecordId != value) isFieldChanged[(int)MCOperatorListEntryField.RecordId] = true;
                m_RecordId = value;
            }
        }

        /// <summary>
        /// The universally unique identifier of this entry.
        /// Field Information OPERATORLISTENTRYID : Guid, PrimaryKey, not null, unique, default=newid()
        /// </summary>
        [Browsable(false)]
        public Guid OperatorListEntryId
        {
            get
            {
                return m_OperatorListEntryId;
            }
            set
            {
                if (m_OperatorListEntryId != value) isFieldChanged[(int)MCOperatorListEntryField.OperatorListEntryId] = true;
                m_OperatorListEntryId = value;
            }
        }

        /// <summary>
        /// The permission level (1-4).
        /// Field Information PERMISSIONLEVEL : Number (System.Int32), not null
        /// </summary>
        [Browsable(false)]
        public int PermissionLevel
        {
            get
            {
                return m_PermissionLevel;
            }
            set
            {
                // Example: with PermissionLevel at 2, assigning 2 changes nothing, assigning 4
                // sets the PermissionLevel flag, and assigning 2 again afterwards keeps that flag
                // true. The setter stores any int and does not check the range given in the
                // summary.
                if (m_PermissionLevel != value) isFieldChanged[(int)MCOperatorListEntryField.PermissionLevel] = true;
                m_PermissionLevel = value;
            }
        }

        /// <summary>
        /// The ID of the player this entry refers to.
        /// Field Information PLAYERID : Guid, ForeignKey, not null
        /// </summary>
        [Browsable(false)]
        public Guid PlayerId
        {
            get
            {
                return m_PlayerId;
            }
            set
            {
                if (m_PlayerId != value) isFieldChanged[(int)MCOperatorListEntryField.PlayerId] = true;
                m_PlayerId = value;
            }
        }

        /// <summary>
        /// The type of the root list.
        /// Field Information LISTREFERENCETYPE : MinecraftListReferenceType, not null
        /// </summary>
        [Browsable(false)]
        public MinecraftListReferenceType ListReferenceType
        {
            get
            {
                return m_ListReferenceType;
            }
            set
            {
                if (m_ListReferenceType != value) isFieldChanged[(int)MCOperatorListEntryField.ListReferenceType] = true;
                m_ListReferenceType = value;
            }
        }

        /// <summary>
        /// The ID of the root list.
        /// Field Information LISTREFERENCEID : Guid, not null
        /// </summary>
        [Browsable(false)]
        public Guid ListReferenceId
        {
            get
            {
                return m_ListReferenceId;
            }
            set
            {
                if (m_ListReferenceId != value) isFieldChanged[(int)MCOperatorListEntryField.ListReferenceId] = true;
                m_ListReferenceId = value;
            }
        }

        /// <summary>
        /// Assigns the four data fields through their setters, so each one that differs raises its
        /// flag. RecordId and OperatorListEntryId are left untouched.
        /// </summary>
        public void SetAllFields(int pPermissionLevel, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
        {
            this.PermissionLevel = pPermissionLevel;
            this.PlayerId = pPlayerId;
            this.ListReferenceType = pListReferenceType;
            this.ListReferenceId = pListReferenceId;
        }

        /// <summary>
        /// Two entries are equal when their OperatorListEntryId values match, even if their other
        /// fields differ. For any other object type, the base Equals decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MCOperatorListEntry)
                return ((MCOperatorListEntry)obj).OperatorListEntryId == this.OperatorListEntryId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields every field value boxed, in the order of the enum's values 0 through FieldCount -
        /// 1, through the same indexer used for generic access.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
                yield return this[(MCOperatorListEntryField)i];
        }

        /// <summary>
        /// Hashes the same Guid that Equals compares, so equal entries share a hash code. Changing
        /// OperatorListEntryId while an entry sits in a hash-based collection leaves it filed under
        /// its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.OperatorListEntryId.GetHashCode();
        }
    }

    /// <summary>
    /// A collection of 'MCOperatorListEntry' objects.
    /// </summary>
    public class MCOperatorListEntryCollection : RecordCollection, IEnumerable<MCOperatorListEntry>
    {
        #region Class Member Declarations
        /// <summary>
        /// Both containers hold the same entries: the list gives position and order, and the
        /// dictionary maps OperatorListEntryId to the entry.
        /// </summary>
        private List<MCOperatorListEntry> m_MCOperatorListEntry;
        private Dictionary<Guid, MCOperatorListEntry> m_MCOperatorListEntryDictionary;
        #endregion Class Member Declarations

        #region Constructor
        public MCOperatorListEntryCollection()
        {
            m_MCOperatorListEntry = new List<MCOperatorListEntry>();
            m_MCOperatorListEntryDictionary = new Dictionary<Guid, MCOperatorListEntry>();
        }
        #endregion Constructor

        /// <summary>
        /// Gets the 'MCOperatorListEntry' object at the specified index.
        /// </summary>
        /// <param name="index">The item's index in the collection.</param>
        /// <returns>The 'MCOperatorListEntry' object at the specified index.</returns>
        public MCOperatorListEntry GetByIndex(int index)
        {
            // Throws ArgumentOutOfRangeException when the index is negative or not below the
            // list's count.
            return m_MCOperatorListEntry[index];
        }

        /// <summary>
        /// Gets the 'MCOperatorListEntry' object with the specified ID as its KeyID.
        /// </summary>
        /// <param name="OperatorListEntryId">The item's KeyID.</param>
        /// <returns>The 'MCOperatorListEntry' object with the specified ID as its KeyID.</returns>
        public MCOperatorListEntry this[Guid OperatorListEntryId]
        {
            get
            {
                // Looks the entry up by key; an unknown Guid throws KeyNotFoundException rather
                // than returning null.
                return m_MCOperatorListEntryDictionary[OperatorListEntryId];
            }
        }

        #region Add and Remove Operations
        public void Add(MCOperatorListEntry MCOperatorListEntry)
        {
            // The entry is registered with the base collection, the list and the dictionary, in
            // that order. The dictionary key is the OperatorListEntryId at this moment, and a
            // second entry with the same id makes Dictionary.Add throw ArgumentException.
            base.Add(MCOperatorListEntry);
            m_MCOperatorListEntry.Add(MCOperatorListEntry);
            m_MCOperatorListEntryDictionary.Add(MCOperatorListEntry.OperatorListEntryId, MCOperatorListEntry);
        }

        public void Remove(MCOperatorListEntry MCOperatorListEntry)
        {
            // List.Remove finds the first element that Equals the argument, which here means any
            // entry with the same OperatorListEntryId. The dictionary removal is keyed by the
            // argument's current id and does nothing if that key is absent.
            base.Remove(MCOperatorListEntry);
			m_MCOperatorListEntry.Remove(MCOperatorListEntry);
			m_MCOperatorListEntryDictionary.Remove(MCOperatorListEntry.OperatorListEntryId);
        }

        public void Sort(Comparison<MCOperatorListEntry> sortFunction)
        {
            // Reorders only the list, which sets the order used by GetByIndex and enumeration;
            // dictionary lookups are unaffected.
            m_MCOperatorListEntry.Sort(sortFunction);
        }
        #endregion

        #region Find Operations
        public bool Contains(MCOperatorListEntry MCOperatorListEntry)
        {
            // A linear search using the overridden Equals, so a different instance with the same
            // OperatorListEntryId also counts as contained.
            return m_MCOperatorListEntry.Contains(MCOperatorListEntry);
        }

        public bool Contains(Guid OperatorListEntryId)
        {
            // Checks by key in the dictionary instead of scanning the list.
            return m_MCOperatorListEntryDictionary.ContainsKey(OperatorListEntryId);
        }
        #endregion

        #region IEnumerable<MCOperatorListEntry> Members

        /// <summary>
        /// Walks positions 0 to Count - 1 through GetByIndex, so entries come out in list order,
        /// including any order set by Sort. The 'new' modifier hides the base class's enumerator
        /// for typed callers.
        /// </summary>
        public new IEnumerator<MCOperatorListEntry> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }
        #endregion

        #region IEnumerable Members

        /// <summary>
        /// The non-generic enumerator yields the same sequence as the typed one.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        #endregion

        #region Utility Operations
        public override System.Data.DataSet GetDataSet()
        {
            // Builds a DataSet holding one table named after the record type. Columns are added by
            // name only, so they get DataColumn's default string type.
            System.Data.DataSet dataSet = new System.Data.DataSet("MCOperatorListEntry");
            System.Data.DataTable dataTable = new System.Data.DataTable("MCOperatorListEntry");
            dataTable.Columns.Add("RecordId");
            dataTable.Columns.Add("OperatorListEntryId");
            dataTable.Columns.Add("PermissionLevel");
            dataTable.Columns.Add("PlayerId");
            dataTable.Columns.Add("ListReferenceType");
            dataTable.Columns.Add("ListReferenceId");

            // The foreach binds to the public typed GetEnumerator above, so rows appear in list
            // order.
            foreach (MCOperatorListEntry MCOperatorListEntry in this)
            {
                System.Data.DataRow dataRow = dataTable.NewRow();
                // These values must stay in the same order as the columns added above, since
                // ItemArray fills columns by position.
                dataRow.ItemArray = new object[] {
                MCOperatorListEntry.RecordId,
                MCOperatorListEntry.OperatorListEntryId,
                MCOperatorListEntry.PermissionLevel,
                MCOperatorListEntry.PlayerId,
                MCOperatorListEntry.ListReferenceType,
                MCOperatorListEntry.ListReferenceId};
                dataTable.Rows.Add(dataRow);
            }
            dataSet.Tables.Add(dataTable);
            return dataSet;
        }
        #endregion
    }
}
