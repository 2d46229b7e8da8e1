/*
 * Holds one player row in memory and records which of its fields have changed since it was built.
 * Each public property setter compares the new value with the stored one and raises a per-field
 * flag in a shared ten-slot array, indexed by the integer value of the field enum. Generic code
 * can read and write any field through the two indexers, which route to those same properties, so
 * indexer writes are tracked too. Equality and hashing use only PlayerId, and the enumerator
 * yields the field values in enum order.
 */
using System;

namespace FenteVel.Database
{
    public class MCPlayer : Record
    {
        /// <summary>
        /// Public aliases for the enum members, so callers can name a field through this type.
        /// </summary>
        public const MCPlayerField RecordIdField = MCPlayerField.RecordId;
        public const MCPlayerField PlayerIdField = MCPlayerField.PlayerId;
        public const MCPlayerField UserNameField = MCPlayerField.UserName;
        public const MCPlayerField PasswordField = MCPlayerField.Password;
        public const MCPlayerField PlayerNameField = MCPlayerField.PlayerName;
        public const MCPlayerField RealNameField = MCPlayerField.RealName;
        public const MCPlayerField DescriptionField = MCPlayerField.Description;
        public const MCPlayerField MojangIdField = MCPlayerField.MojangId;
        public const MCPlayerField CurrentServerIdField = MCPlayerField.CurrentServerId;
        public const MCPlayerField CurrentWorldIdField = MCPlayerField.CurrentWorldId;
        
        /// <summary>
        /// Holds the model passed in at construction; this class only stores it.
        /// </summary>
        private Model model;
        private int m_RecordId;
        private Guid m_PlayerId;
        private String m_UserName;
        private Byte[] m_Password;
        private String m_PlayerName;
        private String m_RealName;
        private String m_Description;
        private Guid m_MojangId;
        private Guid m_CurrentServerId;
        private Guid m_CurrentWorldId;
        /// <summary>
        /// One flag per field, indexed by the enum's integer value, so its length of ten must match
        /// the number of fields.
        /// </summary>
        private Boolean[] isFieldChanged = new Boolean[10];

        /// <summary>
        /// Loads stored values straight into the backing fields without going through the setters,
        /// so a freshly loaded record starts with no field marked changed.
        /// </summary>
        internal MCPlayer(Model model, int pRecordId, Guid pPlayerId, String pUserName, Byte[] pPassword, String pPlayerName, String pRealName, String pDescription, Guid pMojangId, Guid pCurrentServerId, Guid pCurrentWorldId)
        {
            this.model = model;
            this.m_RecordId = pRecordId;
            this.m_PlayerId = pPlayerId;
            this.m_UserName = pUserName;
            this.m_Password = pPassword;
            this.m_PlayerName = pPlayerName;
            this.m_RealName = pRealName;
            this.m_Description = pDescription;
            this.m_MojangId = pMojangId;
            this.m_CurrentServerId = pCurrentServerId;
            this.m_CurrentWorldId = pCurrentWorldId;
        }

