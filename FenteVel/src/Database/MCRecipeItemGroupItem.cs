/*
 * Holds one row that ties a recipe item group to a referenced item, with a sort key and a
 * reference type, and tracks which of its six fields have changed. Each field has a typed property
 * and can also be reached through the MCRecipeItemGroupItemField enum, whose integer values index
 * the change flags and drive the field enumerator. Setters raise a field's flag only when the new
 * value differs, so the flags show which fields were edited after construction. Equality and
 * hashing rest on RecipeItemGroupItemId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace FenteVel.Database
{
    /// <summary>
    /// Member order matters: each value's integer indexes isFieldChanged and drives GetEnumerator,
    /// so the count must stay six to match FieldCount and the array size.
    /// </summary>
    public enum MCRecipeItemGroupItemField
    {
        RecordId,
        RecipeItemGroupItemId,
        RecipeItemGroupId,
        SortKey,
        ReferenceType,
        ReferenceId,
    }

    public class MCRecipeItemGroupItem : Record
    {
        private Model model;
        private int m_RecordId;
        public const MCRecipeItemGroupItemField RecordIdField = MCRecipeItemGroupItemField.RecordId;
        /// <summary>
        /// One flag per enum value, indexed by the field's integer; once set a flag stays set, even
        /// if the old value is later assigned back.
        /// </summary>
        private bool[] isFieldChanged = new bool[6];
        private System.Guid m_RecipeItemGroupItemId;
        public const MCRecipeItemGroupItemField RecipeItemGroupItemIdField = MCRecipeItemGroupItemField.RecipeItemGroupItemId;
        private System.Guid m_RecipeItemGroupId;
        public const MCRecipeItemGroupItemField RecipeItemGroupIdField = MCRecipeItemGroupItemField.RecipeItemGroupId;
        private int m_SortKey;
        public const MCRecipeItemGroupItemField SortKeyField = MCRecipeItemGroupItemField.SortKey;
        private RecipeItemReferenceType m_ReferenceType;
        public const MCRecipeItemGroupItemField ReferenceTypeField = MCRecipeItemGroupItemField.ReferenceType;
        private System.Guid m_ReferenceId;
        public const MCRecipeItemGroupItemField ReferenceIdField = MCRecipeItemGroupItemField.ReferenceId;

        /// <summary>
        /// Assigns the backing fields directly rather than through the properties, so a record
        /// built from stored values starts with no change flags raised.
        /// </summary>
        internal MCRecipeItemGroupItem(Model model, int pRecordId, System.Guid pRecipeItemGroupItemId, System.Guid pRecipeItemGroupId, int pSortKey, RecipeItemReferenceType pReferenceType, System.Guid pReferenceId)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_RecipeItemGroupItemId = pRecipeItemGroupItemId;
            m_RecipeItemGroupId = pRecipeItemGroupId;
            m_SortKey = pSortKey;
            m_ReferenceType = pReferenceType;
            m_ReferenceId = pReferenceId;
        }

        /// <summary>
        /// Create new record
        /// </summary>
        internal MCRecipeItemGroupItem(Model model)
        {
            // The other fields keep their defaults (zero, Guid.Empty and the enum's default
            // value), and no flags are set until a property changes them.
            this.model = model;
        }

        internal bool IsFieldChanged(MCRecipeItemGroupItemField MCRecipeItemGroupItemField)
        {
            return isFieldChanged[(int)MCRecipeItemGroupItemField];
        }

        /// <summary>
        /// RecordId is reported as the auto-numbered field and RecipeItemGroupItemId as the key,
        /// matching RecordID and KeyID below.
        /// </summary>
        internal MCRecipeItemGroupItemField AutoNumField
        {
            get
            {
                return MCRecipeItemGroupItemField.RecordId;
            }
        }

        internal MCRecipeItemGroupItemField KeyField
        {
            get
            {
                return MCRecipeItemGroupItemField.RecipeItemGroupItemId;
            }
        }

        internal int FieldCount
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Entry point for code that holds fields only as System.Enum; any other enum type throws
        /// InvalidCastException before the typed indexer runs.
        /// </summary>
        public override object this[System.Enum field]
        {
            get
            {
                if (!(field is MCRecipeItemGroupItemField)) throw new InvalidCastException(string.Format("Invalid field, expected MCRecipeItemGroupItemField not {0}", field.GetType().Name));
                return this[(MCRecipeItemGroupItemField)field];
            }
            set
            {
                if (!(field is MCRecipeItemGroupItemField)) throw new InvalidCastException(string.Format("Invalid field, expected MCRecipeItemGroupItemField not {0}", field.GetType().Name));
                this[(MCRecipeItemGroupItemField)field] = value;
            }
        }

        /// <summary>
        /// Goes through the public properties, so the getter returns boxed values and the setter
        /// raises change flags just as a direct assignment does.
        /// </summary>
        internal object this[MCRecipeItemGroupItemField MCRecipeItemGroupItemField]
        {
            get
            {
                switch (MCRecipeItemGroupItemField)
                {
                    case MCRecipeItemGroupItemField.RecordId:
                        return RecordId;
                    case MCRecipeItemGroupItemField.RecipeItemGroupItemId:
                        return RecipeItemGroupItemId;
                    case MCRecipeItemGroupItemField.RecipeItemGroupId:
                        return RecipeItemGroupId;
                    case MCRecipeItemGroupItemField.SortKey:
                        return SortKey;
                    case MCRecipeItemGroupItemField.ReferenceType:
                        return ReferenceType;
                    case MCRecipeItemGroupItemField.ReferenceId:
                        return ReferenceId;
                    default:
                        throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCRecipeItemGroupItemField cannot be {0}", (int)MCRecipeItemGroupItemField));
                }
            }
            // Each case unboxes with a direct cast, so the value must be boxed as exactly that
            // type: a boxed long for SortKey or a string for ReferenceId throws
            // InvalidCastException, and null throws NullReferenceException.
            set
            {
                switch (MCRecipeItemGroupItemField)
                {
                    case MCRecipeItemGroupItemField.RecordId:
                        RecordId = (int)value;
                        break;
                    case MCRecipeItemGroupItemField.RecipeItemGroupItemId:
                        RecipeItemGroupItemId = (System.Guid)value;
                        break;
                    case MCRecipeItemGroupItemField.RecipeItemGroupId:
                        RecipeItemGroupId = (System.Guid)value;
                        break;
                    case MCRecipeItemGroupItemField.SortKey:
                        SortKey = (int)value;
                        break;
                    case MCRecipeItemGroupItemField.ReferenceType:
                        ReferenceType = (RecipeItemReferenceType)value;
                        break;
                    case MCRecipeItemGroupItemField.ReferenceId:
                        ReferenceId = (System.Guid)value;
                        break;
                    default:
                        throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCRecipeItemGroupItemField cannot be {0}", (int)MCRecipeItemGroupItemField));
                }
            }
        }

        public override object RecordID
        {
            get { return m_RecordId; }
        }

        /// <summary>
        /// The setter writes the backing field directly, so changing the key this way raises no
        /// change flag for RecipeItemGroupItemId.
        /// </summary>
        public override object KeyID
        {
            get { return m_RecipeItemGroupItemId; }
            set { m_RecipeItemGroupItemId = (System.Guid)value; }
        }


        /// <summary>
        /// Browsable(false) hides each of these properties from PropertyGrid and designer views.
        /// </summary>
        [Browsable(false)]
        public int RecordId
        {
            get { return m_RecordId; }
            set
            {
                // The flag is set only when the value differs, while the assignment runs either
                // way: setting RecordId from 5 to 5 leaves the flag as it was, while 5 to 6 sets
                // it.
                if (m_RecordId != value) isFieldChanged[(int)MCRecipeItemGroupItemField.RecordId] = true; m_RecordId = value;
            }
        }

        [Browsable(false)]
        public System.Guid RecipeItemGroupItemId
        {
            get { return m_RecipeItemGroupItemId; }
            set
            {
                if (m_RecipeItemGroupItemId != value) isFieldChanged[(int)MCRecipeItemGroupItemField.RecipeItemGroupItemId] = true; m_RecipeItemGroupItemId = value;
            }
        }

        [Browsable(false)]
        public System.Guid RecipeItemGroupId
        {
            get { return m_RecipeItemGroupId; }
            set
            {
                if (m_RecipeItemGroupId != value) isFieldChanged[(int)MCRecipeItemGroupItemField.RecipeItemGroupId] = true; m_RecipeItemGroupId = value;
            }
        }

        [Browsable(false)]
        public int SortKey
        {
            get { return m_SortKey; }
            set
            {
                if (m_SortKey != value) isFieldChanged[(int)MCRecipeItemGroupItemField.SortKey] = true; m_SortKey = value;
            }
        }

        [Browsable(false)]
        public RecipeItemReferenceType ReferenceType
        {
            get { return m_ReferenceType; }
            set
            {
                if (m_ReferenceType != value) isFieldChanged[(int)MCRecipeItemGroupItemField.ReferenceType] = true; m_ReferenceType = value;
            }
        }

        [Browsable(false)]
        public System.Guid ReferenceId
        {
            get { return m_ReferenceId; }
            set
            {
                if (m_ReferenceId != value) isFieldChanged[(int)MCRecipeItemGroupItemField.ReferenceId] = true; m_ReferenceId = value;
            }
        }

        /// <summary>
        /// Leaves RecordId and RecipeItemGroupItemId untouched and goes through the setters, so
        /// only fields whose values actually differ get flagged.
        /// </summary>
        public void SetAllFields(System.Guid pRecipeItemGroupId, int pSortKey, RecipeItemReferenceType pReferenceType, System.Guid pReferenceId)
        {
            this.RecipeItemGroupId = pRecipeItemGroupId;
            this.SortKey = pSortKey;
            this.ReferenceType = pReferenceType;
            this.ReferenceId = pReferenceId;
        }

        /// <summary>
        /// Two records are equal when their RecipeItemGroupItemId matches, whatever their other
        /// fields hold; any other object falls back to Record's Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MCRecipeItemGroupItem) return (obj as MCRecipeItemGroupItem).RecipeItemGroupItemId == this.RecipeItemGroupItemId;
            else return base.Equals(obj);
        }

        #region IEnumerable<object> Members
        /// <summary>
        /// Yields the six values boxed, in enum order, by casting 0 through 5 to
        /// MCRecipeItemGroupItemField; step 3, for example, gives SortKey.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < this.FieldCount; i++) yield return this[(MCRecipeItemGroupItemField)i];
        }
        #endregion
        
        /// <summary>
        /// Hashes the same id that Equals compares, keeping dictionaries and hash sets consistent;
        /// changing RecipeItemGroupItemId while the record sits in one would lose it there.
        /// </summary>
        public override int GetHashCode()
        {
            return this.RecipeItemGroupItemId.GetHashCode();
        }

    }
}
