/*
 * Holds one journal record in typed fields and tracks which fields have changed since
 * construction. Each field can be read or written three ways: through a typed property, through a
 * typed indexer that switches on the field enum, or through the base Enum indexer, which checks
 * the enum type and forwards to the typed one. Writes through the indexers reach the properties,
 * so they set change flags too. The enum's integer values 0 to 5 index the flag array, FieldCount
 * and GetEnumerator, so adding a field means updating the enum, the array size, FieldCount and
 * both switches. Identity, equality and hashing all use InventoryId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace FenteVel.Database
{
    /// <summary>
    /// Declaration order fixes each value's integer, with RecordId as 0 and PostedDateTime as 5.
    /// isFieldChanged and GetEnumerator rely on that numbering.
    /// </summary>
    public enum MCInventoryGainLossJournalField
    {
        RecordId,
        InventoryGainLossJournalId,
        InventoryId,
        IsPosted,
        CreatedDateTime,
        PostedDateTime
    }

    public class MCInventoryGainLossJournal : Record
    {
        public const MCInventoryGainLossJournalField RecordIdField = MCInventoryGainLossJournalField.RecordId;
        public const MCInventoryGainLossJournalField InventoryGainLossJournalIdField = MCInventoryGainLossJournalField.InventoryGainLossJournalId;
        public const MCInventoryGainLossJournalField InventoryIdField = MCInventoryGainLossJournalField.InventoryId;
        public const MCInventoryGainLossJournalField IsPostedField = MCInventoryGainLossJournalField.IsPosted;
        public const MCInventoryGainLossJournalField CreatedDateTimeField = MCInventoryGainLossJournalField.CreatedDateTime;
        public const MCInventoryGainLossJournalField PostedDateTimeField = MCInventoryGainLossJournalField.PostedDateTime;

        private Model model;
        private int m_RecordId;
        private Guid m_InventoryGainLossJournalId;
        private Guid m_InventoryId;
        private Boolean m_IsPosted;
        private DateTime m_CreatedDateTime;
        private DateTime m_PostedDateTime;
        /// <summary>
        /// Holds one flag per enum value. A property setter sets a flag only when the new value
        /// differs, and this class has no member that clears a flag.
        /// </summary>
        private bool[] isFieldChanged = new bool[6];

        /// <summary>
        /// Assigns the backing fields directly, bypassing the setters, so a record built this way
        /// starts with every change flag false.
        /// </summary>
        internal MCInventoryGainLossJournal(Model model, int pRecordId, Guid pInventoryGainLossJournalId, Guid pInventoryId, Boolean pIsPosted, DateTime pCreatedDateTime, DateTime pPostedDateTime)
		{
            this.model = model;
            m_RecordId = pRecordId;
            m_InventoryGainLossJournalId = pInventoryGainLossJournalId;
            m_InventoryId = pInventoryId;
            m_IsPosted = pIsPosted;
            m_CreatedDateTime = pCreatedDateTime;
            m_PostedDateTime = pPostedDateTime;
        }

        /// <summary>
        /// Leaves every field at its default: RecordId 0, both Guids Guid.Empty, IsPosted false and
        /// both dates DateTime.MinValue.
        /// </summary>
        internal MCInventoryGainLossJournal(Model model)
        {
            this.model = model;
        }

        internal bool IsFieldChanged(MCInventoryGainLossJournalField MCInventoryGainLossJournalField)
        {
            return isFieldChanged[(int)MCInventoryGainLossJournalField];
        }

        internal MCInventoryGainLossJournalField AutoNumField
        {
            get { return MCInventoryGainLossJournalField.RecordId; }
        }

        /// <summary>
        /// Returns InventoryId, not InventoryGainLossJournalId, which matches KeyID, Equals,
        /// GetHashCode and the collection's dictionary key.
        /// </summary>
        internal MCInventoryGainLossJournalField KeyField
        {
            get { return MCInventoryGainLossJournalField.InventoryId; }
        }

        internal int FieldCount
        {
            get { return 6; }
        }

        public override object this[Enum field]
        {
            get
            {
                // Rejects an enum of any other type with InvalidCastException before the typed
                // indexer is reached.
                if (!(field is MCInventoryGainLossJournalField))
					throw new InvalidCastException(String.Format("Invalid field, expected MCInventoryGainLossJournalField not {0}", field.GetType().Name));

                return this[(MCInventoryGainLossJournalField)field];
            }
            set
            {
                if (!(field is MCInventoryGainLossJournalField))
					throw new InvalidCastException(String.Format("Invalid field, expected MCInventoryGainLossJournalField not {0}", field.GetType().Name));

                this[(MCInventoryGainLossJournalField)field] = value;
            }
        }

        internal object this[MCInventoryGainLossJournalField MCInventoryGainLossJournalField]
        {
            get
            {
                switch (MCInventoryGainLossJournalField)
                {
                    case MCInventoryGainLossJournalField.RecordId:
                        return RecordId;
                    case MCInventoryGainLossJournalField.InventoryGainLossJournalId:
                        return InventoryGainLossJournalId;
                    case MCInventoryGainLossJournalField.InventoryId:
                        return InventoryId;
                    case MCInventoryGainLossJournalField.IsPosted:
                        return IsPosted;
                    case MCInventoryGainLossJournalField.CreatedDateTime:
                        return CreatedDateTime;
                    case MCInventoryGainLossJournalField.PostedDateTime:
                        return PostedDateTime;
                    // Reached only for a value outside 0 to 5. For example,
                    // (MCInventoryGainLossJournalField)7 produces a message ending in 7.
                    default:
                        throw new KeyNotFoundException(
							String.Format("Invalid field, MCInventoryGainLossJournalField cannot be {0}", (int)MCInventoryGainLossJournalField));
                }
            }
            set
            {
                // Each case unboxes value to the exact field type. A boxed long for RecordId or a
                // string for a Guid field throws InvalidCastException, and null throws
                // NullReferenceException. Assigning through the properties keeps change tracking
                // working.
                switch (MCInventoryGainLossJournalField)
                {
                    case MCInventoryGainLossJournalField.RecordId:
                        RecordId = (int)value;
                        break;
                    case MCInventoryGainLossJournalField.InventoryGainLossJournalId:
                        InventoryGainLossJournalId = (Guid)value;
                        break;
                    case MCInventoryGainLossJournalField.InventoryId:
                        InventoryId = (Guid)value;
                        break;
                    case MCInventoryGainLossJournalField.IsPosted:
                        IsPosted = (Boolean)value;
                        break;
                    case MCInventoryGainLossJournalField.CreatedDateTime:
                        CreatedDateTime = (DateTime)value;
                        break;
                    case MCInventoryGainLossJournalField.PostedDateTime:
                        PostedDateTime = (DateTime)value;
                        break;
                    default:
                        throw new KeyNotFoundException(
							String.Format("Invalid field, MCInventoryGainLossJournalField cannot be {0}", (int)MCInventoryGainLossJournalField));
                }
            }
        }

        public override object RecordID
        {
            get { return m_RecordId; }
        }

        /// <summary>
        /// The setter writes m_InventoryId directly, so unlike the InventoryId property it sets no
        /// change flag. It throws InvalidCastException for anything but a boxed Guid.
        /// </summary>
        public override object KeyID
        {
            get { return m_InventoryId; }
            set { m_InventoryId = (Guid)value; }
        }

        /// <summary>
        /// Gets or Sets the RecordId field for MCInventoryGainLossJournal
        /// </summary>
        [Browsable(false)]
        public int RecordId
        {
            get { return m_RecordId; }
            set
            {
                // Comparing first means writing the same value again leaves the flag as it was.
                // For example, setting RecordId to 5 on a record already at 5 flags nothing, and
                // each setter below follows this pattern.
                if (m_RecordId != value)
                    isFieldChanged[(int)MCInventoryGainLossJournalField.RecordId] = true;
                m_RecordId = value;
            }
        }

        /// <summary>
        /// Gets or Sets the InventoryGainLossJournalId field for MCInventoryGainLossJournal
        /// </summary>
        [Browsable(false)]
        public Guid InventoryGainLossJournalId
        {
            get { return m_InventoryGainLossJournalId; }
            set
            {
                if (m_InventoryGainLossJournalId != value)
                    isFieldChanged[(int)MCInventoryGainLossJournalField.InventoryGainLossJournalId] = true;
                m_InventoryGainLossJournalId = value;
            }
        }

        /// <summary>
        /// Gets or Sets the InventoryId field for MCInventoryGainLossJournal
        /// </summary>
        [Browsable(false)]
        public Guid InventoryId
        {
            get { return m_InventoryId; }
            set
            {
                // Changing InventoryId also changes Equals and GetHashCode. A record already held
                // in a collection keyed by InventoryId should not have it changed while it is
                // there.
                if (m_InventoryId != value)
                    isFieldChanged[(int)MCInventoryGainLossJournalField.InventoryId] = true;
                m_InventoryId = value;
            }
        }

        /// <summary>
        /// Gets or Sets the IsPosted field for MCInventoryGainLossJournal
        /// </summary>
        [Browsable(false)]
        public Boolean IsPosted
        {
            get { return m_IsPosted; }
            set
            {
                if (m_IsPosted != value)
                    isFieldChanged[(int)MCInventoryGainLossJournalField.IsPosted] = true;
                m_IsPosted = value;
            }
        }

        /// <summary>
        /// Gets or Sets the CreatedDateTime field for MCInventoryGainLossJournal
        /// </summary>
        [Browsable(false)]
        public DateTime CreatedDateTime
        {
            get { return m_CreatedDateTime; }
            set
            {
                if (m_CreatedDateTime != value)
                    isFieldChanged[(int)MCInventoryGainLossJournalField.CreatedDateTime] = true;
                m_CreatedDateTime = value;
            }
        }

        /// <summary>
        /// Gets or Sets the PostedDateTime field for MCInventoryGainLossJournal
        /// </summary>
        [Browsable(false)]
        public DateTime PostedDateTime
        {
            get { return m_PostedDateTime; }
            set
            {
                if (m_PostedDateTime != value)
                    isFieldChanged[(int)MCInventoryGainLossJournalField.PostedDateTime] = true;
                m_PostedDateTime = value;
            }
        }

        /// <summary>
        /// Set all the fields in the record at once
        /// </summary>
        /// <param name="pInventoryGainLossJournalId">SetThe new value for field InventoryGainLossJournalId</param>
        /// <param name="pIsPosted">SetThe new value for field IsPosted</param>
        /// <param name="pCreatedDateTime">SetThe new value for field CreatedDateTime</param>
        /// <param name="pPostedDateTime">SetThe new value for field PostedDateTime</param>
        /// <remarks>This function does not return any values, use the properties for get the new values.</remarks>
        public void SetAllFields(Guid pInventoryGainLossJournalId, Boolean pIsPosted, DateTime pCreatedDateTime, DateTime pPostedDateTime)
        {
            // RecordId and InventoryId are not parameters, so they keep their values. Each
            // assignment goes through its setter, so only fields whose value actually differs get
            // flagged.
            InventoryGainLossJournalId = pInventoryGainLossJournalId;
            IsPosted = pIsPosted;
            CreatedDateTime = pCreatedDateTime;
            PostedDateTime = pPostedDateTime;
        }

        /// <summary>
        /// Two journals are equal when their InventoryId values match, whatever their other fields.
        /// For example, two journals with different InventoryGainLossJournalId values on the same
        /// inventory compare equal, and the collection's Contains and Remove rely on this. Any
        /// other object falls back to the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MCInventoryGainLossJournal)
                return (obj as MCInventoryGainLossJournal).InventoryId == InventoryId;
            else
                return base.Equals(obj);
        }


        /// <summary>
        /// Casts 0 through FieldCount - 1 to the enum and yields each field boxed, so the output
        /// order is the declaration order, starting with RecordId.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
                yield return this[(MCInventoryGainLossJournalField)i];
        }

        /// <summary>
        /// Hashes the same InventoryId that Equals compares, so equal records produce equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return InventoryId.GetHashCode();
        }
    }
}
