/*
 * Holds one server property row as an MCServerProperty record and groups such records in
 * MCServerPropertyCollection. Each record keeps nine fields, which can be reached through typed
 * properties or through indexers keyed by the MCServerPropertyField enum. A flag array notes which
 * fields a setter actually changed. The collection stores each record three times: in the base
 * RecordCollection, in a list that fixes order and positions, and in a dictionary keyed by
 * RecordId. Add and Remove update all three. GetDataSet walks the list in its current order to
 * build a one-table DataSet whose rows mirror the record fields.
 */
#region Namespaces

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;

#endregion

namespace FenteVel.Database
{
    /*************************************************************************/
    #region MCServerProperty

    public class MCServerProperty : Record
    {
        /// <summary>
        /// Fills every field directly rather than through the properties, so a record built this
        /// way starts with no field flagged as changed.
        /// </summary>
        internal MCServerProperty(Model model,
            int pRecordId,
            Guid pServerPropertyId,
            string pName,
            string pValue,
            ServerPropertyDataType pDataType,
            ServerPropertyType pPropertyType,
            bool pInherit,
            Guid pServerId,
            Guid pWorldId)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_ServerPropertyId = pServerPropertyId;
            m_Name = pName;
            m_Value = pValue;
            m_DataType = pDataType;
            m_PropertyType = pPropertyType;
            m_Inherit = pInherit;
            m_ServerId = pServerId;
            m_WorldId = pWorldId;
        }

