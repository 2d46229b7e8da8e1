/*
 * Keeps in-memory records that each hold an integer record id, a Guid key (ItemPropertyTypeId), a
 * string, an integer sort value and a PropertyDataType. It also provides a collection for these
 * records. Each record flags the fields its setters change and offers enum-keyed generic field
 * access for shared code. The collection keeps the inherited storage, an ordered list and a
 * dictionary keyed by ItemPropertyTypeId in step. It can export everything as a single DataSet
 * table. A record's key must be final before it is added, because the dictionary keeps the key it
 * saw at that time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
//*****************************************
/// MCItemPropertyTypeCollection
//*****************************************
namespace FenteVel.Database
{
    /// <summary>
    /// Add and Remove keep the base storage, the list and the dictionary aligned. Sort reorders the
    /// list alone.
    /// </summary>
    public class MCItemPropertyTypeCollection : RecordCollection, IEnumerable<MCItemPropertyType>
    {
        private List<MCItemPropertyType> m_MCItemPropertyType;
        /// <summary>
        /// The key is the ItemPropertyTypeId the record had at Add time. Later changes to that
        /// property leave the old key here.
        /// </summary>
        private Dictionary<Guid, MCItemPropertyType> m_MCItemPropertyTypeDictionary;
        
        public MCItemPropertyTypeCollection()
        {
            m_MCItemPropertyType = new List<MCItemPropertyType>();
            m_MCItemPropertyTypeDictionary = new Dictionary<Guid, MCItemPropertyType>();
        }

        /// <summary>
        /// Returns records in list order, which Sort can change. An out-of-range index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MCItemPropertyType GetByIndex(int index)
        {
            return m_MCItemPropertyType[index];
        }

        /// <summary>
        /// An unknown id throws KeyNotFoundException instead of returning null.
        /// </summary>
        public MCItemPropertyType this[Guid ItemPropertyTypeId]
        {
            get
            {
                return m_MCItemPropertyTypeDictionary[ItemPropertyTypeId];
            }
        }
        
        /// <summary>
        /// A second record with an ItemPropertyTypeId already present makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        public void Add(MCItemPropertyType MCItemPropertyType)
        {
            base.Add(MCItemPropertyType);
            
            this.m_MCItemPropertyType.Add(MCItemPropertyType);

            this.m_MCItemPropertyTypeDictionary.Add(MCItemPropertyType.ItemPropertyTypeId, MCItemPropertyType);
        }
        
        /// <summary>
        /// The dictionary is cleared by the record's current ItemPropertyTypeId, so that id must
        /// match the one used at Add. For absent records, the list and dictionary calls do nothing.
        /// </summary>
        public void Remove(MCItemPropertyType MCItemPropertyType)
        {
            
            base.Remove(MCItemPropertyType);

            this.m_MCItemPropertyType.Remove(MCItemPropertyType);

            this.m_MCItemPropertyTypeDictionary.Remove(MCItemPropertyType.ItemPropertyTypeId);
        }
        
        /// <summary>
        /// Affects GetByIndex, enumeration and GetDataSet row order. Lookups by id do not depend on
        /// order.
        /// </summary>
        public void Sort(Comparison<MCItemPropertyType> sortFunction)
        {
            m_MCItemPropertyType.Sort(sortFunction);
        }

        /// <summary>
        /// Matches by ItemPropertyTypeId through the overridden Equals, using a linear scan.
        /// Contains(Guid) uses the dictionary instead.
        /// </summary>
        public bool Contains(MCItemPropertyType MCItemPropertyType)
        {
            return m_MCItemPropertyType.Contains(MCItemPropertyType);
        }

        public bool Contains(Guid ItemPropertyTypeId)
        {
            return m_MCItemPropertyTypeDictionary.ContainsKey(ItemPropertyTypeId);
        }

        /// <summary>
        /// Counts up to the inherited Count while reading the list, which relies on Add and Remove
        /// keeping both sizes equal. New hides the base enumerator so foreach yields
        /// MCItemPropertyType.
        /// </summary>
        public new IEnumerator<MCItemPropertyType> GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        /// <summary>
        /// Gives the same sequence as the generic enumerator for non-generic callers.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        /// <summary>
        /// Every column is untyped and so defaults to string. For example, SortKey 10 is stored as
        /// "10", and PropertyDataType is stored as its text form. Rows appear in list order.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet ds = new DataSet("MCItemPropertyType");
            DataTable dt;
            DataRow dr;

            dt = new DataTable("MCItemPropertyType");
            dt.Columns.Add("RecordId");
            dt.Columns.Add("ItemPropertyTypeId");
            dt.Columns.Add("Name");
            dt.Columns.Add("SortKey");
            dt.Columns.Add("PropertyDataType");


            foreach (MCItemPropertyType MCItemPropertyType in this)
            {
                dr = dt.NewRow();
                dr.ItemArray = new object[] {
                    MCItemPropertyType.RecordId, 
                    MCItemPropertyType.ItemPropertyTypeId, 
                    MCItemPropertyType.Name, 
                    MCItemPropertyType.SortKey, 
                    MCItemPropertyType.PropertyDataType};
                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt);

            return ds;
        }
    }
}
//*****************************************
/// MCItemPropertyType
//*****************************************
namespace FenteVel.Database
{
    /// <summary>
    /// Has five fields with per-field change tracking and generic access keyed by
    /// MCItemPropertyTypeField.
    /// </summary>
    public class MCItemPropertyType : Record
    {
        public const MCItemPropertyTypeField RecordIdField = MCItemPropertyTypeField.RecordId;
        public const MCItemPropertyTypeField ItemPropertyTypeIdField = MCItemPropertyTypeField.ItemPropertyTypeId;
        public const MCItemPropertyTypeField NameField = MCItemPropertyTypeField.Name;
        public const MCItemPropertyTypeField SortKeyField = MCItemPropertyTypeField.SortKey;
        public const MCItemPropertyTypeField PropertyDataTypeField = MCItemPropertyTypeField.PropertyDataType;

        private Model model;

		private int m_RecordId;
		private Guid m_ItemPropertyTypeId;
		private String m_Name;
		private int m_SortKey;
		private PropertyDataType m_PropertyDataType;

        /// <summary>
        /// Holds one flag per field at the field's integer value, sized to match FieldCount of 5.
        /// Setters only ever set flags to true, and nothing in this class resets them.
        /// </summary>
        private bool[] isFieldChanged = new bool[5];

        /// <summary>
        /// Assigns backing fields directly, so loading stored values does not mark any field
        /// changed.
        /// </summary>
        internal MCItemPropertyType(  Model model
			, int pRecordId
			, Guid pItemPropertyTypeId
			, String pName
			, int pSortKey
			, PropertyDataType pPropertyDataType)
        {
            this.model = model;

			this.m_RecordId = pRecordId;
			this.m_ItemPropertyTypeId = pItemPropertyTypeId;
			this.m_Name = pName;
			this.m_SortKey = pSortKey;
			this.m_PropertyDataType = pPropertyDataType;
        }

        /// <summary>
        /// Leaves every field at its default with no flags set. Later assignments through the
        /// properties are tracked.
        /// </summary>
        internal MCItemPropertyType(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// The field's integer value must lie in 0 to 4, or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal bool IsFieldChanged( MCItemPropertyTypeField MCItemPropertyTypeField )
        {
            return this.isFieldChanged[ (int)MCItemPropertyTypeField ];
        }

        /// <summary>
        /// Identifies the field RecordID returns, just as KeyField below identifies the field
        /// behind KeyID.
        /// </summary>
        internal MCItemPropertyTypeField AutoNumField
        {
            get 
            { 
                return MCItemPropertyTypeField.RecordId; 
            }
        }

        internal MCItemPropertyTypeField KeyField
        {
            get
            {
                return MCItemPropertyTypeField.ItemPropertyTypeId;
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
        /// Rejects fields of any other enum type with InvalidCastException. A null field fails with
        /// NullReferenceException while the message is built.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                if (!(field is MCItemPropertyTypeField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCItemPropertyTypeField not {0}", field.GetType().Name));
                return this[(MCItemPropertyTypeField)field];
            }
            set
            {
                if (!(field is MCItemPropertyTypeField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCItemPropertyTypeField not {0}", field.GetType().Name));
                this[(MCItemPropertyTypeField)field] = value;
            }
        }

        /// <summary>
        /// The setter unboxes by exact type: RecordId and SortKey need a boxed int, and
        /// ItemPropertyTypeId needs a Guid. Name accepts null or a string. Anything else throws
        /// InvalidCastException. Assignments go through the properties, so flags are kept.
        /// </summary>
        internal object this[MCItemPropertyTypeField MCItemPropertyTypeField]
        {
            get
            {
                switch (MCItemPropertyTypeField)
                {
                    case MCItemPropertyTypeField.RecordId:
                          return this.RecordId;
                    case MCItemPropertyTypeField.ItemPropertyTypeId:
                          return this.ItemPropertyTypeId;
                    case MCItemPropertyTypeField.Name:
                          return this.Name;
                    case MCItemPropertyTypeField.SortKey:
                          return this.SortKey;
                    case MCItemPropertyTypeField.PropertyDataType:
                          return this.PropertyDataType;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCItemPropertyTypeField cannot be {0}", (int)MCItemPropertyTypeField));
                }
            }
            set
            {
                switch (MCItemPropertyTypeField)
                {
                    case MCItemPropertyTypeField.RecordId:
                        this.RecordId = (int)value;
                        break;
                    case MCItemPropertyTypeField.ItemPropertyTypeId:
                        this.ItemPropertyTypeId = (Guid)value;
                        break;
                    case MCItemPropertyTypeField.Name:
                        this.Name = (String)value;
                        break;
                    case MCItemPropertyTypeField.SortKey:
                        this.SortKey = (int)value;
                        break;
                    case MCItemPropertyTypeField.PropertyDataType:
                        this.PropertyDataType = (PropertyDataType)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCItemPropertyTypeField cannot be {0}", (int)MCItemPropertyTypeField));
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
        /// Writing the key here skips the ItemPropertyTypeId change flag. A non-Guid value throws
        /// on the cast.
        /// </summary>
        public override object KeyID
        {
            get
            {
                return this.m_ItemPropertyTypeId;
            }
            set
            {
                this.m_ItemPropertyTypeId = (Guid)value;
            }
        }

        /// <summary>
        /// A flag is set only when the new value differs, so assigning the current value leaves the
        /// field unchanged.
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
                    isFieldChanged[(int)MCItemPropertyTypeField.RecordId] = true;
                
                m_RecordId = value;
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
                    isFieldChanged[(int)MCItemPropertyTypeField.ItemPropertyTypeId] = true;
                                
                this.m_ItemPropertyTypeId = value;
            }
        }

        /// <summary>
        /// String inequality compares contents, so assigning an equal but separate string does not
        /// flag the field, while changing from "A" to null does.
        /// </summary>
        [Browsable(false)]
        public String Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                if (m_Name != value)
                    isFieldChanged[(int)MCItemPropertyTypeField.Name] = true;
                                
                this.m_Name = value;
            }
        }

        [Browsable(false)]
        public int SortKey
        {
            get
            {
                return m_SortKey;
            }
            set
            {
                if (m_SortKey != value)
                    isFieldChanged[(int)MCItemPropertyTypeField.SortKey] = true;
                
                m_SortKey = value;
            }
        }

        [Browsable(false)]
        public PropertyDataType PropertyDataType
        {
            get
            {
                return this.m_PropertyDataType;
            }
            set
            {
                if (m_PropertyDataType != value)
                    isFieldChanged[(int)MCItemPropertyTypeField.PropertyDataType] = true;
                                
                this.m_PropertyDataType = value;
            }
        }

        /// <summary>
        /// Goes through the properties so each differing value is flagged. The record id and key
        /// are not touched.
        /// </summary>
        public void SetAllFields( String pName, int pSortKey, PropertyDataType pPropertyDataType )
        {
            this.Name = pName;
            this.SortKey = pSortKey;
            this.PropertyDataType = pPropertyDataType;
        }
    
        /// <summary>
        /// Equality depends only on ItemPropertyTypeId, so two instances with the same id are
        /// treated as the same record by list searches.
        /// </summary>
        public override bool Equals(object obj)
        {
            if( obj is MCItemPropertyType)
                return ((MCItemPropertyType)obj).ItemPropertyTypeId == ItemPropertyTypeId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields the boxed value of each field for integer values 0 to 4 of
        /// MCItemPropertyTypeField, using the indexer's switch.
        /// </summary>
        public new IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; ++i)
            {
                yield return this[(MCItemPropertyTypeField)i];
            }
        }

        /// <summary>
        /// The hash is derived from the same key as Equals. Changing the key while the record sits
        /// in a hash-based set hides it there.
        /// </summary>
        public override int GetHashCode()
        {
            return ItemPropertyTypeId.GetHashCode();
        }
    }
}
