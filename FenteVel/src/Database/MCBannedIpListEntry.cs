/*
 * Holds one banned-IP list entry as eleven typed fields and tracks which fields have changed.
 * Values come in two ways. The full constructor writes the backing fields directly and marks
 * nothing changed. Property setters, SetAllFields and the enum indexers each flag a field in
 * isFieldChanged only when its value differs. The enum-keyed indexers let generic code read and
 * write any field by its MCBannedIpListEntryField, and GetEnumerator walks the fields in enum
 * order. Equals and GetHashCode both use BannedIpListEntryId, which KeyID also exposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenteVel.Database
{
    public class MCBannedIpListEntry : Record
    {
        /// <summary>
        /// These public aliases for the field enum members let callers name a field through the
        /// record type. There are eleven of them, the same as FieldCount and the length of
        /// isFieldChanged.
        /// </summary>
        public const MCBannedIpListEntryField RecordIdField = MCBannedIpListEntryField.RecordId;
        public const MCBannedIpListEntryField BannedIpListEntryIdField = MCBannedIpListEntryField.BannedIpListEntryId;
        public const MCBannedIpListEntryField CreatedDateTimeField = MCBannedIpListEntryField.CreatedDateTime;
        public const MCBannedIpListEntryField CreatedDateTimeStrField = MCBannedIpListEntryField.CreatedDateTimeStr;
        public const MCBannedIpListEntryField SourceField = MCBannedIpListEntryField.Source;
        public const MCBannedIpListEntryField ExpiresDateTimeField = MCBannedIpListEntryField.ExpiresDateTime;
        public const MCBannedIpListEntryField ExpiresDateTimeStrField = MCBannedIpListEntryField.ExpiresDateTimeStr;
        public const MCBannedIpListEntryField ReasonField = MCBannedIpListEntryField.Reason;
        public const MCBannedIpListEntryField IPField = MCBannedIpListEntryField.IP;
        public const MCBannedIpListEntryField ListReferenceTypeField = MCBannedIpListEntryField.ListReferenceType;
        public const MCBannedIpListEntryField ListReferenceIdField = MCBannedIpListEntryField.ListReferenceId;
        
        #region Fields
        Model model;
        int m_RecordId;
        Guid m_BannedIpListEntryId;
        DateTime m_CreatedDateTime;
        String m_CreatedDateTimeStr;
        String m_Source;
        DateTime m_ExpiresDateTime;
        String m_ExpiresDateTimeStr;
        String m_Reason;
        String m_IP;
        MinecraftListReferenceType m_ListReferenceType;
        Guid m_ListReferenceId;
        
        /// <summary>
        /// Holds one flag per field, indexed by the enum's integer value, so the enum values must
        /// run from 0 to 10. A setter raises a flag only when it sees a different value, and
        /// nothing in this class clears one. Setting Reason from "a" to "b" and back to "a"
        /// therefore leaves its flag true.
        /// </summary>
        readonly Boolean[] isFieldChanged = new Boolean[11];
        #endregion
        
        #region Constructors
        /// <summary>
        /// Loads a record with every field in one step. It assigns the backing fields rather than
        /// the properties, so a freshly loaded record reports no field as changed.
        /// </summary>
        internal MCBannedIpListEntry(Model model,int pRecordId,Guid pBannedIpListEntryId,DateTime pCreatedDateTime,String pCreatedDateTimeStr,String pSource,DateTime pExpiresDateTime,String pExpiresDateTimeStr,String pReason,String pIP,MinecraftListReferenceType pListReferenceType,Guid pListReferenceId)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_BannedIpListEntryId = pBannedIpListEntryId;
            m_CreatedDateTime = pCreatedDateTime;
            m_CreatedDateTimeStr = pCreatedDateTimeStr;
            m_Source = pSource;
            m_ExpiresDateTime = pExpiresDateTime;
            m_ExpiresDateTimeStr = pExpiresDateTimeStr;
            m_Reason = pReason;
            m_IP = pIP;
            m_ListReferenceType = pListReferenceType;
            m_ListReferenceId = pListReferenceId;
        }
        
        /// <summary>
        /// Leaves every field at its type default: 0 for RecordId, default Guid and DateTime
        /// values, and null strings. No change flags are set.
        /// </summary>
        internal MCBannedIpListEntry(Model model)
        {
            this.model = model;
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Gets a <see cref="Boolean">Boolean</see> value indicating whether the field has been changed.
        /// </summary>
        /// <param name="MCBannedIpListEntryField">Indicates the field to be retrieved</param>
        /// <returns>A boolean indicating if the field has been changed</returns>
        internal Boolean IsFieldChanged(MCBannedIpListEntryField MCBannedIpListEntryField)
        {
            bool oRet;
            // Casts the enum to int and reads the flag directly. A value outside 0..10 throws
            // IndexOutOfRangeException instead of returning false.
            oRet = isFieldChanged[(int)MCBannedIpListEntryField];
            return oRet;
        }
        
        /// <summary>
        /// Represents the field used to uniquely identify records in the backing store (Computer generated primary id)
        /// </summary>
        internal MCBannedIpListEntryField AutoNumField
        {
            get { return MCBannedIpListEntryField.RecordId; }
        }
        
        /// <summary>
        /// Represents the field used to uniquely identify records in the backing store
        /// </summary>
        internal MCBannedIpListEntryField KeyField
        {
            // RecordId is the autonumber column, while BannedIpListEntryId is the key behind
            // KeyID, Equals, GetHashCode and the collection's dictionary lookups.
            get { return MCBannedIpListEntryField.BannedIpListEntryId; }
        }
        
        internal int FieldCount
        {
            // Hard-coded to the number of fields. GetEnumerator iterates from 0 to FieldCount - 1,
            // so this value must stay equal to the length of isFieldChanged and to the enum's
            // member count.
            get { return 11; }
        }
        
        /// <param name="field">The public field used to access the array</param>
        public override object this[Enum field]
        {
            get
            {
                // The base Record signature accepts any Enum, but only this record's field enum is
                // allowed. Another enum type throws InvalidCastException, naming that type, before
                // any field is read or written.
                if (!(field is MCBannedIpListEntryField)) throw new InvalidCastException(String.Format("Invalid field, expected MCBannedIpListEntryField not {0}", field.GetType().Name));
                return this[(MCBannedIpListEntryField)field];
            }
            set
            {
                if (!(field is MCBannedIpListEntryField)) throw new InvalidCastException(String.Format("Invalid field, expected MCBannedIpListEntryField not {0}", field.GetType().Name));
                // Passes the call to the typed indexer, so the same casting and change-tracking
                // rules apply.
                this[(MCBannedIpListEntryField)field] = value;
            }
        }
        
        #endregion
        
        #region Properties
        internal object this[MCBannedIpListEntryField MCBannedIpListEntryField]
        {
            get
            {
                // Maps each enum member to its property, boxing value types. An enum value that
                // matches no case, such as one cast from an integer above 10, throws
                // KeyNotFoundException with that integer in the message.
                switch(MCBannedIpListEntryField)
                {
                    case Database.MCBannedIpListEntryField.RecordId:
                        return RecordId;
                    case Database.MCBannedIpListEntryField.BannedIpListEntryId:
                        return BannedIpListEntryId;
                    case Database.MCBannedIpListEntryField.CreatedDateTime:
                        return CreatedDateTime;
                    case Database.MCBannedIpListEntryField.CreatedDateTimeStr:
                        return CreatedDateTimeStr;
                    case Database.MCBannedIpListEntryField.Source:
                        return Source;
                    case Database.MCBannedIpListEntryField.ExpiresDateTime:
                        return ExpiresDateTime;
                    case Database.MCBannedIpListEntryField.ExpiresDateTimeStr:
                        return ExpiresDateTimeStr;
                    case Database.MCBannedIpListEntryField.Reason:
                        return Reason;
                    case Database.MCBannedIpListEntryField.IP:
                        return IP;
                    case Database.MCBannedIpListEntryField.ListReferenceType:
                        return ListReferenceType;
                    case Database.MCBannedIpListEntryField.ListReferenceId:
                        return ListReferenceId;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCBannedIpListEntryField cannot be {0}", (int)MCBannedIpListEntryField));
                }
            }
            set
            {
                // Unboxes value to the field's exact type and assigns it through the property, so
                // change flags are updated. A value of another type, for example a long for
                // RecordId, throws InvalidCastException. Null throws NullReferenceException for
                // the int, Guid and DateTime fields but is accepted for the string fields.
                switch(MCBannedIpListEntryField)
                {
                    case Database.MCBannedIpListEntryField.RecordId:
                        RecordId = (int)value;
                        break;
                    case Database.MCBannedIpListEntryField.BannedIpListEntryId:
                        BannedIpListEntryId = (Guid)value;
                        break;
                    case Database.MCBannedIpListEntryField.CreatedDateTime:
                        CreatedDateTime = (DateTime)value;
                        break;
                    case Database.MCBannedIpListEntryField.CreatedDateTimeStr:
                        CreatedDateTimeStr = (String)value;
                        break;
                    case Database.MCBannedIpListEntryField.Source:
                        Source = (String)value;
                        break;
                    case Database.MCBannedIpListEntryField.ExpiresDateTime:
                        ExpiresDateTime = (DateTime)value;
                        break;
                    case Database.MCBannedIpListEntryField.ExpiresDateTimeStr:
                        ExpiresDateTimeStr = (String)value;
                        break;
                    case Database.MCBannedIpListEntryField.Reason:
                        Reason = (String)value;
                        break;
                    case Database.MCBannedIpListEntryField.IP:
                        IP = (String)value;
                        break;
                    case Database.MCBannedIpListEntryField.ListReferenceType:
                        ListReferenceType = (MinecraftListReferenceType)value;
                        break;
                    case Database.MCBannedIpListEntryField.ListReferenceId:
                        ListReferenceId = (Guid)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCBannedIpListEntryField cannot be {0}", (int)MCBannedIpListEntryField));
                }
            }
        }
        
        /// <summary>
        /// Gets the field used to uniquely identify records in the backing store (Computer generated primary id)
        /// </summary>
        public override object RecordID 
        { 
            get
            {
                // Returns the autonumber boxed as an int. There is no setter here, so changing it
                // goes through RecordId.
                return m_RecordId;
            }
        }
        
        /// <summary>
        /// Gets or sets the field used to uniquely identify records in the backing store
        /// </summary>
        public override object KeyID 
        { 
            get
            {
                return m_BannedIpListEntryId;
            }
            set
            {
                // Writes the backing field directly, so unlike the BannedIpListEntryId setter it
                // leaves that field's change flag untouched. A non-Guid value throws
                // InvalidCastException, and null throws NullReferenceException.
                m_BannedIpListEntryId = (Guid)value;
            }
        }
        
            /// <summary>
            /// Get or sets the RecordId field (Computer generated primary key)
            /// </summary>
        [Browsable(false)]        public int RecordId
        {
            get
            {
                return m_RecordId;
            }
            set
            {
                // Every setter follows the same pattern: raise the flag only when the new value
                // differs, then assign. Assigning the current value again leaves the flag as it
                // was.
                if (m_RecordId != value) isFieldChanged[(int)MCBannedIpListEntryField.RecordId] = true;
                m_RecordId = value;
            }
        }
        
            /// <summary>
            /// Get or sets the BannedIpListEntryId field
            /// </summary>
        [Browsable(false)]        public Guid BannedIpListEntryId
        {
            get
            {
                return m_BannedIpListEntryId;
            }
            set
            {
                // Changing this id also changes what Equals and GetHashCode return.
                // MCBannedIpListEntryCollection keeps an entry in its dictionary under the id it
                // had when added, so re-keying an entry that is already in a collection breaks key
                // lookups there.
                if (m_BannedIpListEntryId != value) isFieldChanged[(int)MCBannedIpListEntryField.BannedIpListEntryId] = true;
                m_BannedIpListEntryId = value;
            }
        }
        
            /// <summary>
            /// Date and time the reccord was created
            /// </summary>
        [Browsable(false)]        public DateTime CreatedDateTime
        {
            get
            {
                return m_CreatedDateTime;
            }
            set
            {
                // CreatedDateTime and CreatedDateTimeStr are stored separately, and nothing here
                // derives one from the other. Setting one leaves the other, and its flag,
                // unchanged.
                if (m_CreatedDateTime != value) isFieldChanged[(int)MCBannedIpListEntryField.CreatedDateTime] = true;
                m_CreatedDateTime = value;
            }
        }
        
            /// <summary>
            /// Date and time the record was created in string format - Local timezone
            /// </summary>
        [Browsable(false)]        public String CreatedDateTimeStr
        {
            get
            {
                return m_CreatedDateTimeStr;
            }
            set
            {
                // Strings are compared by value here, so assigning an equal but separate string
                // instance does not raise the flag. Assigning null when the field is already null
                // also leaves it clear.
                if (m_CreatedDateTimeStr != value) isFieldChanged[(int)MCBannedIpListEntryField.CreatedDateTimeStr] = true;
                m_CreatedDateTimeStr = value;
            }
        }
        
        [Browsable(false)]        public String Source
        {
            get
            {
                return m_Source;
            }
            set
            {
                if (m_Source != value) isFieldChanged[(int)MCBannedIpListEntryField.Source] = true;
                m_Source = value;
            }
        }
        
        [Browsable(false)]        public DateTime ExpiresDateTime
        {
            get
            {
                return m_ExpiresDateTime;
            }
            set
            {
                // DateTime inequality compares ticks only. A new value that differs only in Kind,
                // such as local versus UTC with the same ticks, counts as unchanged and is not
                // flagged.
                if (m_ExpiresDateTime != value) isFieldChanged[(int)MCBannedIpListEntryField.ExpiresDateTime] = true;
                m_ExpiresDateTime = value;
            }
        }
        
        [Browsable(false)]        public String ExpiresDateTimeStr
        {
            get
            {
                return m_ExpiresDateTimeStr;
            }
            set
            {
                if (m_ExpiresDateTimeStr != value) isFieldChanged[(int)MCBannedIpListEntryField.ExpiresDateTimeStr] = true;
                m_ExpiresDateTimeStr = value;
            }
        }
        
        [Browsable(false)]        public String Reason
        {
            get
            {
                return m_Reason;
            }
            set
            {
                if (m_Reason != value) isFieldChanged[(int)MCBannedIpListEntryField.Reason] = true;
                m_Reason = value;
            }
        }
        
            /// <summary>
            /// Ip Address the entry applies to
            /// </summary>
        [Browsable(false)]        public String IP
        {
            get
            {
                return m_IP;
            }
            set
            {
                if (m_IP != value) isFieldChanged[(int)MCBannedIpListEntryField.IP] = true;
                m_IP = value;
            }
        }
        
            /// <summary>
            /// Determines if the Entrey in the list is a member, or has been excepted as a member
            /// </summary>
        [Browsable(false)]        public MinecraftListReferenceType ListReferenceType
        {
            get
            {
                return m_ListReferenceType;
            }
            set
            {
                if (m_ListReferenceType != value) isFieldChanged[(int)MCBannedIpListEntryField.ListReferenceType] = true;
                m_ListReferenceType = value;
            }
        }
        
            /// <summary>
            /// Member Id the list entry references
            /// </summary>
        [Browsable(false)]        public Guid ListReferenceId
        {
            get
            {
                return m_ListReferenceId;
            }
            set
            {
                if (m_ListReferenceId != value) isFieldChanged[(int)MCBannedIpListEntryField.ListReferenceId] = true;
                m_ListReferenceId = value;
            }
        }
        
        /// <summary>
        /// Sets the value for all the fields at once
        /// </summary>
        public void SetAllFields(DateTime pCreatedDateTime,String pCreatedDateTimeStr,String pSource,DateTime pExpiresDateTime,String pExpiresDateTimeStr,String pReason,String pIP,MinecraftListReferenceType pListReferenceType,Guid pListReferenceId)
        {
            // Sets every field except RecordId and BannedIpListEntryId through the property
            // setters, so only fields whose values actually differ become flagged. The two
            // identity fields must be set separately.
            CreatedDateTime = pCreatedDateTime;
            CreatedDateTimeStr = pCreatedDateTimeStr;
            Source = pSource;
            ExpiresDateTime = pExpiresDateTime;
            ExpiresDateTimeStr = pExpiresDateTimeStr;
            Reason = pReason;
            IP = pIP;
            ListReferenceType = pListReferenceType;
            ListReferenceId = pListReferenceId;
        }
        #endregion
        
        #region Overrides
        /// <summary>
        /// Checks the internal KeyID field to determine if the values are the same
        /// </summary>
        /// <param name="obj">Object to compare with</param>
        /// <returns>true if the KeyIDs are the same, false otherwise</returns>
        public override bool Equals(object obj)
        {
            // Two distinct instances with the same BannedIpListEntryId are equal, which also makes
            // the collection's Contains(entry) match by id rather than by reference. Any other
            // object falls back to base.Equals.
            if (obj is MCBannedIpListEntry)
                return (obj as MCBannedIpListEntry).BannedIpListEntryId == this.BannedIpListEntryId;
            else
                return base.Equals(obj);
        }
        
        /// <summary>
        /// Returns a hashcode value based off of the KeyID
        /// </summary>
        /// <returns>The hashcode of the KeyID field value</returns>
        public override int GetHashCode()
        {
            // Hashes the same id that Equals compares, which keeps the two consistent. The hash
            // changes if the id is reassigned.
            return BannedIpListEntryId.GetHashCode();
        }
        #endregion
        
        public IEnumerator<object> GetEnumerator()
        {
            // Yields each field as a boxed object, in enum order from 0 to 10, through the typed
            // indexer. Because this is a public GetEnumerator, foreach can run over the record's
            // values.
            for (int i = 0; i < FieldCount; i++)
                yield return this[(MCBannedIpListEntryField)i];
        }
    }
}
