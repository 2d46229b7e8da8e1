/*
 * Holds one banned-player list entry as an in-memory record of eleven fields, plus a collection of
 * such records. Each entry keeps its values in private fields, and each property setter raises a
 * per-field flag in isFieldChanged only when the new value differs from the stored one;
 * IsFieldChanged reports these flags. An enum-keyed indexer dispatches to those same properties,
 * so generic access and typed access share the same change tracking. The collection keeps every
 * entry in its RecordCollection base, in an ordered list and in a dictionary keyed by
 * BannedPlayerListEntryId, and can flatten itself into a DataSet with one text column per field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;

namespace FenteVel.Database
{
    /// <summary>
    /// One entry with eleven fields. Equality and hashing go by BannedPlayerListEntryId alone.
    /// </summary>
    public class MCBannedPlayerListEntry : Record
    {
        /// <summary>
        /// These constants repeat the field enum members so callers can name a field through this
        /// class.
        /// </summary>
        public const MCBannedPlayerListEntryField RecordIdField = MCBannedPlayerListEntryField.RecordId;
        public const MCBannedPlayerListEntryField BannedPlayerListEntryIdField = MCBannedPlayerListEntryField.BannedPlayerListEntryId;
        public const MCBannedPlayerListEntryField CreatedDateTimeField = MCBannedPlayerListEntryField.CreatedDateTime;
        public const MCBannedPlayerListEntryField CreatedDateTimeStrField = MCBannedPlayerListEntryField.CreatedDateTimeStr;
        public const MCBannedPlayerListEntryField SourceField = MCBannedPlayerListEntryField.Source;
        public const MCBannedPlayerListEntryField ExpiresDateTimeField = MCBannedPlayerListEntryField.ExpiresDateTime;
        public const MCBannedPlayerListEntryField ExpiresDateTimeStrField = MCBannedPlayerListEntryField.ExpiresDateTimeStr;
        public const MCBannedPlayerListEntryField ReasonField = MCBannedPlayerListEntryField.Reason;
        public const MCBannedPlayerListEntryField PlayerIdField = MCBannedPlayerListEntryField.PlayerId;
        public const MCBannedPlayerListEntryField ListReferenceTypeField = MCBannedPlayerListEntryField.ListReferenceType;
        public const MCBannedPlayerListEntryField ListReferenceIdField = MCBannedPlayerListEntryField.ListReferenceId;

        private Model model;

        private int m_RecordId;
        private Guid m_BannedPlayerListEntryId;
        private DateTime m_CreatedDateTime;
        private String m_CreatedDateTimeStr;
        private String m_Source;
        private DateTime m_ExpiresDateTime;
        private String m_ExpiresDateTimeStr;
        private String m_Reason;
        private Guid m_PlayerId;
        private MinecraftListReferenceType m_ListReferenceType;
        private Guid m_ListReferenceId;

        /// <summary>
        /// One flag per field, indexed by the enum member's integer value. The length 11 must match
        /// FieldCount. An enum value outside 0 to 10 used as an index throws
        /// IndexOutOfRangeException. The flags start false, and nothing in this class clears them
        /// again.
        /// </summary>
        private bool[] isFieldChanged = new bool[11];

        /// <summary>
        /// Assigns the backing fields directly rather than through the properties, so a record
        /// built this way reports no changed fields.
        /// </summary>
        internal MCBannedPlayerListEntry(Model model, int pRecordId, Guid pBannedPlayerListEntryId, DateTime pCreatedDateTime, String pCreatedDateTimeStr, String pSource, DateTime pExpiresDateTime, String pExpiresDateTimeStr, String pReason, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
        {
            this.model = model;

            m_RecordId = pRecordId;
            m_BannedPlayerListEntryId = pBannedPlayerListEntryId;
            m_CreatedDateTime = pCreatedDateTime;
            m_CreatedDateTimeStr = pCreatedDateTimeStr;
            m_Source = pSource;
            m_ExpiresDateTime = pExpiresDateTime;
            m_ExpiresDateTimeStr = pExpiresDateTimeStr;
            m_Reason = pReason;
            m_PlayerId = pPlayerId;
            m_ListReferenceType = pListReferenceType;
            m_ListReferenceId = pListReferenceId;

        }

        /// <summary>
        /// Every field keeps its default: 0, Guid.Empty, DateTime.MinValue, null strings and the
        /// enum value 0.
        /// </summary>
        internal MCBannedPlayerListEntry(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// True once any setter has stored a different value for this field. Setting the field back
        /// to its earlier value leaves it true.
        /// </summary>
        internal bool IsFieldChanged(MCBannedPlayerListEntryField MCBannedPlayerListEntryField)
        {
            return isFieldChanged[(int)MCBannedPlayerListEntryField];
        }

        /// <summary>
        /// RecordId is named as the auto-number field, while BannedPlayerListEntryId below is the
        /// key.
        /// </summary>
        internal MCBannedPlayerListEntryField AutoNumField
        {
            get
            {
                return MCBannedPlayerListEntryField.RecordId;
            }
        }

        /// <summary>
        /// This key drives Equals, GetHashCode, KeyID and the collection's dictionary.
        /// </summary>
        internal MCBannedPlayerListEntryField KeyField
        {
            get
            {
                return MCBannedPlayerListEntryField.BannedPlayerListEntryId;
            }
        }

        /// <summary>
        /// Must stay equal to the flag array's length and to the number of switch cases, because
        /// GetEnumerator loops up to this count.
        /// </summary>
        internal int FieldCount
        {
            get
            {
                return 11;
            }
        }

        /// <summary>
        /// Returns the value of the specified field of the record
        /// </summary>
        /// <param name="field">The field to return the value from.</param>
        public override object this[Enum field]
        {
            get
            {
                // Another enum type is rejected here rather than cast, because its integer values
                // would select the wrong field.
                if (!(field is MCBannedPlayerListEntryField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCBannedPlayerListEntryField not {0}", field.GetType().Name));

                return this[(MCBannedPlayerListEntryField)field];
            }
            set
            {
                if (!(field is MCBannedPlayerListEntryField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCBannedPlayerListEntryField not {0}", field.GetType().Name));

                this[(MCBannedPlayerListEntryField)field] = value;
            }
        }

        internal object this[MCBannedPlayerListEntryField MCBannedPlayerListEntryField]
        {
            get
            {
                // Each case reads through the public property, so reading has no side effects and
                // sets no flags.
                switch (MCBannedPlayerListEntryField)
                {
                    case Database.MCBannedPlayerListEntryField.RecordId:
                        {
                            return RecordId;
                        }
                    case Database.MCBannedPlayerListEntryField.BannedPlayerListEntryId:
                        {
                            return BannedPlayerListEntryId;
                        }
                    case Database.MCBannedPlayerListEntryField.CreatedDateTime:
                        {
                            return CreatedDateTime;
                        }
                    case Database.MCBannedPlayerListEntryField.CreatedDateTimeStr:
                        {
                            return CreatedDateTimeStr;
                        }
                    case Database.MCBannedPlayerListEntryField.Source:
                        {
                            return Source;
                        }
                    case Database.MCBannedPlayerListEntryField.ExpiresDateTime:
                        {
                            return ExpiresDateTime;
                        }
                    case Database.MCBannedPlayerListEntryField.ExpiresDateTimeStr:
                        {
                            return ExpiresDateTimeStr;
                        }
                    case Database.MCBannedPlayerListEntryField.Reason:
                        {
                            return Reason;
                        }
                    case Database.MCBannedPlayerListEntryField.PlayerId:
                        {
                            return PlayerId;
                        }
                    case Database.MCBannedPlayerListEntryField.ListReferenceType:
                        {
                            return ListReferenceType;
                        }
                    case Database.MCBannedPlayerListEntryField.ListReferenceId:
                        {
                            return ListReferenceId;
                        }
                    default:
                        {
                            // Reached for an integer with no named member. For example,
                            // (MCBannedPlayerListEntryField)42 produces a message ending in 42.
                            throw new KeyNotFoundException(String.Format("Invalid field, MCBannedPlayerListEntryField cannot be {0}", (int)MCBannedPlayerListEntryField));
                        }
                }
            }
            set
            {
                // Each case writes through the property setter, so change flags behave exactly as
                // with direct property assignment.
                switch (MCBannedPlayerListEntryField)
                {
                    case Database.MCBannedPlayerListEntryField.RecordId:
                        {
                            // These are unboxing casts and need the exact boxed type. A boxed long
                            // for RecordId, or a string for a Guid field, throws
                            // InvalidCastException, and null for a value-type field throws
                            // NullReferenceException. The String fields accept null.
                            RecordId = (int)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.BannedPlayerListEntryId:
                        {
                            BannedPlayerListEntryId = (Guid)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.CreatedDateTime:
                        {
                            CreatedDateTime = (DateTime)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.CreatedDateTimeStr:
                        {
                            CreatedDateTimeStr = (String)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.Source:
                        {
                            Source = (String)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.ExpiresDateTime:
                        {
                            ExpiresDateTime = (DateTime)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.ExpiresDateTimeStr:
                        {
                            ExpiresDateTimeStr = (String)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.Reason:
                        {
                            Reason = (String)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.PlayerId:
                        {
                            PlayerId = (Guid)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.ListReferenceType:
                        {
                            ListReferenceType = (MinecraftListReferenceType)value;
                            break;
                        }
                    case Database.MCBannedPlayerListEntryField.ListReferenceId:
                        {
                            ListReferenceId = (Guid)value;
                            break;
                        }
                    default:
                        {
                            throw new KeyNotFoundException(String.Format("Invalid field, MCBannedPlayerListEntryField cannot be {0}", (int)MCBannedPlayerListEntryField));
                        }
                }
            }
        }

        /// <summary>
        /// Read-only view of the auto-number value, returned boxed as an int.
        /// </summary>
        public override object RecordID
        {
            get
            {
                return m_RecordId;
            }
        }

        public override object KeyID
        {
            get
            {
                return m_BannedPlayerListEntryId;
            }
            // Writes the backing field directly, so the BannedPlayerListEntryId change flag is not
            // raised. A value that is not a boxed Guid throws InvalidCastException.
            set
            {
                m_BannedPlayerListEntryId = (Guid)value;
            }
        }

        [Browsable(false)]
        public int RecordId
        {
            get
            {
                return m_RecordId;
            }
            set
            {
                // The comparison comes before the assignment. Setting RecordId from 5 to 5 leaves
                // the flag as it was, while 5 to 6 raises it.
                if (m_RecordId != value) isFieldChanged[((int)MCBannedPlayerListEntryField.RecordId)] = true;
                m_RecordId = value;
            }
        }

        [Browsable(false)]
        public Guid BannedPlayerListEntryId
        {
            get
            {
                return m_BannedPlayerListEntryId;
            }
            set
            {
                if (m_BannedPlayerListEntryId != value) isFieldChanged[((int)MCBannedPlayerListEntryField.BannedPlayerListEntryId)] = true;
                m_BannedPlayerListEntryId = value;
            }
        }

        [Browsable(false)]
        public DateTime CreatedDateTime
        {
            get
            {
                return m_CreatedDateTime;
            }
            set
            {
                if (m_CreatedDateTime != value) isFieldChanged[((int)MCBannedPlayerListEntryField.CreatedDateTime)] = true;
                m_CreatedDateTime = value;
            }
        }

        [Browsable(false)]
        public String CreatedDateTimeStr
        {
            get
            {
                return m_CreatedDateTimeStr;
            }
            set
            {
                // String != compares the text, so an equal string held in a different instance
                // raises no flag, but null versus "" does.
                if (m_CreatedDateTimeStr != value) isFieldChanged[((int)MCBannedPlayerListEntryField.CreatedDateTimeStr)] = true;
                m_CreatedDateTimeStr = value;
            }
        }

        [Browsable(false)]
        public String Source
        {
            get
            {
                return m_Source;
            }
            set
            {
                if (m_Source != value) isFieldChanged[((int)MCBannedPlayerListEntryField.Source)] = true;
                m_Source = value;
            }
        }

        [Browsable(false)]
        public DateTime ExpiresDateTime
        {
            get
            {
                return m_ExpiresDateTime;
            }
            set
            {
                // DateTime equality compares ticks only. Two values with the same ticks but
                // different Kind count as equal and raise no flag.
                if (m_ExpiresDateTime != value) isFieldChanged[((int)MCBannedPlayerListEntryField.ExpiresDateTime)] = true;
                m_ExpiresDateTime = value;
            }
        }

        [Browsable(false)]
        public String ExpiresDateTimeStr
        {
            get
            {
                return m_ExpiresDateTimeStr;
            }
            set
            {
                if (m_ExpiresDateTimeStr != value) isFieldChanged[((int)MCBannedPlayerListEntryField.ExpiresDateTimeStr)] = true;
                m_ExpiresDateTimeStr = value;
            }
        }

        [Browsable(false)]
        public String Reason
        {
            get
            {
                return m_Reason;
            }
            set
            {
                if (m_Reason != value) isFieldChanged[((int)MCBannedPlayerListEntryField.Reason)] = true;
                m_Reason = value;
            }
        }

        [Browsable(false)]
        public Guid PlayerId
        {
            get
            {
                return m_PlayerId;
            }
            set
            {
                if (m_PlayerId != value) isFieldChanged[((int)MCBannedPlayerListEntryField.PlayerId)] = true;
                m_PlayerId = value;
            }
        }

        [Browsable(false)]
        public MinecraftListReferenceType ListReferenceType
        {
            get
            {
                return m_ListReferenceType;
            }
            set
            {
                if (m_ListReferenceType != value) isFieldChanged[((int)MCBannedPlayerListEntryField.ListReferenceType)] = true;
                m_ListReferenceType = value;
            }
        }

        [Browsable(false)]
        public Guid ListReferenceId
        {
            get
            {
                return m_ListReferenceId;
            }
            set
            {
                if (m_ListReferenceId != value) isFieldChanged[((int)MCBannedPlayerListEntryField.ListReferenceId)] = true;
                m_ListReferenceId = value;
            }
        }

        /// <summary>
        /// Sets every field except RecordId and the key, going through the setters. Only the values
        /// that actually differ get flagged.
        /// </summary>
        public void SetAllFields(DateTime pCreatedDateTime, String pCreatedDateTimeStr, String pSource, DateTime pExpiresDateTime, String pExpiresDateTimeStr, String pReason, Guid pPlayerId, MinecraftListReferenceType pListReferenceType, Guid pListReferenceId)
        {
            this.CreatedDateTime = pCreatedDateTime; 
            this.CreatedDateTimeStr = pCreatedDateTimeStr; 
            this.Source = pSource; 
            this.ExpiresDateTime = pExpiresDateTime; 
            this.ExpiresDateTimeStr = pExpiresDateTimeStr; 
            this.Reason = pReason; 
            this.PlayerId = pPlayerId; 
            this.ListReferenceType = pListReferenceType; 
            this.ListReferenceId = pListReferenceId; 

        }

        public override bool Equals(object obj)
        {
            // Two entries with the same id are equal even if their other fields differ. Two
            // entries made by the short constructor are both Guid.Empty and therefore equal.
            if (obj is MCBannedPlayerListEntry)
                return ((obj as MCBannedPlayerListEntry).BannedPlayerListEntryId == this.BannedPlayerListEntryId);
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields the boxed field values in the order of their enum integers 0 to 10. If the enum's
        /// members do not hold exactly those values, a missing value hits the switch default and
        /// throws KeyNotFoundException partway through.
        /// </summary>
        public IEnumerator<Object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
            {
                yield return this[(MCBannedPlayerListEntryField)i];
            }
        }

        public override int GetHashCode()
        {
            // Kept consistent with Equals. If the id changes while the entry sits in a hashed
            // container, the entry can no longer be found there under its new hash.
            return this.BannedPlayerListEntryId.GetHashCode();
        }

    }

    /// <summary>
    /// Keeps the same entries three ways: in the base collection, in an ordered list that
    /// GetByIndex and the enumerators use, and in an id dictionary that the Guid indexer and
    /// Contains(Guid) use.
    /// </summary>
    public class MCBannedPlayerListEntryCollection : RecordCollection, IEnumerable<MCBannedPlayerListEntry>
    {
        private List<MCBannedPlayerListEntry> m_MCBannedPlayerListEntry;
        /// <summary>
        /// Keyed by the id each entry had when it was added. Changing the id afterwards leaves the
        /// entry under its old key.
        /// </summary>
        private Dictionary<Guid, MCBannedPlayerListEntry> m_MCBannedPlayerListEntryDictionary;

        public MCBannedPlayerListEntryCollection()
        {
            m_MCBannedPlayerListEntry = new List<MCBannedPlayerListEntry>();
            m_MCBannedPlayerListEntryDictionary = new Dictionary<Guid, MCBannedPlayerListEntry>();
        }

        /// <summary>
        /// Follows list order, which Sort can change. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MCBannedPlayerListEntry GetByIndex(int index)
        {
            return m_MCBannedPlayerListEntry[index];
        }

        /// <summary>
        /// Throws KeyNotFoundException when no entry with this id was added.
        /// </summary>
        public MCBannedPlayerListEntry this[Guid BannedPlayerListEntryId]
        {
            get
            {
                return m_MCBannedPlayerListEntryDictionary[BannedPlayerListEntryId];
            }
        }

        /// <summary>
        /// The three stores are updated in this order. A duplicate id makes Dictionary.Add throw
        /// ArgumentException after the base and the list already hold the new entry.
        /// </summary>
        public void Add(MCBannedPlayerListEntry MCBannedPlayerListEntry)
        {
            base.Add(MCBannedPlayerListEntry);
            m_MCBannedPlayerListEntry.Add(MCBannedPlayerListEntry);
            m_MCBannedPlayerListEntryDictionary.Add(MCBannedPlayerListEntry.BannedPlayerListEntryId, MCBannedPlayerListEntry);
        }

        /// <summary>
        /// List.Remove uses Equals, so it removes the first entry with the same id, even if that is
        /// a different instance. If nothing matches, the list and dictionary calls just return
        /// without throwing.
        /// </summary>
        public void Remove(MCBannedPlayerListEntry MCBannedPlayerListEntry)
        {
            base.Remove(MCBannedPlayerListEntry);
            m_MCBannedPlayerListEntry.Remove(MCBannedPlayerListEntry);
            m_MCBannedPlayerListEntryDictionary.Remove(MCBannedPlayerListEntry.BannedPlayerListEntryId);
        }

        /// <summary>
        /// Reorders only the list. The dictionary is unordered and keeps the same entries.
        /// </summary>
        public void Sort(Comparison<MCBannedPlayerListEntry> sortFunction)
        {
            m_MCBannedPlayerListEntry.Sort(sortFunction);
        }

        /// <summary>
        /// A linear scan that matches by id through Equals, not by reference.
        /// </summary>
        public bool Contains(MCBannedPlayerListEntry MCBannedPlayerListEntry)
        {
            return m_MCBannedPlayerListEntry.Contains(MCBannedPlayerListEntry);
        }

        /// <summary>
        /// A dictionary lookup, so it costs the same however many entries the collection holds.
        /// </summary>
        public bool Contains(Guid BannedPlayerListEntryId)
        {
            return m_MCBannedPlayerListEntryDictionary.ContainsKey(BannedPlayerListEntryId);
        }

        public IEnumerator<MCBannedPlayerListEntry> GetEnumerator()
        {
            // Count comes from the base collection while items come from the list. Both must hold
            // the same number of entries, or GetByIndex throws before the loop ends.
            for (int i = 0; i < this.Count; i++)
            {
                yield return GetByIndex(i);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Same walk as the generic enumerator, for callers that use the non-generic interface.
            for (int i = 0; i < this.Count; i++)
            {
                yield return GetByIndex(i);
            }
        }

        /// <summary>
        /// Builds a fresh single-table DataSet from the entries in their current list order. An
        /// empty collection gives a table with columns and no rows.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet dataSet = new DataSet("MCBannedPlayerListEntry");
            DataTable dataTable = new DataTable("MCBannedPlayerListEntry");

            // Columns.Add with only a name creates string-typed columns, so every value, including
            // dates, Guids and the enum, is stored as text.
            dataTable.Columns.Add("RecordId");
            dataTable.Columns.Add("BannedPlayerListEntryId");
            dataTable.Columns.Add("CreatedDateTime");
            dataTable.Columns.Add("CreatedDateTimeStr");
            dataTable.Columns.Add("Source");
            dataTable.Columns.Add("ExpiresDateTime");
            dataTable.Columns.Add("ExpiresDateTimeStr");
            dataTable.Columns.Add("Reason");
            dataTable.Columns.Add("PlayerId");
            dataTable.Columns.Add("ListReferenceType");
            dataTable.Columns.Add("ListReferenceId");

            DataRow dataRow;
            foreach (MCBannedPlayerListEntry MCBannedPlayerListEntry in this)
            {
                dataRow = dataTable.NewRow();
                // The array order must match the column order above. Adding a field means adding
                // both a column and an array slot at the same position.
                dataRow.ItemArray = new object[] { MCBannedPlayerListEntry.RecordId, MCBannedPlayerListEntry.BannedPlayerListEntryId, MCBannedPlayerListEntry.CreatedDateTime, MCBannedPlayerListEntry.CreatedDateTimeStr, MCBannedPlayerListEntry.Source, MCBannedPlayerListEntry.ExpiresDateTime, MCBannedPlayerListEntry.ExpiresDateTimeStr, MCBannedPlayerListEntry.Reason, MCBannedPlayerListEntry.PlayerId, MCBannedPlayerListEntry.ListReferenceType, MCBannedPlayerListEntry.ListReferenceId };
                dataTable.Rows.Add(dataRow);
            }
            // The table is attached after it is filled, so the returned DataSet holds exactly this
            // one table.
            dataSet.Tables.Add(dataTable);

            return dataSet;
        }
    }
}
