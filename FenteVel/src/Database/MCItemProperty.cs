/*
 * Keeps in-memory records that each hold an integer record id and four Guid fields, with
 * ItemPropertyId as the key, plus a collection that stores them. Each record tracks which of its
 * fields have been changed through its property setters. It also exposes every field through an
 * enum-keyed indexer, so shared code can read and write fields without knowing the concrete type.
 * The collection keeps the inherited RecordCollection storage, an ordered list and a Guid-keyed
 * dictionary in step. It exports its records as a one-table DataSet, so a record's key must be set
 * before it is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
//*****************************************
/// MCItemPropertyCollection
//*****************************************
namespace FenteVel.Database
{
    /// <summary>
    /// Add and Remove are the only methods here that update all three stores together. Sort touches
    /// only the list, and lookups by id touch only the dictionary.
    /// </summary>
    public class MCItemPropertyCollection : RecordCollection, IEnumerable<MCItemProperty>
    {
        private List<MCItemProperty> m_MCItemProperty;
        /// <summary>
        /// Keyed by each record's ItemPropertyId as it was when Add ran. Changing a record's id
        /// afterwards is not reflected here.
        /// </summary>
        private Dictionary<Guid, MCItemProperty> m_MCItemPropertyDictionary;
        
        public MCItemPropertyCollection()
        {
            m_MCItemProperty = new List<MCItemProperty>();
            m_MCItemPropertyDictionary = new Dictionary<Guid, MCItemProperty>();
        }

        /// <summary>
        /// Index order is list order, which Sort can change. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MCItemProperty GetByIndex(int index)
        {
            return m_MCItemProperty[index];
        }

        /// <summary>
        /// An id that is not present throws KeyNotFoundException. Use Contains(Guid) first when the
        /// id may be absent.
        /// </summary>
        public MCItemProperty this[Guid ItemPropertyId]
        {
            get
            {
                return m_MCItemPropertyDictionary[ItemPropertyId];
            }
        }
        
        /// <summary>
        /// ItemPropertyId must already be set and unique within this collection, because
        /// Dictionary.Add throws ArgumentException on a duplicate key.
        /// </summary>
        public void Add(MCItemProperty MCItemProperty)
        {
            base.Add(MCItemProperty);
            
            this.m_MCItemProperty.Add(MCItemProperty);

            this.m_MCItemPropertyDictionary.Add(MCItemProperty.ItemPropertyId, MCItemProperty);
        }
        
        /// <summary>
        /// The dictionary entry is found by the record's current id, so the id must not have
        /// changed since Add. For a record that is not present, the list and dictionary removals do
        /// nothing rather than throw.
        /// </summary>
        public void Remove(MCItemProperty MCItemProperty)
        {
            
            base.Remove(MCItemProperty);

            this.m_MCItemProperty.Remove(MCItemProperty);

            this.m_MCItemPropertyDictionary.Remove(MCItemProperty.ItemPropertyId);
        }
        
        /// <summary>
        /// Only the list is reordered. GetByIndex, enumeration and GetDataSet row order follow the
        /// new order, while lookup by id is unaffected.
        /// </summary>
        public void Sort(Comparison<MCItemProperty> sortFunction)
        {
            m_MCItemProperty.Sort(sortFunction);
        }

        /// <summary>
        /// List.Contains calls the overridden Equals, so any record with the same ItemPropertyId
        /// matches, not just this instance. It scans the list, whereas Contains(Guid) is a
        /// dictionary lookup.
        /// </summary>
        public bool Contains(MCItemProperty MCItemProperty)
        {
            return m_MCItemProperty.Contains(MCItemProperty);
        }

        public bool Contains(Guid ItemPropertyId)
        {
            return m_MCItemPropertyDictionary.ContainsKey(ItemPropertyId);
        }

        /// <summary>
        /// The loop is bounded by the inherited Count but reads from the list, so the two must stay
        /// equal, as Add and Remove keep them. Declaring it new makes foreach over this type yield
        /// MCItemProperty.
        /// </summary>
        public new IEnumerator<MCItemProperty> GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        /// <summary>
        /// Yields the same items in the same order for callers that see only the non-generic
        /// IEnumerable.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        /// <summary>
        /// The columns are added without a type, so each defaults to string and every value is
        /// stored as text. For example, RecordId 42 becomes "42" and each Guid becomes its string
        /// form. Rows follow list order.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet ds = new DataSet("MCItemProperty");
            DataTable dt;
            DataRow dr;

            dt = new DataTable("MCItemProperty");
            dt.Columns.Add("RecordId");
            dt.Columns.Add("ItemPropertyId");
            dt.Columns.Add("ItemPropertyTypeId");
            dt.Columns.Add("ItemPropertyValueId");
            dt.Columns.Add("ItemId");


            foreach (MCItemProperty MCItemProperty in this)
            {
                dr = dt.NewRow();
                dr.ItemArray = new object[] {
                    MCItemProperty.RecordId, 
                    MCItemProperty.ItemPropertyId, 
                    MCItemProperty.ItemPropertyTypeId, 
                    MCItemProperty.ItemPropertyValueId, 
                    MCItemProperty.ItemId};
                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt);

            return ds;
        }
    }
}
//*****************************************
/// MCItemProperty
//*****************************************
namespace FenteVel.Database
{
    /// <summary>
    /// Exposes its five fields both as typed properties and through an enum-keyed indexer, and
    /// notes which fields changed after construction.
    /// </summary>
    public class MCItemProperty : Record
    {
        public const MCItemPropertyField RecordIdField = MCItemPropertyField.RecordId;
        public const MCItemPropertyField ItemPropertyIdField = MCItemPropertyField.ItemPropertyId;
        public const MCItemPropertyField ItemPropertyTypeIdField = MCItemPropertyField.ItemPropertyTypeId;
        public const MCItemPropertyField ItemPropertyValueIdField = MCItemPropertyField.ItemPropertyValueId;
        public const MCItemPropertyField ItemIdField = MCItemPropertyField.ItemId;

        private Model model;

		private int m_RecordId;
		private Guid m_ItemPropertyId;
		private Guid m_ItemPropertyTypeId;
		private Guid m_ItemPropertyValueId;
		private Guid m_ItemId;

        /// <summary>
        /// Holds one flag per field, indexed by the field's integer value, so the length 5 must
        /// match FieldCount. Only the property setters set a flag, and nothing in this class clears
        /// one.
        /// </summary>
        private bool[] isFieldChanged = new bool[5];

        /// <summary>
        /// Writes the backing fields directly instead of going through the properties, so a record
        /// built from stored values starts with every change flag false.
        /// </summary>
        internal MCItemProperty(  Model model
			, int pRecordId
			, Guid pItemPropertyId
			, Guid pItemPropertyTypeId
			, Guid pItemPropertyValueId
			, Guid pItemId)
        {
            this.model = model;

			this.m_RecordId = pRecordId;
			this.m_ItemPropertyId = pItemPropertyId;
			this.m_ItemPropertyTypeId = pItemPropertyTypeId;
			this.m_ItemPropertyValueId = pItemPropertyValueId;
			this.m_ItemId = pItemId;
        }

        /// <summary>
        /// All fields keep their default values and no flag is set. Values assigned later through
        /// the properties are flagged as changed.
        /// </summary>
        internal MCItemProperty(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// The field's integer value must be 0 to 4, or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal bool IsFieldChanged( MCItemPropertyField MCItemPropertyField )
        {
            return this.isFieldChanged[ (int)MCItemPropertyField ];
        }

        /// <summary>
        /// Names the field that RecordID returns, while KeyField below names the field behind
        /// KeyID.
        /// </summary>
        internal MCItemPropertyField AutoNumField
        {
            get 
            { 
                return MCItemPropertyField.RecordId; 
            }
        }

        internal MCItemPropertyField KeyField
        {
            get
            {
                return MCItemPropertyField.ItemPropertyId;
            }
        }

        internal int FieldCount
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// A field from any other enum type throws InvalidCastException. A null field throws
        /// NullReferenceException when the message calls GetType.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                if (!(field is MCItemPropertyField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCItemPropertyField not {0}", field.GetType().Name));
                return this[(MCItemPropertyField)field];
            }
            set
            {
                if (!(field is MCItemPropertyField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCItemPropertyField not {0}", field.GetType().Name));
                this[(MCItemPropertyField)field] = value;
            }
        }

        /// <summary>
        /// The getter boxes the value. The setter unboxes with an exact cast, so RecordId needs a
        /// boxed int, and a boxed long such as 5L throws InvalidCastException. Writes go through
        /// the public properties, so change flags are set as usual.
        /// </summary>
        internal object this[MCItemPropertyField MCItemPropertyField]
        {
            get
            {
                switch (MCItemPropertyField)
                {
                    case MCItemPropertyField.RecordId:
                          return this.RecordId;
                    case MCItemPropertyField.ItemPropertyId:
                          return this.ItemPropertyId;
                    case MCItemPropertyField.ItemPropertyTypeId:
                          return this.ItemPropertyTypeId;
                    case MCItemPropertyField.ItemPropertyValueId:
                          return this.ItemPropertyValueId;
                    case MCItemPropertyField.ItemId:
                          return this.ItemId;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCItemPropertyField cannot be {0}", (int)MCItemPropertyField));
                }
            }
            set
            {
                switch (MCItemPropertyField)
                {
                    case MCItemPropertyField.RecordId:
                        this.RecordId = (int)value;
                        break;
                    case MCItemPropertyField.ItemPropertyId:
                        this.ItemPropertyId = (Guid)value;
                        break;
                    case MCItemPropertyField.ItemPropertyTypeId:
                        this.ItemPropertyTypeId = (Guid)value;
                        break;
                    case MCItemPropertyField.ItemPropertyValueId:
                        this.ItemPropertyValueId = (Guid)value;
                        break;
                    case MCItemPropertyField.ItemId:
                        this.ItemId = (Guid)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCItemPropertyField cannot be {0}", (int)MCItemPropertyField));
                }
            }
        }

        public override object RecordID
        {
            get
            {
                return m_RecordId;
            }
        }

        /// <summary>
        /// The setter writes the backing field directly, so changing the key this way sets no
        /// change flag. A value that is not a Guid throws on the cast.
        /// </summary>
        public override object KeyID
        {
            get
            {
                return this.m_ItemPropertyId;
            }
            set
            {
                this.m_ItemPropertyId = (Guid)value;
            }
        }

        /// <summary>
        /// A flag is set only when the value differs. Setting RecordId from 3 to 3 leaves it false.
        /// Going from 3 to 4 sets it, and setting 3 again keeps it true.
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
                if (m_RecordId != value)
                    isFieldChanged[(int)MCItemPropertyField.RecordId] = true;
                
                m_RecordId = value;
            }
        }

        [Browsable(false)]
        public Guid ItemPropertyId
        {
            get
            {
                return this.m_ItemPropertyId;
            }
            set
            {
                if (m_ItemPropertyId != value)
                    isFieldChanged[(int)MCItemPropertyField.ItemPropertyId] = true;
                                
                this.m_ItemPropertyId = value;
            }
        }

        [Browsable(false)]
        public Guid ItemPropertyTypeId
        {
            get
            {
                return this.m_ItemPropertyTypeId;
            }
            set
            {
                if (m_ItemPropertyTypeId != value)
                    isFieldChanged[(int)MCItemPropertyField.ItemPropertyTypeId] = true;
                                
                this.m_ItemPropertyTypeId = value;
            }
        }

        [Browsable(false)]
        public Guid ItemPropertyValueId
        {
            get
            {
                return this.m_ItemPropertyValueId;
            }
            set
            {
                if (m_ItemPropertyValueId != value)
                    isFieldChanged[(int)MCItemPropertyField.ItemPropertyValueId] = true;
                                
                this.m_ItemPropertyValueId = value;
            }
        }

        [Browsable(false)]
        public Guid ItemId
        {
            get
            {
                return this.m_ItemId;
            }
            set
            {
                if (m_ItemId != value)
                    isFieldChanged[(int)MCItemPropertyField.ItemId] = true;
                                
                this.m_ItemId = value;
            }
        }

        /// <summary>
        /// Assigns the three non-identity fields through their properties, so each one that differs
        /// is flagged. RecordId and ItemPropertyId are left as they are.
        /// </summary>
        public void SetAllFields( Guid pItemPropertyTypeId, Guid pItemPropertyValueId, Guid pItemId )
        {
            this.ItemPropertyTypeId = pItemPropertyTypeId;
            this.ItemPropertyValueId = pItemPropertyValueId;
            this.ItemId = pItemId;
        }
    
        /// <summary>
        /// Two separate instances with the same ItemPropertyId compare equal. The collection's
        /// Contains(record) and its list removal depend on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if( obj is MCItemProperty)
                return ((MCItemProperty)obj).ItemPropertyId == ItemPropertyId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields each field's boxed value for the integer values 0 to FieldCount-1. Any of these
        /// that is not a defined case makes the indexer throw KeyNotFoundException.
        /// </summary>
        public new IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; ++i)
            {
                yield return this[(MCItemPropertyField)i];
            }
        }

        /// <summary>
        /// The hash is taken from the same id as Equals, so the two stay consistent. A record whose
        /// id changes while it sits in a hash-based set will no longer be found there.
        /// </summary>
        public override int GetHashCode()
        {
            return ItemPropertyId.GetHashCode();
        }
    }
}
