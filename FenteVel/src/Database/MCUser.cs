/*
 * Holds one user row as typed column values and records which columns have been changed. Each
 * column can be reached three ways: a typed property, an indexer keyed by MCUserField, and the
 * Enum-keyed override from Record. The Enum-keyed override checks the enum type and forwards to
 * the MCUserField indexer, which then dispatches to the properties. Property setters raise a
 * per-column flag in isFieldChanged only when the value differs, and IsFieldChanged exposes those
 * flags inside the assembly. Equality and hashing come from UserId, the key column, not from the
 * auto-numbered RecordId.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace FenteVel.Database
{
    public class MCUser : Record
    {
        #region IEnumerator support

        /// <summary>
        /// Yields the five column values in index order by casting 0 to FieldCount - 1 to
        /// MCUserField. It depends on those numbers matching the indexer's switch cases; an
        /// unmatched number throws KeyNotFoundException partway through the iteration.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; ++i)
            {
                yield return this[(MCUserField)i];
            }
        }
        
        #endregion

        #region Public fields with corresponding DataTable indexes

        /// <summary>Field/column index for the RecordId field/column.  Primary key field with AutoNum/Identity/AutoInc.</summary>
        public const MCUserField RecordIdField = MCUserField.RecordId;
        /// <summary>Field/column index for the UserId field/column.</summary>
        public const MCUserField UserIdField = MCUserField.UserId;
        /// <summary>Field/column index for the UserName field/column.</summary>
        public const MCUserField UserNameField = MCUserField.UserName;
        /// <summary>Field/column index for the Password field/column.</summary>
        public const MCUserField PasswordField = MCUserField.Password;
        /// <summary>Field/column index for the PlayerId field/column.</summary>
        public const MCUserField PlayerIdField = MCUserField.PlayerId;
        #endregion

        #region Private copy of the Model (“friend” access)

        private Model model;
        /// <summary>
        /// The constructors and the KeyID setter write these backing fields directly, so those
        /// writes never set a change flag.
        /// </summary>
        private int m_RecordId;
        private Guid m_UserId;
        private string m_UserName;
        private byte[] m_Password;
        private Guid m_PlayerId;

        #endregion

        #region fields “IsFieldChanged”

        /// <summary>
        /// Holds one flag per column, indexed by the integer value of MCUserField, so its length
        /// must match FieldCount. Flags start false, and nothing in this class clears them.
        /// </summary>
        private bool[] isFieldChanged = new bool[5];

        // “friend” access to the isFieldChanged array
        internal bool IsFieldChanged(MCUserField MCUserField)
        {
            return isFieldChanged[(int)MCUserField];
        }
        #endregion
       
        #region Constructors

        /// <summary>Constructor providing initial values for all fields including the AutoNum field.</summary>
        internal MCUser(
            Model model,
            int pRecordId,
            Guid pUserId,
            string pUserName,
            byte[] pPassword,
            Guid pPlayerId
            )
        {
            // Values stored here bypass the property setters, so a freshly built record reports no
            // changed fields.
            this.model = model;

            m_RecordId = pRecordId;
            m_UserId = pUserId;
            m_UserName = pUserName;
            m_Password = pPassword;
            m_PlayerId = pPlayerId;
         }
		
		/// <summary>Constructor providing initial values including the Model.</summary>
		internal MCUser(
            Model model	
            )
        {
            // Leaves every column at its default: RecordId is 0, both Guids are Guid.Empty, and
            // UserName and Password are null.
            this.model = model;
            
        }

        #endregion Constructors
        #region Most Restrictive Property Setter Access

        internal MCUserField AutoNumField
        {
            get
            {
                return MCUserField.RecordId;
            }
        }

        internal MCUserField KeyField
        {
            get
            {
                return MCUserField.UserId;
            }
        }

        internal int FieldCount
        {
            get
            {
                return 5;
            }
        }

        public override object this[Enum field]
        {
            get
            {
                // we accept any Enum as long as it is an MCUserField
                if (!(field is MCUserField))
                    throw new InvalidCastException(string.Format("Invalid field, expected MCUserField not {0}", field.GetType().Name));
                // The MCUserField indexer throws KeyNotFoundException for a value outside its five
                // cases.
                return this[(MCUserField)field];
            }
            set
            {
                // we accept any Enum as long as it is an MCUserField
                if (!(field is MCUserField))
                    throw new InvalidCastException(string.Format("Invalid field, expected MCUserField not {0}", field.GetType().Name));
                this[(MCUserField)field] = value;
            }
        }

        internal object this[MCUserField MCUserField]
        {
            get
            {
                switch (MCUserField)
                {
                    case MCUserField.RecordId:
                        return RecordId;
                    case MCUserField.UserId:
                        return UserId;
                    case MCUserField.UserName:
                        return UserName;
                    case MCUserField.Password:
                        return Password;
                    case MCUserField.PlayerId:
                        return PlayerId;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCUserField cannot be {0}", (int)MCUserField));
                }
            }
            set
            {
                // Assigns through the public properties rather than the backing fields, so the
                // change flags are kept up to date.
                switch (MCUserField)
                {
                    case MCUserField.RecordId:
                        // These are unboxing casts. A value of the wrong type throws
                        // InvalidCastException, and null throws NullReferenceException for the int
                        // and Guid columns, while null is accepted for UserName and Password.
                        RecordId = (System.Int32)value;
                        break;
                    case MCUserField.UserId:
                        UserId = (System.Guid)value;
                        break;
                    case MCUserField.UserName:
                        UserName = (System.String)value;
                        break;
                    case MCUserField.Password:
                        Password = (System.Byte[])value;
                        break;
                    case MCUserField.PlayerId:
                        PlayerId = (System.Guid)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCUserField cannot be {0}", (int)MCUserField));
                }
            }
        }

        #endregion Most Restrictive Property Setter Access

        #region Overridden properties from Record

        public override object RecordID
        {
            // Read-only: the auto-numbered id can only be changed through the RecordId property.
            get { return m_RecordId; }
        }

        public override object KeyID
        {
            get { return m_UserId; }
            // Writes the backing field directly, so a change made here is not recorded in
            // isFieldChanged, unlike a change made through the UserId property.
            set { m_UserId = (System.Guid)value; }
        }

        #endregion Overridden properties from Record

        // All properties below are public

        #region Field Properties

        /// <summary>Field/column name: Primary key field with AutoNum/Identity/AutoInc.</summary>
        [Browsable(false)]
        public int RecordId
        {
            get { return m_RecordId; }
            // A flag is set only when the new value differs: assigning 7 when RecordId is already
            // 7 leaves the flag as it was. Once set, the flag stays true even if the old value is
            // later restored.
            set { if (m_RecordId != value) isFieldChanged[(int)MCUserField.RecordId] = true; m_RecordId = value; }
        }
        /// <summary>Field/column name: UserId</summary>
        [Browsable(false)]
        public Guid UserId
        {
            get { return m_UserId; }
            set { if (m_UserId != value) isFieldChanged[(int)MCUserField.UserId] = true; m_UserId = value; }
        }
        /// <summary>Field/column name: UserName</summary>
        [Browsable(false)]
        public String UserName
        {
            get { return m_UserName; }
            // String inequality compares contents, so assigning an equal but separate string does
            // not flag the column.
            set { if (m_UserName != value) isFieldChanged[(int)MCUserField.UserName] = true; m_UserName = value; }
        }
        /// <summary>Field/column name: Password</summary>
        [Browsable(false)]
        public byte[] Password
        {
            get { return m_Password; }
            // Array inequality compares references, so assigning a different array holding the
            // same bytes still flags the column.
            set { if (m_Password != value) isFieldChanged[(int)MCUserField.Password] = true; m_Password = value; }
        }
        /// <summary>Field/column name: PlayerId</summary>
        [Browsable(false)]
        public Guid PlayerId
        {
            get { return m_PlayerId; }
            set { if (m_PlayerId != value) isFieldChanged[(int)MCUserField.PlayerId] = true; m_PlayerId = value; }
        }
        #endregion Field Properties

        #region Set All Fields Method

        /// <summary>Sets the values of all fields except the autonum and primary key field</summary>
        public void SetAllFields(
            String pUserName,
            byte[] pPassword,
            Guid pPlayerId
            )
        {
            // Each assignment goes through its property, so only the columns whose values actually
            // differ are flagged; RecordId and UserId are left untouched.
            UserName = pUserName;
            Password = pPassword;
            PlayerId = pPlayerId;
        }

        #endregion Set All Fields Method

        #region Override of Equality members

        /// <summary>Value equality overload on the primary key field</summary>
        public override bool Equals(object obj)
        {
            // Two MCUser objects are equal when their UserId values match, whatever their RecordId
            // or other columns hold; any other object falls back to Record's Equals.
            return ((obj is MCUser) ? ((MCUser)obj).UserId == this.UserId : base.Equals(obj));
        }

        /// <summary>Get hash code from the primary key field</summary>
        public override int GetHashCode()
        {
            // Boxing the Guid still yields Guid's own hash, so records equal under Equals share a
            // hash code; because UserId is settable, the hash changes whenever it does.
            return ((Object)UserId).GetHashCode();
        }

        #endregion Override of Equality members

    }
}
