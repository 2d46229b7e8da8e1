/*
 * Keeps in-memory records that each hold an integer record id, a Guid key (ItemPropertyValueId)
 * and a string, plus a collection for these records. The setters record which fields changed, and
 * an enum-keyed indexer lets shared code read and write fields generically. The collection stores
 * each record three times in step: in the inherited RecordCollection, in a list that defines
 * order, and in a dictionary keyed by ItemPropertyValueId. The key must be set before Add and must
 * not change while the record is held. GetDataSet turns the collection into one three-column
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
//*****************************************
/// MCItemPropertyValueCollection
//*****************************************
namespace FenteVel.Database
{
    /// <summary>
    /// Add and Remove update the inherited storage, the list and the dictionary together. Sort
    /// changes only the list.
    /// </summary>
    public class MCItemPropertyValueCollection : RecordCollection, IEnumerable<MCItemPropertyValue>
    {
        private List<MCItemPropertyValue> m_MCItemPropertyValue;
        /// <summary>
        /// Entries are keyed by ItemPropertyValueId as it stood when the record was added.
        /// </summary>
        private Dictionary<Guid, MCItemPropertyValue> m_MCItemPropertyValueDictionary;
        
        public MCItemPropertyValueCollection()
        {
            m_MCItemPropertyValue = new List<MCItemPropertyValue>();
            m_MCItemPropertyValueDictionary = new Dictionary<Guid, MCItemPropertyValue>();
        }

        /// <summary>
        /// Follows list order, which Sort can change. An invalid index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MCItemPropertyValue GetByIndex(int index)
        {
            return m_MCItemPropertyValue[index];
        }

        /// <summary>
        /// A missing id throws KeyNotFoundException. Check with Contains(Guid) when the id may be
        /// absent.
        /// </summary>
        public MCItemPropertyValue this[Guid ItemPropertyValueId]
        {
            get
            {
                return m_MCItemPropertyValueDictionary[ItemPropertyValueId];
            }
        }
        
        /// <summary>
        /// ItemPropertyValueId must be set and not already used in this collection, since
        /// Dictionary.Add throws ArgumentException on a duplicate.
        /// </summary>
        public void Add(MCItemPropertyValue MCItemPropertyValue)
        {
            base.Add(MCItemPropertyValue);
            
            this.m_MCItemPropertyValue.Add(MCItemPropertyValue);

            this.m_MCItemPropertyValueDictionary.Add(MCItemPropertyValue.ItemPropertyValueId, MCItemPropertyValue);
        }
        
        /// <summary>
        /// The dictionary is searched by the record's current key, so that key must be unchanged
        /// since Add. An absent record leaves the list and dictionary untouched without throwing.
        /// </summary>
        public void Remove(MCItemPropertyValue MCItemPropertyValue)
        {
            
            base.Remove(MCItemPropertyValue);

            this.m_MCItemPropertyValue.Remove(MCItemPropertyValue);

            this.m_MCItemPropertyValueDictionary.Remove(MCItemPropertyValue.ItemPropertyValueId);
        }
        
        /// <summary>
        /// Changes the order seen by GetByIndex, enumeration and GetDataSet. Lookups by id are not
        /// affected.
        /// </summary>
        public void Sort(Comparison<MCItemPropertyValue> sortFunction)
        {
            m_MCItemPropertyValue.Sort(sortFunction);
        }

        /// <summary>
        /// The list search uses the overridden Equals, so any record with the same
        /// ItemPropertyValueId counts as contained.
        /// </summary>
        public bool Contains(MCItemPropertyValue MCItemPropertyValue)
        {
            return m_MCItemPropertyValue.Contains(MCItemPropertyValue);
        }

        public bool Contains(Guid ItemPropertyValueId)
        {
            return m_MCItemPropertyValueDictionary.ContainsKey(ItemPropertyValueId);
        }

        /// <summary>
        /// The inherited Count bounds the loop while items come from the list, so the two sizes
        /// must match. New hides the base enumerator to yield typed records.
        /// </summary>
        public new IEnumerator<MCItemPropertyValue> GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        /// <summary>
        /// Produces the same order as the generic enumerator for non-generic callers.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this.GetByIndex(i);
            }
        }

        /// <summary>
        /// Untyped columns default to string, so RecordId 5 is stored as "5" and the key as its
        /// Guid text. Rows follow list order.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet ds = new DataSet("MCItemPropertyValue");
            DataTable dt;
            DataRow dr;

            dt = new DataTable("MCItemPropertyValue");
            dt.Columns.Add("RecordId");
            dt.Columns.Add("ItemPropertyValueId");
            dt.Columns.Add("Value");


            foreach (MCItemPropertyValue MCItemPropertyValue in this)
            {
                dr = dt.NewRow();
                dr.ItemArray = new object[] {
                    MCItemPropertyValue.RecordId, 
                    MCItemPropertyValue.ItemPropertyValueId, 
                    MCItemPropertyValue.Value};
                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt);

            return ds;
        }
    }
}
//*****************************************
/// MCItemPropertyValue
//*****************************************
namespace FenteVel.Database
{
    /// <summary>
    /// Has three fields with change tracking and generic access through MCItemPropertyValueField.
    /// </summary>
    public class MCItemPropertyValue : Record
    {
        public const MCItemPropertyValueField RecordIdField = MCItemPropertyValueField.RecordId;
        public const MCItemPropertyValueField ItemPropertyValueIdField = MCItemPropertyValueField.ItemPropertyValueId;
        public const MCItemPropertyValueField ValueField = MCItemPropertyValueField.Value;

        private Model model;

		private int m_RecordId;
		private Guid m_ItemPropertyValueId;
		private String m_Value;

        /// <summary>
        /// Holds one flag per field, indexed by the field's integer value, so its length 3 must
        /// match FieldCount. Setters only set flags, and nothing here clears them.
        /// </summary>
        private bool[] isFieldChanged = new bool[3];

        /// <summary>
        /// Fills the backing fields directly, so a record loaded this way reports no changed
        /// fields.
        /// </summary>
        internal MCItemPropertyValue(  Model model
			, int pRecordId
			, Guid pItemPropertyValueId
			, String pValue)
        {
            this.model = model;

			this.m_RecordId = pRecordId;
			this.m_ItemPropertyValueId = pItemPropertyValueId;
			this.m_Value = pValue;
        }

        /// <summary>
        /// Leaves all fields at their defaults. Later property assignments are flagged.
        /// </summary>
        internal MCItemPropertyValue(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// The field's integer value must be 0, 1 or 2, or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal bool IsFieldChanged( MCItemPropertyValueField MCItemPropertyValueField )
        {
            return this.isFieldChanged[ (int)MCItemPropertyValueField ];
        }

        internal MCItemPropertyValueField AutoNumField
        {
            get 
            { 
                return MCItemPropertyValueField.RecordId; 
            }
        }

        internal MCItemPropertyValueField KeyField
        {
            get
            {
                return MCItemPropertyValueField.ItemPropertyValueId;
            }
        }

        internal int FieldCount
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// A different enum type throws InvalidCastException, and a null field throws
        /// NullReferenceException from GetType.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                if (!(field is MCItemPropertyValueField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCItemPropertyValueField not {0}", field.GetType().Name));
                return this[(MCItemPropertyValueField)field];
            }
            set
            {
                if (!(field is MCItemPropertyValueField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCItemPropertyValueField not {0}", field.GetType().Name));
                this[(MCItemPropertyValueField)field] = value;
            }
        }

        /// <summary>
        /// The setter needs an exact boxed int for RecordId and a Guid for the key, while Value
        /// takes a string or null. Writes go through the properties, so flags stay accurate.
        /// </summary>
        internal object this[MCItemPropertyValueField MCItemPropertyValueField]
        {
            get
            {
                switch (MCItemPropertyValueField)
                {
                    case MCItemPropertyValueField.RecordId:
                          return this.RecordId;
                    case MCItemPropertyValueField.ItemPropertyValueId:
                          return this.ItemPropertyValueId;
                    case MCItemPropertyValueField.Value:
                          return this.Value;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCItemPropertyValueField cannot be {0}", (int)MCItemPropertyValueField));
                }
            }
            set
            {
                switch (MCItemPropertyValueField)
                {
                    case MCItemPropertyValueField.RecordId:
                        this.RecordId = (int)value;
                        break;
                    case MCItemPropertyValueField.ItemPropertyValueId:
                        this.ItemPropertyValueId = (Guid)value;
                        break;
                    case MCItemPropertyValueField.Value:
                        this.Value = (String)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCItemPropertyValueField cannot be {0}", (int)MCItemPropertyValueField));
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
        /// This setter changes the key without setting its change flag. A non-Guid value throws on
        /// the cast.
        /// </summary>
        public override object KeyID
        {
            get
            {
                return this.m_ItemPropertyValueId;
            }
            set
            {
                this.m_ItemPropertyValueId = (Guid)value;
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
                if (m_RecordId != value)
                    isFieldChanged[(int)MCItemPropertyValueField.RecordId] = true;
                
                m_RecordId = value;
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
                    isFieldChanged[(int)MCItemPropertyValueField.ItemPropertyValueId] = true;
                                
                this.m_ItemPropertyValueId = value;
            }
        }

        /// <summary>
        /// Strings are compared by content, so reassigning equal text leaves the flag false, while
        /// a change such as "x" to null sets it.
        /// </summary>
        [Browsable(false)]
        public String Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                if (m_Value != value)
                    isFieldChanged[(int)MCItemPropertyValueField.Value] = true;
                                
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Only Value is assigned, through its property, so it is flagged only if it differs.
        /// </summary>
        public void SetAllFields( String pValue )
        {
            this.Value = pValue;
        }
    
        /// <summary>
        /// Two records are equal when their ItemPropertyValueId matches. Collection searches and
        /// removals depend on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if( obj is MCItemPropertyValue)
                return ((MCItemPropertyValue)obj).ItemPropertyValueId == ItemPropertyValueId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields the boxed values for field integers 0 to 2 in that order, using the indexer's
        /// switch.
        /// </summary>
        public new IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; ++i)
            {
                yield return this[(MCItemPropertyValueField)i];
            }
        }

        /// <summary>
        /// The hash follows the same key as Equals. A record whose key changes inside a hash-based
        /// set is no longer found there.
        /// </summary>
        public override int GetHashCode()
        {
            return ItemPropertyValueId.GetHashCode();
        }
    }
}