        /// <summary>
        /// Leaves every field at its default: RecordId 0, the Guids empty and the strings and
        /// password null.
        /// </summary>
        internal MCPlayer(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Returns true once a setter has stored a value different from the one held before.
        /// </summary>
        internal Boolean IsFieldChanged(MCPlayerField MCPlayerField)
        {
            return isFieldChanged[(int)MCPlayerField];
        }

        /// <summary>
        /// RecordId is the auto-numbered field and PlayerId is the key, matching RecordID and KeyID
        /// below.
        /// </summary>
        internal MCPlayerField AutoNumField
        {
            get { return MCPlayerField.RecordId; }
        }

        internal MCPlayerField KeyField
        {
            get { return MCPlayerField.PlayerId; }
        }

        /// <summary>
        /// Taken from the flag array's length, so it is ten; GetEnumerator uses it as its loop
        /// bound.
        /// </summary>
        internal int FieldCount
        {
            get { return isFieldChanged.Length; }
        }

        public override object this[Enum field]
        {
            get
            {
                // Only this record's own enum is accepted; any other enum type throws
                // InvalidCastException before the typed indexer is reached.
                if (!(field is MCPlayerField)) throw new InvalidCastException(String.Format("Invalid field, expected {0} not {1}", "MCPlayerField", field.GetType().Name));
                return this[(MCPlayerField)field];
            }
            set
            {
                if (!(field is MCPlayerField)) throw new InvalidCastException(String.Format("Invalid field, expected {0} not {1}", "MCPlayerField", field.GetType().Name));
                this[(MCPlayerField)field] = value;
            }
        }

        /// <summary>
        /// Maps each enum member to its property, and an undefined value throws
        /// KeyNotFoundException with the numeric value in its message.
        /// </summary>
        internal object this[MCPlayerField MCPlayerField]
        {
            get
            {
                switch (MCPlayerField)
                {
                    case Database.MCPlayerField.RecordId:
                        return RecordId;
                    case Database.MCPlayerField.PlayerId:
                        return PlayerId;
                    case Database.MCPlayerField.UserName:
                        return UserName;
                    case Database.MCPlayerField.Password:
                        return Password;
                    case Database.MCPlayerField.PlayerName:
                        return PlayerName;
                    case Database.MCPlayerField.RealName:
                        return RealName;
                    case Database.MCPlayerField.Description:
                        return Description;
                    case Database.MCPlayerField.MojangId:
                        return MojangId;
                    case Database.MCPlayerField.CurrentServerId:
                        return CurrentServerId;
                    case Database.MCPlayerField.CurrentWorldId:
                        return CurrentWorldId;
                    default:
                        throw new System.Collections.Generic.KeyNotFoundException(String.Format("Invalid field, {0} cannot be {1}", "MCPlayerField", (int)MCPlayerField));
                }
            }
            // Each cast unboxes, so the value must already have the field's exact type: a long for
            // RecordId or a string for a Guid field throws InvalidCastException. Writes go through
            // the properties, so they are flagged the same way as direct assignments.
            set
            {
                switch (MCPlayerField)
                {
                    case Database.MCPlayerField.RecordId:
                        RecordId = (int)value;
                        break;
                    case Database.MCPlayerField.PlayerId:
                        PlayerId = (Guid)value;
                        break;
                    case Database.MCPlayerField.UserName:
                        UserName = (String)value;
                        break;
                    case Database.MCPlayerField.Password:
                        Password = (Byte[])value;
                        break;
                    case Database.MCPlayerField.PlayerName:
                        PlayerName = (String)value;
                        break;
                    case Database.MCPlayerField.RealName:
                        RealName = (String)value;
                        break;
                    case Database.MCPlayerField.Description:
                        Description = (String)value;
                        break;
                    case Database.MCPlayerField.MojangId:
                        MojangId = (Guid)value;
                        break;
                    case Database.MCPlayerField.CurrentServerId:
                        CurrentServerId = (Guid)value;
                        break;
                    case Database.MCPlayerField.CurrentWorldId:
                        CurrentWorldId = (Guid)value;
                        break;
                    default:
                        throw new System.Collections.Generic.KeyNotFoundException(String.Format("Invalid field, {0} cannot be {1}", "MCPlayerField", (int)MCPlayerField));
                }
            }
        }

        public override object RecordID
        {
            get { return m_RecordId; }
        }

        public override object KeyID
        {
            get { return m_PlayerId; }
            // Writes the backing field directly, skipping the setter, so a change made here leaves
            // the PlayerId flag as it was.
            set { m_PlayerId = (Guid)value; }
        }

        [System.ComponentModel.Browsable(false)]
        public int RecordId
        {
            get { return m_RecordId; }
            set
            {
                // The flag is only ever raised; setting a field back to its first value leaves it
                // marked changed.
                if (m_RecordId != value) isFieldChanged[(int)MCPlayerField.RecordId] = true;
                m_RecordId = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Guid PlayerId
        {
            get { return m_PlayerId; }
            set
            {
                if (m_PlayerId != value) isFieldChanged[(int)MCPlayerField.PlayerId] = true;
                m_PlayerId = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public String UserName
        {
            get { return m_UserName; }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance does not mark the field.
                if (m_UserName != value) isFieldChanged[(int)MCPlayerField.UserName] = true;
                m_UserName = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Byte[] Password
        {
            get { return m_Password; }
            set
            {
                // For arrays != compares references: a new array with identical bytes marks the
                // field changed, while editing the stored array in place does not.
                if (m_Password != value) isFieldChanged[(int)MCPlayerField.Password] = true;
                m_Password = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public String PlayerName
        {
            get { return m_PlayerName; }
            set
            {
                if (m_PlayerName != value) isFieldChanged[(int)MCPlayerField.PlayerName] = true;
                m_PlayerName = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public String RealName
        {
            get { return m_RealName; }
            set
            {
                if (m_RealName != value) isFieldChanged[(int)MCPlayerField.RealName] = true;
                m_RealName = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public String Description
        {
            get { return m_Description; }
            set
            {
                if (m_Description != value) isFieldChanged[(int)MCPlayerField.Description] = true;
                m_Description = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Guid MojangId
        {
            get { return m_MojangId; }
            set
            {
                // Guid inequality compares values, so assigning the same Guid again leaves the
                // flag unset.
                if (m_MojangId != value) isFieldChanged[(int)MCPlayerField.MojangId] = true;
                m_MojangId = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Guid CurrentServerId
        {
            get { return m_CurrentServerId; }
            set
            {
                if (m_CurrentServerId != value) isFieldChanged[(int)MCPlayerField.CurrentServerId] = true;
                m_CurrentServerId = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Guid CurrentWorldId
        {
            get { return m_CurrentWorldId; }
            set
            {
                if (m_CurrentWorldId != value) isFieldChanged[(int)MCPlayerField.CurrentWorldId] = true;
                m_CurrentWorldId = value;
            }
        }

        /// <summary>
        /// Sets every field except RecordId and PlayerId through its property, so only the fields
        /// whose values really differ are flagged.
        /// </summary>
        public void SetAllFields(String pUserName, Byte[] pPassword, String pPlayerName, String pRealName, String pDescription, Guid pMojangId, Guid pCurrentServerId, Guid pCurrentWorldId)
        {
            UserName = pUserName;
            Password = pPassword;
            PlayerName = pPlayerName;
            RealName = pRealName;
            Description = pDescription;
            MojangId = pMojangId;
            CurrentServerId = pCurrentServerId;
            CurrentWorldId = pCurrentWorldId;
        }

        public override bool Equals(object obj)
        {
            // Two players are equal when their PlayerId values match; two records built with the
            // model-only constructor are equal to each other because both ids are empty.
            if (obj is MCPlayer)
                return (obj as MCPlayer).PlayerId == this.PlayerId;
            else return base.Equals(obj);
        }

        /// <summary>
        /// Yields values for the enum numbers zero to FieldCount minus one, so every number in that
        /// range must map to a field or the indexer throws partway through.
        /// </summary>
        public System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
            {
                yield return this[(MCPlayerField)i];
            }
            yield break;
        }

        public override int GetHashCode()
        {
            // Hashes PlayerId to stay consistent with Equals; changing PlayerId while the object
            // sits in a hash set or dictionary would leave it stored in the wrong bucket.
            return this.PlayerId.GetHashCode();
        }

        public override string ToString()
        {
            // Produces "real (player)": RealName "R" with PlayerName "P" gives "R (P)", and a null
            // name is formatted as an empty string.
            return String.Format("{0} ({1})", RealName, PlayerName);
        }
    }
}
