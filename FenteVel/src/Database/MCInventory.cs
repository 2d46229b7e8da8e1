/*
 * Holds one inventory record with four fields (record id, inventory id, name, template flag) and
 * remembers which fields have been changed after it was built. Values can be read and written
 * through typed properties or through indexers keyed by MCInventoryField. The Enum indexer checks
 * the field type and passes to the typed indexer, which sends writes through the property setters
 * so they update the change flags. Equality and hashing depend only on InventoryId, while RecordID
 * and KeyID expose the two ids to the base Record.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace FenteVel.Database
{
    #region Parient Type
    #pragma warning disable 0660
    public class MCInventory : Record
    {
        #region Constant
        public const MCInventoryField RecordIdField = MCInventoryField.RecordId;
        public const MCInventoryField InventoryIdField = MCInventoryField.InventoryId;
        public const MCInventoryField NameField = MCInventoryField.Name;
        public const MCInventoryField IsTemplateField = MCInventoryField.IsTemplate;
        #endregion

        #region Private Properties
        private Model model;
        private int m_RecordId;
        private Guid m_InventoryId;
        private string m_Name;
        private bool m_IsTemplate;
        #endregion

        /// <summary>
        /// One flag per field, indexed by the integer value of MCInventoryField; its length must
        /// match FieldCount. Setters only set flags to true, and no code here resets them.
        /// </summary>
        private bool[] isFieldChanged = new bool[4];
        /// <summary>
        /// Writes the backing fields directly, so a freshly loaded record starts with no field
        /// marked as changed.
        /// </summary>
        internal MCInventory(Model model, int pRecordId, Guid pInventoryId, string pName, bool pIsTemplate)
        {
            this.model = model;
            this.m_RecordId = pRecordId;
            this.m_InventoryId = pInventoryId;
            this.m_Name = pName;
            this.m_IsTemplate = pIsTemplate;
        }

        /// <summary>
        /// Leaves every value at its default (0, Guid.Empty, null, false) and no flags set.
        /// </summary>
        internal MCInventory(Model model)
        {
            this.model = model;
        }

        internal bool IsFieldChanged(MCInventoryField MCInventoryField)
        {
            // A field value outside 0..3 throws IndexOutOfRangeException from the array.
            return isFieldChanged[(int)MCInventoryField];
        }

        /// <summary>
        /// AutoNumField reports RecordId, while KeyField reports InventoryId, the same field that
        /// Equals and GetHashCode use.
        /// </summary>
        internal MCInventoryField AutoNumField
        {
            get
            {
                return MCInventoryField.RecordId;
            }
        }

        internal MCInventoryField KeyField
        {
            get
            {
                return MCInventoryField.InventoryId;
            }
        }

        /// <summary>
        /// GetEnumerator counts from 0 to FieldCount - 1 and casts each number to MCInventoryField,
        /// so this count must match the enum values the indexer switch accepts.
        /// </summary>
        internal int FieldCount
        {
            get
            {
                return 4;
            }
        }

        #region Indexers
        public override object this[Enum field]
        {
            get
            {
                // Rejects an enum of any other type before the cast, so the caller gets a clear
                // message instead of a bare cast failure.
                if (!(field is MCInventoryField))
                    throw new InvalidCastException(string.Format("Invalid field, expected MCInventoryField not {0}",
                        field.GetType().Name));
                return this[(MCInventoryField)field];
            }
            set
            {
                if (!(field is MCInventoryField))
                    throw new InvalidCastException(string.Format("Invalid field, expected MCInventoryField not {0}",
                        field.GetType().Name));
                this[(MCInventoryField)field] = value;
            }
        }

        internal object this[MCInventoryField MCInventoryField]
        {
            get
            {
                switch (MCInventoryField)
                {
                    case MCInventoryField.RecordId:
                        return this.RecordId;
                    case MCInventoryField.InventoryId:
                        return this.InventoryId;
                    case MCInventoryField.Name:
                        return this.Name;
                    case MCInventoryField.IsTemplate:
                        return this.IsTemplate;
                    default:
                        throw new KeyNotFoundException(string.Format(
                            "Invalid field, MCInventoryField cannot be {0}", (int)MCInventoryField));
                }
            }
            set
            {
                // Each case unboxes value. A value of the wrong type throws InvalidCastException,
                // and null throws for int, Guid and bool, though Name accepts null.
                switch (MCInventoryField)
                {
                    case MCInventoryField.RecordId:
                        RecordId = (int)value;
                        break;
                    case MCInventoryField.InventoryId:
                        InventoryId = (Guid)value;
                        break;
                    case MCInventoryField.Name:
                        Name = (string)value;
                        break;
                    case MCInventoryField.IsTemplate:
                        IsTemplate = (bool)value;
                        break;
                    default:
                        throw new KeyNotFoundException(string.Format(
                            "Invalid field, MCInventoryField cannot be {0}", (int)MCInventoryField));
                }
            }
        }
        #endregion

        #region Public Properties
        public override object RecordID
        {
            get
            {
                return this.m_RecordId;
            }
        }

        public override object KeyID
        {
            get
            {
                return this.m_InventoryId;
            }
            set
            {
                // Writes the backing field directly, so a key changed here is not recorded in
                // isFieldChanged.
                this.m_InventoryId = (Guid)value;
            }
        }

        [Browsable(false)]
        public int RecordId
        {
            get
            {
                return this.m_RecordId;
            }
            set
            {
                // The flag is set only when the value actually differs, and it stays set even if
                // the value is later restored. For example, RecordId 5 → 6 → 5 leaves RecordId
                // flagged.
                if (this.m_RecordId != value)
                    this.isFieldChanged[(int)MCInventoryField.RecordId] = true;
                this.m_RecordId = value;
            }
        }

        [Browsable(false)]
        public Guid InventoryId
        {
            get
            {
                return this.m_InventoryId;
            }
            set
            {
                if (this.m_InventoryId != value)
                    this.isFieldChanged[(int)MCInventoryField.InventoryId] = true;
                this.m_InventoryId = value;
            }
        }

        [Browsable(false)]
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                // String != compares contents, so assigning an equal string with a different
                // reference does not flag Name.
                if (this.m_Name != value)
                    this.isFieldChanged[(int)MCInventoryField.Name] = true;
                this.m_Name = value;
            }
        }

        [Browsable(false)]
        public bool IsTemplate
        {
            get
            {
                return this.m_IsTemplate;
            }
            set
            {
                if (this.m_IsTemplate != value)
                    this.isFieldChanged[(int)MCInventoryField.IsTemplate] = true;
                this.m_IsTemplate = value;
            }
        }
        #endregion

        /// <summary>
        /// Updates only the two ordinary fields through their setters, leaving both ids untouched.
        /// Only the fields whose values differ are flagged.
        /// </summary>
        public void SetAllFields(string pName, bool pIsTemplate)
        {
            this.Name = pName;
            this.IsTemplate = pIsTemplate;
        }

        #region Overridden Methods
        public override bool Equals(object obj)
        {
            // Two instances with the same InventoryId are equal regardless of Name, IsTemplate or
            // RecordId. Other objects are passed to base.Equals.
            if (obj is MCInventory)
                return (obj as MCInventory).InventoryId == this.InventoryId;
            else
                return base.Equals(obj);
        }

        public IEnumerator<object> GetEnumerator()
        {
            // Values come out in the numeric order of MCInventoryField, not in the order the
            // properties are declared.
            for (int i = 0; i < this.FieldCount; i++)
                yield return this[(MCInventoryField)i];
        }

        public override int GetHashCode()
        {
            // Uses the same single field as Equals, so equal records hash alike. Changing
            // InventoryId while the record is in a hashed collection moves it to a different
            // bucket.
            return this.InventoryId.GetHashCode();
        }

        public override string ToString()
        {
            // Returns null when Name was never set, for example after the one-argument
            // constructor.
            return this.Name;
        }
        #endregion
    }
    #pragma warning restore 0660
    #endregion
}