        /// <summary>
        /// Leaves all fields at their defaults: RecordId 0, empty Guids, null strings, false
        /// Inherit and the zero value of each enum.
        /// </summary>
        internal MCServerProperty(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// One flag per field, indexed by the field's integer value in MCServerPropertyField. A
        /// flag turns true when a setter receives a different value, and nothing in this class
        /// turns it back, so setting Name from "a" to "b" and back to "a" leaves it true.
        /// </summary>
        private bool[] isFieldChanged = new bool[9];

        /// <summary>
        /// Throws IndexOutOfRangeException for any field whose integer value falls outside 0 to 8.
        /// </summary>
        internal bool IsFieldChanged(MCServerPropertyField MCServerPropertyField)
        { 
            return isFieldChanged[(int)MCServerPropertyField];
        }

        /// <summary>
        /// Both the key and the auto-numbered field are RecordId.
        /// </summary>
        internal MCServerPropertyField KeyField
        {
            get { return MCServerPropertyField.RecordId; }
        }

        internal MCServerPropertyField AutoNumField
        {
            get { return MCServerPropertyField.RecordId; }
        }

        /// <summary>
        /// Has to match the length of isFieldChanged and the number of values walked by
        /// GetEnumerator.
        /// </summary>
        internal int FieldCount
        {
            get { return 9; }
        }

        /// <summary>
        /// Lets base-class code address fields through a plain Enum. A value of any other enum type
        /// throws InvalidCastException, and a null field throws NullReferenceException when the
        /// message calls GetType.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                if(!(field is MCServerPropertyField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCServerPropertyField not {0}", field.GetType().Name));

                return this[(MCServerPropertyField)field];
                
            }
            set
            {
                if(!(field is MCServerPropertyField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCServerPropertyField not {0}", field.GetType().Name));

                this[(MCServerPropertyField)field] = value;
            }
        }

        /// <summary>
        /// Maps each enum value to its typed property, so reads and writes here get the same change
        /// tracking as direct property access. An undefined value such as (MCServerPropertyField)42
        /// reaches the default case and throws KeyNotFoundException naming that number.
        /// </summary>
        internal object this[MCServerPropertyField MCServerPropertyField]
        {
            get
            {
                switch(MCServerPropertyField)
                {   
                    case Database.MCServerPropertyField.RecordId: return RecordId;
                    case Database.MCServerPropertyField.ServerPropertyId: return ServerPropertyId;
                    case Database.MCServerPropertyField.Name: return Name;
                    case Database.MCServerPropertyField.Value: return Value;
                    case Database.MCServerPropertyField.DataType: return DataType;
                    case Database.MCServerPropertyField.PropertyType: return PropertyType;
                    case Database.MCServerPropertyField.Inherit: return Inherit;
                    case Database.MCServerPropertyField.ServerId: return ServerId;
                    case Database.MCServerPropertyField.WorldId: return WorldId;
                    default: throw new KeyNotFoundException(String.Format("Invalid field, MCServerPropertyField cannot be {0}", (int)MCServerPropertyField));
                }
            }
            // Each case unboxes to the property type, so a boxed value of another type throws
            // InvalidCastException and null throws NullReferenceException for the value-type
            // fields, while Name and Value accept null.
            set
            {
                switch(MCServerPropertyField)
                {   
                    case Database.MCServerPropertyField.RecordId: RecordId = (int)value; break;
                    case Database.MCServerPropertyField.ServerPropertyId: ServerPropertyId = (Guid)value; break;
                    case Database.MCServerPropertyField.Name: Name = (string)value; break;
                    case Database.MCServerPropertyField.Value: Value = (string)value; break;
                    case Database.MCServerPropertyField.DataType: DataType = (ServerPropertyDataType)value; break;
                    case Database.MCServerPropertyField.PropertyType: PropertyType = (ServerPropertyType)value; break;
                    case Database.MCServerPropertyField.Inherit: Inherit = (bool)value; break;
                    case Database.MCServerPropertyField.ServerId: ServerId = (Guid)value; break;
                    case Database.MCServerPropertyField.WorldId: WorldId = (Guid)value; break;
                    default: throw new KeyNotFoundException(String.Format("Invalid field, MCServerPropertyField cannot be {0}", (int)MCServerPropertyField));
                }
            }
        }

        /// <summary>
        /// Returns the stored RecordId boxed as object.
        /// </summary>
        public override object RecordID
        {
            get { return m_RecordId; }
        }

        public override object KeyID
        {
            get { return m_RecordId; }
            // Writes m_RecordId directly and skips the RecordId setter, so this path does not flag
            // RecordId as changed. The value must be a boxed int, since a boxed long or short
            // fails the unboxing cast.
            set
            {
                m_RecordId = (int)value;
            }
        }
        /// <summary>
        /// The constants ending in Field name each field's enum value for use with the indexers and
        /// IsFieldChanged.
        /// </summary>
        public const MCServerPropertyField RecordIdField = MCServerPropertyField.RecordId;

        [Browsable(false)]
        public int RecordId
        {
            get
            {
                return m_RecordId;
            }
            set
            {
                // Flags only a real change; assigning the current value leaves the flag as it was.
                if(m_RecordId != value)
                    isFieldChanged[(int)MCServerPropertyField.RecordId] = true;

                m_RecordId = value;
            }
        }
        public const MCServerPropertyField ServerPropertyIdField = MCServerPropertyField.ServerPropertyId;

        [Browsable(false)]
        public Guid ServerPropertyId
        {
            get
            {
                return m_ServerPropertyId;
            }
            set
            {
                if(m_ServerPropertyId != value)
                    isFieldChanged[(int)MCServerPropertyField.ServerPropertyId] = true;

                m_ServerPropertyId = value;
            }
        }
        public const MCServerPropertyField NameField = MCServerPropertyField.Name;

        [Browsable(false)]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // does not flag Name.
                if(m_Name != value)
                    isFieldChanged[(int)MCServerPropertyField.Name] = true;

                m_Name = value;
            }
        }
        public const MCServerPropertyField ValueField = MCServerPropertyField.Value;

        [Browsable(false)]
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                if(m_Value != value)
                    isFieldChanged[(int)MCServerPropertyField.Value] = true;

                m_Value = value;
            }
        }
        public const MCServerPropertyField DataTypeField = MCServerPropertyField.DataType;

        [Browsable(false)]
        public ServerPropertyDataType DataType
        {
            get
            {
                return m_DataType;
            }
            set
            {
                if(m_DataType != value)
                    isFieldChanged[(int)MCServerPropertyField.DataType] = true;

                m_DataType = value;
            }
        }
        public const MCServerPropertyField PropertyTypeField = MCServerPropertyField.PropertyType;

        [Browsable(false)]
        public ServerPropertyType PropertyType
        {
            get
            {
                return m_PropertyType;
            }
            set
            {
                if(m_PropertyType != value)
                    isFieldChanged[(int)MCServerPropertyField.PropertyType] = true;

                m_PropertyType = value;
            }
        }
        public const MCServerPropertyField InheritField = MCServerPropertyField.Inherit;

        [Browsable(false)]
        public bool Inherit
        {
            get
            {
                return m_Inherit;
            }
            set
            {
                if(m_Inherit != value)
                    isFieldChanged[(int)MCServerPropertyField.Inherit] = true;

                m_Inherit = value;
            }
        }
        public const MCServerPropertyField ServerIdField = MCServerPropertyField.ServerId;

        [Browsable(false)]
        public Guid ServerId
        {
            get
            {
                return m_ServerId;
            }
            set
            {
                if(m_ServerId != value)
                    isFieldChanged[(int)MCServerPropertyField.ServerId] = true;

                m_ServerId = value;
            }
        }
        public const MCServerPropertyField WorldIdField = MCServerPropertyField.WorldId;

        [Browsable(false)]
        public Guid WorldId
        {
            get
            {
                return m_WorldId;
            }
            set
            {
                if(m_WorldId != value)
                    isFieldChanged[(int)MCServerPropertyField.WorldId] = true;

                m_WorldId = value;
            }
        }

        private Model model;

        private int m_RecordId;
        private Guid m_ServerPropertyId;
        private string m_Name;
        private string m_Value;
        private ServerPropertyDataType m_DataType;
        private ServerPropertyType m_PropertyType;
        private bool m_Inherit;
        private Guid m_ServerId;
        private Guid m_WorldId;

        /// <summary>
        /// Goes through each property setter, so every field whose new value differs gets flagged;
        /// RecordId is left as it is.
        /// </summary>
        public void SetAllFields(Guid pServerPropertyId,
            string pName,
            string pValue,
            ServerPropertyDataType pDataType,
            ServerPropertyType pPropertyType,
            bool pInherit,
            Guid pServerId,
            Guid pWorldId)
        {
            ServerPropertyId = pServerPropertyId;
            Name = pName;
            Value = pValue;
            DataType = pDataType;
            PropertyType = pPropertyType;
            Inherit = pInherit;
            ServerId = pServerId;
            WorldId = pWorldId;
        }

        /// <summary>
        /// Two MCServerProperty instances are equal when their RecordId values match, whatever
        /// their other fields hold, so two records still at the default RecordId 0 compare equal.
        /// List.Contains and List.Remove in the collection rely on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj is MCServerProperty)
                return (obj as MCServerProperty).RecordId == RecordId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields the nine field values in enum order from 0 to 8 through the field indexer, boxing
        /// the value types.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for(int i = 0; i < FieldCount; i++)
                yield return this[(MCServerPropertyField)i];
        }

        /// <summary>
        /// Hashes RecordId alone, in line with Equals, so the hash changes whenever RecordId does.
        /// </summary>
        public override int GetHashCode()
        {
            return RecordId.GetHashCode();
        }
    }

    #endregion

    /*************************************************************************/
    #region MCServerPropertyCollection

    public class MCServerPropertyCollection : RecordCollection, IEnumerable<MCServerProperty>
    {
        /// <summary>
        /// Holds records in insertion order, or in the order left by the last Sort. GetByIndex and
        /// both enumerators read positions from here.
        /// </summary>
        private List<MCServerProperty> m_MCServerProperty;
        /// <summary>
        /// Finds records by the RecordId each had when Add ran.
        /// </summary>
        private Dictionary<int, MCServerProperty> m_MCServerPropertyDictionary;

        public MCServerPropertyCollection()
        {
            m_MCServerProperty = new List<MCServerProperty>();
            m_MCServerPropertyDictionary = new Dictionary<int, MCServerProperty>();
        }

        /// <summary>
        /// The index must lie within the list, or List throws ArgumentOutOfRangeException.
        /// </summary>
        public MCServerProperty GetByIndex(int index)
        {
            return m_MCServerProperty[index];
        }

        /// <summary>
        /// Looks up by RecordId, not by position; a missing id throws KeyNotFoundException.
        /// </summary>
        public MCServerProperty this[int RecordId]
        {
            get
            { 
                return m_MCServerPropertyDictionary[RecordId];
            }
        }

        /// <summary>
        /// Keeps the base collection, the list and the dictionary in step. A RecordId already
        /// present makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public void Add(MCServerProperty MCServerProperty)
        {
            base.Add(MCServerProperty);
            m_MCServerProperty.Add(MCServerProperty);
            m_MCServerPropertyDictionary.Add(MCServerProperty.RecordId, MCServerProperty);
        }

        /// <summary>
        /// Removes by the record's current RecordId, so the dictionary entry goes only if RecordId
        /// has not changed since Add. List.Remove drops the first element equal by RecordId.
        /// </summary>
        public void Remove(MCServerProperty MCServerProperty)
        {
            base.Remove(MCServerProperty);
            m_MCServerProperty.Remove(MCServerProperty);
            m_MCServerPropertyDictionary.Remove(MCServerProperty.RecordId);
        }

        /// <summary>
        /// Reorders only the list, so positions seen by GetByIndex and by enumeration change, while
        /// RecordId lookups stay as they were.
        /// </summary>
        public void Sort(Comparison<MCServerProperty> sortFunction)
        {
            m_MCServerProperty.Sort(sortFunction);
        }

        /// <summary>
        /// Uses the record's Equals, so any instance with the same RecordId counts as contained.
        /// </summary>
        public bool Contains(MCServerProperty MCServerProperty)
        {
            return m_MCServerProperty.Contains(MCServerProperty);
        }

        public bool Contains(int RecordId)
        {
            return m_MCServerPropertyDictionary.ContainsKey(RecordId);
        }

        /// <summary>
        /// Walks positions up to the base Count and reads each one from the list, so the two counts
        /// have to agree.
        /// </summary>
        public IEnumerator<MCServerProperty> GetEnumerator()
        {
            for(int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            for(int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        /// <summary>
        /// The columns are given no data type, so DataTable makes each one a string column and
        /// every value is stored as text. Rows follow the list's current order.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet ds = new DataSet("MCServerProperty");
            DataTable dataTable = new DataTable("MCServerProperty");

            dataTable.Columns.Add("RecordId");
            dataTable.Columns.Add("ServerPropertyId");
            dataTable.Columns.Add("Name");
            dataTable.Columns.Add("Value");
            dataTable.Columns.Add("DataType");
            dataTable.Columns.Add("PropertyType");
            dataTable.Columns.Add("Inherit");
            dataTable.Columns.Add("ServerId");
            dataTable.Columns.Add("WorldId");
            
            DataRow dataRow;
            foreach(MCServerProperty dataObject in this)
            {
                dataRow = dataTable.NewRow();
                dataRow.ItemArray =
                    new object[] {
                        dataObject.RecordId,
                        dataObject.ServerPropertyId,
                        dataObject.Name,
                        dataObject.Value,
                        dataObject.DataType,
                        dataObject.PropertyType,
                        dataObject.Inherit,
                        dataObject.ServerId,
                        dataObject.WorldId}; 
                dataTable.Rows.Add(dataRow);
            }

            ds.Tables.Add(dataTable);
            return ds;
        }
    }

    #endregion
}
