/*
 * Holds one drop-item row as a change-tracked record of seven fields: a record number, a Guid key,
 * two quantities, a note and two item Guids. Values arrive either through the full constructor,
 * which loads stored data with no field flagged, or through the model-only constructor followed by
 * property setters. Those setters flag a field in isFieldChanged whenever the new value differs
 * from the current one. Generic access goes from the Enum indexer, which checks the enum type, to
 * the typed indexer, which dispatches to the same properties, so writes made through either
 * indexer are tracked too. Equality and hashing both rest on DropItemId alone.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace FenteVel.Database
{
    public class MCDropItem : Record
    {
        /// <summary>
        /// Each constant aliases an MCDropItemField member so callers can name a field through the
        /// record type; its numeric value is also the index the setters use in isFieldChanged.
        /// </summary>
        public const MCDropItemField RecordIdField = MCDropItemField.RecordId;
        public const MCDropItemField DropItemIdField = MCDropItemField.DropItemId;
        public const MCDropItemField QuantityField = MCDropItemField.Quantity;
        public const MCDropItemField QuantityToField = MCDropItemField.QuantityTo;
        public const MCDropItemField NoteField = MCDropItemField.Note;
        public const MCDropItemField ItemIdField = MCDropItemField.ItemId;
        public const MCDropItemField DropFromItemIdField = MCDropItemField.DropFromItemId;

        private Model model;

        /// <summary>
        /// Backing fields hold the current values; the setters compare against them before writing,
        /// while the loading constructor and KeyID write them without flagging anything.
        /// </summary>
        private int m_RecordId;
        private Guid m_DropItemId;
        private int m_Quantity;
        private int m_QuantityTo;
        private String m_Note;
        private Guid m_ItemId;
        private Guid m_DropFromItemId;

        /// <summary>
        /// One flag per field, indexed by the field's enum value; the length must match FieldCount
        /// (7).
        /// </summary>
        private bool[] isFieldChanged = new bool[7];

        /// <summary>
        /// Loads stored values straight into the backing fields, so no field starts out flagged as
        /// changed.
        /// </summary>
        internal MCDropItem(Model model, int pRecordId, Guid pDropItemId, int pQuantity, int pQuantityTo, String pNote, Guid pItemId, Guid pDropFromItemId)
        {
            this.model = model;

            m_RecordId = pRecordId;
            m_DropItemId = pDropItemId;
            m_Quantity = pQuantity;
            m_QuantityTo = pQuantityTo;
            m_Note = pNote;
            m_ItemId = pItemId;
            m_DropFromItemId = pDropFromItemId;

        }

        /// <summary>
        /// Creates a blank item: RecordId, Quantity and QuantityTo are 0, the three Guids are
        /// Guid.Empty, Note is null, and no flag is set until a setter assigns a different value.
        /// </summary>
        internal MCDropItem(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// A field value outside 0 to 6 throws IndexOutOfRangeException.
        /// </summary>
        internal bool IsFieldChanged(MCDropItemField MCDropItemField)
        {
            return isFieldChanged[(int)MCDropItemField];
        }

        /// <summary>
        /// Names RecordId as the auto-numbered field, the same value RecordID returns boxed.
        /// </summary>
        internal MCDropItemField AutoNumField
        {
            get
            {
                return MCDropItemField.RecordId;
            }
        }

        /// <summary>
        /// Names DropItemId as the key field, the value KeyID exposes and that Equals and
        /// GetHashCode compare.
        /// </summary>
        internal MCDropItemField KeyField
        {
            get
            {
                return MCDropItemField.DropItemId;
            }
        }

        /// <summary>
        /// Must equal the number of fields and the length of isFieldChanged; GetEnumerator uses it
        /// as its loop bound, so an index with no matching case would reach the default branch and
        /// throw KeyNotFoundException.
        /// </summary>
        internal int FieldCount
        {
            get
            {
                return 7;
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
                // A null field fails the type test and then throws NullReferenceException from
                // field.GetType() while building the message; a field of another enum type throws
                // InvalidCastException.
                if (!(field is MCDropItemField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCDropItemField not {0}", field.GetType().Name));

                return this[(MCDropItemField)field];
            }
            set
            {
                if (!(field is MCDropItemField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCDropItemField not {0}", field.GetType().Name));

                this[(MCDropItemField)field] = value;
            }
        }

        /// <summary>
        /// Goes through the property setters, so writes made through the indexer flag changed
        /// fields.
        /// </summary>
        internal object this[MCDropItemField MCDropItemField]
        {
            get
            {
                switch (MCDropItemField)
                {
                    case Database.MCDropItemField.RecordId:
                        {
                            return RecordId;
                        }
                    case Database.MCDropItemField.DropItemId:
                        {
                            return DropItemId;
                        }
                    case Database.MCDropItemField.Quantity:
                        {
                            return Quantity;
                        }
                    case Database.MCDropItemField.QuantityTo:
                        {
                            return QuantityTo;
                        }
                    case Database.MCDropItemField.Note:
                        {
                            return Note;
                        }
                    case Database.MCDropItemField.ItemId:
                        {
                            return ItemId;
                        }
                    case Database.MCDropItemField.DropFromItemId:
                        {
                            return DropFromItemId;
                        }
                    default:
                        {
                            // Reached only for an integer cast to MCDropItemField that matches
                            // none of the seven cases.
                            throw new KeyNotFoundException(String.Format("Invalid field, MCDropItemField cannot be {0}", (int)MCDropItemField));
                        }
                }
            }
            set
            {
                switch (MCDropItemField)
                {
                    case Database.MCDropItemField.RecordId:
                        {
                            // Needs a boxed int exactly; another numeric type or null throws
                            // InvalidCastException.
                            RecordId = (int)value;
                            break;
                        }
                    case Database.MCDropItemField.DropItemId:
                        {
                            DropItemId = (Guid)value;
                            break;
                        }
                    case Database.MCDropItemField.Quantity:
                        {
                            Quantity = (int)value;
                            break;
                        }
                    case Database.MCDropItemField.QuantityTo:
                        {
                            QuantityTo = (int)value;
                            break;
                        }
                    case Database.MCDropItemField.Note:
                        {
                            // A null value is stored as a null Note; a boxed non-string throws
                            // InvalidCastException.
                            Note = (String)value;
                            break;
                        }
                    case Database.MCDropItemField.ItemId:
                        {
                            ItemId = (Guid)value;
                            break;
                        }
                    case Database.MCDropItemField.DropFromItemId:
                        {
                            DropFromItemId = (Guid)value;
                            break;
                        }
                    default:
                        {
                            throw new KeyNotFoundException(String.Format("Invalid field, MCDropItemField cannot be {0}", (int)MCDropItemField));
                        }
                }
            }
        }

        /// <summary>
        /// Boxes m_RecordId directly, so a blank item reports 0.
        /// </summary>
        public override object RecordID
        {
            get
            {
                return m_RecordId;
            }
        }

        /// <summary>
        /// Writes the backing field directly, so a key set here is not flagged as changed.
        /// </summary>
        public override object KeyID
        {
            get
            {
                return m_DropItemId;
            }
            // Unboxes to Guid, so a null value throws NullReferenceException and a non-Guid value
            // throws InvalidCastException.
            set
            {
                m_DropItemId = (Guid)value;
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
                // Example: with RecordId loaded as 5, setting 5 leaves it unflagged; setting 6
                // flags it, and setting 5 again leaves the flag true, as nothing here clears
                // flags.
                if (m_RecordId != value) isFieldChanged[((int)MCDropItemField.RecordId)] = true;
                m_RecordId = value;
            }
        }

        [Browsable(false)]
        public Guid DropItemId
        {
            get
            {
                return m_DropItemId;
            }
            set
            {
                // Setting the key through this property flags DropItemId, unlike KeyID, which
                // writes the same backing field without a flag.
                if (m_DropItemId != value) isFieldChanged[((int)MCDropItemField.DropItemId)] = true;
                m_DropItemId = value;
            }
        }

        [Browsable(false)]
        public int Quantity
        {
            get
            {
                return m_Quantity;
            }
            set
            {
                // Nothing checks Quantity against QuantityTo, so either value can be the larger,
                // and zero or negative values are accepted.
                if (m_Quantity != value) isFieldChanged[((int)MCDropItemField.Quantity)] = true;
                m_Quantity = value;
            }
        }

        [Browsable(false)]
        public int QuantityTo
        {
            get
            {
                return m_QuantityTo;
            }
            set
            {
                // Example: Quantity 1 and QuantityTo 3 are stored exactly as given; nothing in
                // this class reads the two together or computes a value between them.
                if (m_QuantityTo != value) isFieldChanged[((int)MCDropItemField.QuantityTo)] = true;
                m_QuantityTo = value;
            }
        }

        [Browsable(false)]
        public String Note
        {
            get
            {
                return m_Note;
            }
            set
            {
                // String != compares contents; null and empty count as different.
                if (m_Note != value) isFieldChanged[((int)MCDropItemField.Note)] = true;
                m_Note = value;
            }
        }

        [Browsable(false)]
        public Guid ItemId
        {
            get
            {
                return m_ItemId;
            }
            set
            {
                // ItemId and DropFromItemId are plain Guids; nothing here checks that they name
                // existing items or that they differ from each other.
                if (m_ItemId != value) isFieldChanged[((int)MCDropItemField.ItemId)] = true;
                m_ItemId = value;
            }
        }

        [Browsable(false)]
        public Guid DropFromItemId
        {
            get
            {
                return m_DropFromItemId;
            }
            set
            {
                if (m_DropFromItemId != value) isFieldChanged[((int)MCDropItemField.DropFromItemId)] = true;
                m_DropFromItemId = value;
            }
        }

        /// <summary>
        /// Leaves RecordId and DropItemId untouched; only the fields whose values differ are
        /// flagged.
        /// </summary>
        public void SetAllFields(int pQuantity, int pQuantityTo, String pNote, Guid pItemId, Guid pDropFromItemId)
        {
            // Example: for an item loaded with Quantity 2 and Note null, a call passing 2, an
            // empty string and the same two Guids flags only Note, since null and empty differ.
            this.Quantity = pQuantity; 
            this.QuantityTo = pQuantityTo; 
            this.Note = pNote; 
            this.ItemId = pItemId; 
            this.DropFromItemId = pDropFromItemId; 

        }

        /// <summary>
        /// Equality rests on DropItemId alone, so two unsaved items with Guid.Empty keys compare
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any other object, including null, falls to base.Equals; inside this branch the as
            // cast cannot yield null because the is test has already passed.
            if (obj is MCDropItem)
                return ((obj as MCDropItem).DropItemId == this.DropItemId);
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields values in the numeric order of MCDropItemField, for 0 to FieldCount - 1.
        /// </summary>
        public IEnumerator<Object> GetEnumerator()
        {
            // Each step goes through the typed indexer getter, so values come back boxed: ints for
            // RecordId, Quantity and QuantityTo, Guids for the three ids, and a string or null for
            // Note.
            for (int i = 0; i < FieldCount; i++)
            {
                yield return this[(MCDropItemField)i];
            }
        }

        /// <summary>
        /// Must hash the same key Equals compares; a changed DropItemId breaks lookups in hashed
        /// collections that hold the item.
        /// </summary>
        public override int GetHashCode()
        {
            // Guid.GetHashCode depends only on the Guid's value, so two instances with the same
            // DropItemId hash alike, as their equality under Equals requires.
            return this.DropItemId.GetHashCode();
        }

    }
}
