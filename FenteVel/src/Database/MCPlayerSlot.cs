/*
 * Defines a player-slot record, with a name, two chest positions as X/Y/Z integers, an occupied
 * flag and a world id, and a collection that holds such records. The record keeps a per-field
 * change flag that its property setters raise, and every generic path (the Enum indexer, the typed
 * indexer, SetAllFields) writes through those setters. The collection keeps each record in three
 * places: the base collection, a list that fixes order for index access and enumeration, and a
 * dictionary keyed by PlayerSlotId for lookup. GetDataSet flattens the collection into a DataSet
 * with one row per record.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace FenteVel.Database
{
    public class MCPlayerSlot : Record
    {
        /// <summary>
        /// Public constant aliases of the field enum values, so callers can name a field through
        /// this class.
        /// </summary>
        public const MCPlayerSlotField RecordIdField = MCPlayerSlotField.RecordId;
        public const MCPlayerSlotField PlayerSlotIdField = MCPlayerSlotField.PlayerSlotId;
        public const MCPlayerSlotField NameField = MCPlayerSlotField.Name;
        public const MCPlayerSlotField InboundChestXField = MCPlayerSlotField.InboundChestX;
        public const MCPlayerSlotField InboundChestYField = MCPlayerSlotField.InboundChestY;
        public const MCPlayerSlotField InboundChestZField = MCPlayerSlotField.InboundChestZ;
        public const MCPlayerSlotField OutboundChestXField = MCPlayerSlotField.OutboundChestX;
        public const MCPlayerSlotField OutboundChestYField = MCPlayerSlotField.OutboundChestY;
        public const MCPlayerSlotField OutboundChestZField = MCPlayerSlotField.OutboundChestZ;
        public const MCPlayerSlotField IsOccupiedField = MCPlayerSlotField.IsOccupied;
        public const MCPlayerSlotField WorldIdField = MCPlayerSlotField.WorldId;
        /// <summary>
        /// Only ever assigned in the constructors here; no member shown reads it back.
        /// </summary>
        private Model model;
        int m_RecordId;
        Guid m_PlayerSlotId;
        String m_Name;
        int m_InboundChestX;
        int m_InboundChestY;
        int m_InboundChestZ;
        int m_OutboundChestX;
        int m_OutboundChestY;
        int m_OutboundChestZ;
        bool m_IsOccupied;
        Guid m_WorldId;
        /// <summary>
        /// One change flag per field, indexed by the field enum's numeric value, so its length must
        /// match FieldCount (11). A flag is raised only when a setter receives a different value,
        /// and nothing in this class lowers it again: setting InboundChestX from 5 to 7 raises it,
        /// and setting it back to 5 leaves it raised.
        /// </summary>
        private bool[] isFieldChanged = new bool[11]; 

        /// <summary>
        /// Writes the backing fields directly rather than through the properties, so a record built
        /// from stored values starts with every change flag false.
        /// </summary>
        internal MCPlayerSlot(Model model, int pRecordId, Guid pPlayerSlotId, String pName, int pInboundChestX, int pInboundChestY, int pInboundChestZ, int pOutboundChestX, int pOutboundChestY, int pOutboundChestZ, bool pIsOccupied, Guid pWorldId)
        {
            this.model = model;
            this.m_RecordId = pRecordId;
            this.m_PlayerSlotId = pPlayerSlotId;
            this.m_Name = pName;
            this.m_InboundChestX = pInboundChestX;
            this.m_InboundChestY = pInboundChestY;
            this.m_InboundChestZ = pInboundChestZ;
            this.m_OutboundChestX = pOutboundChestX;
            this.m_OutboundChestY = pOutboundChestY;
            this.m_OutboundChestZ = pOutboundChestZ;
            this.m_IsOccupied = pIsOccupied;
            this.m_WorldId = pWorldId;
        }

        /// <summary>
        /// Leaves every field at its default: 0, Guid.Empty, a null Name and false, with no change
        /// flags raised.
        /// </summary>
        internal MCPlayerSlot(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Reads the flag at the enum's numeric value; a value outside 0 through 10 throws
        /// IndexOutOfRangeException from the array.
        /// </summary>
        internal bool IsFieldChanged(MCPlayerSlotField MCPlayerSlotField)
        {
            return isFieldChanged[(int)MCPlayerSlotField];
        }

        internal MCPlayerSlotField AutoNumField
        {
            get { return MCPlayerSlotField.RecordId; }
        }

        internal MCPlayerSlotField KeyField
        {
            get { return MCPlayerSlotField.PlayerSlotId; }
        }

        /// <summary>
        /// Hard-coded to the number of fields and the length of isFieldChanged, and used as the
        /// upper bound by GetEnumerator.
        /// </summary>
        internal int FieldCount
        {
            get { return 11; }
        } 

        /// <summary>
        /// Accepts only MCPlayerSlotField values and forwards them to the typed indexer; any other
        /// enum type throws InvalidCastException in both the getter and the setter.
        /// </summary>
        public override object this[Enum field]
        {
            get 
            {
                if (field is MCPlayerSlotField) 
                {   
                    return this[(MCPlayerSlotField)field];
                }
                else
                    throw new InvalidCastException(String.Format("Invalid field, expected MCPlayerSlotField not {0}", field.GetType().Name));
            }
            set
            {
                if (field is MCPlayerSlotField)
                {
                    this[(MCPlayerSlotField)field] = value;
                }
                else
                    throw new InvalidCastException(String.Format("Invalid field, expected MCPlayerSlotField not {0}", field.GetType().Name));
            }
        }

        /// <summary>
        /// Maps each enum value to its property, so reads and writes by field go through the same
        /// change tracking as direct property access. A value with no matching case throws
        /// KeyNotFoundException.
        /// </summary>
        internal object this[MCPlayerSlotField MCPlayerSlotField]
        {
            get
            {
                switch (MCPlayerSlotField)
                {
                    case MCPlayerSlotField.RecordId:
                        return RecordId;
                    case MCPlayerSlotField.PlayerSlotId:
                        return PlayerSlotId;
                    case MCPlayerSlotField.Name:
                        return Name;
                    case MCPlayerSlotField.InboundChestX:
                        return InboundChestX;
                    case MCPlayerSlotField.InboundChestY:
                        return InboundChestY;
                    case MCPlayerSlotField.InboundChestZ:
                        return InboundChestZ;
                    case MCPlayerSlotField.OutboundChestX:
                        return OutboundChestX;
                    case MCPlayerSlotField.OutboundChestY:
                        return OutboundChestY;
                    case MCPlayerSlotField.OutboundChestZ:
                        return OutboundChestZ;
                    case MCPlayerSlotField.IsOccupied:
                        return IsOccupied;
                    case MCPlayerSlotField.WorldId:
                        return WorldId;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCPlayerSlotField cannot be {0}", (int)MCPlayerSlotField));
                }
            }
            // The casts unbox, so value must be a boxed value of exactly the field's type: a boxed
            // long for an int field throws InvalidCastException, and null throws for the int, bool
            // and Guid fields, while null is accepted for Name.
            set
            {
                switch (MCPlayerSlotField)
                {
                    case MCPlayerSlotField.RecordId:
                        RecordId = (int)value;
                        break;
                    case MCPlayerSlotField.PlayerSlotId:
                        PlayerSlotId = (Guid)value;
                        break;
                    case MCPlayerSlotField.Name:
                        Name = (String)value;
                        break;
                    case MCPlayerSlotField.InboundChestX:
                        InboundChestX = (int)value;
                        break;
                    case MCPlayerSlotField.InboundChestY:
                        InboundChestY = (int)value;
                        break;
                    case MCPlayerSlotField.InboundChestZ:
                        InboundChestZ = (int)value;
                        break;
                    case MCPlayerSlotField.OutboundChestX:
                        OutboundChestX = (int)value;
                        break;
                    case MCPlayerSlotField.OutboundChestY:
                        OutboundChestY = (int)value;
                        break;
                    case MCPlayerSlotField.OutboundChestZ:
                        OutboundChestZ = (int)value;
                        break;
                    case MCPlayerSlotField.IsOccupied:
                        IsOccupied = (bool)value;
                        break;
                    case MCPlayerSlotField.WorldId:
                        WorldId = (Guid)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCPlayerSlotField cannot be {0}", (int)MCPlayerSlotField));
                }
            }
        }

        public override object RecordID
        {
            get{ return m_RecordId;}
        }

        /// <summary>
        /// Identifies the record by PlayerSlotId, which Equals and GetHashCode also use.
        /// </summary>
        public override object KeyID
        {
            get { return m_PlayerSlotId; }
            // Assigns the backing field directly, so a change made through KeyID does not raise
            // the PlayerSlotId change flag, unlike the PlayerSlotId property.
            set { m_PlayerSlotId = (Guid)value; } 
        }

        [System.ComponentModel.Browsable(false)]
        public int RecordId
        {
            get { return m_RecordId; } 
            set 
            { 
                // The comparison means assigning the current value leaves the flag as it was; the
                // field is written either way.
                if (m_RecordId != value)
                    isFieldChanged[(int)MCPlayerSlotField.RecordId] = true;
                m_RecordId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid PlayerSlotId
        {
            get { return m_PlayerSlotId; } 
            set 
            { 
                if (m_PlayerSlotId != value)
                    isFieldChanged[(int)MCPlayerSlotField.PlayerSlotId] = true;
                m_PlayerSlotId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public String Name
        {
            get { return m_Name; } 
            set 
            { 
                // String inequality compares contents, so assigning an equal string from another
                // instance does not raise the flag, while going between null and a non-null string
                // does.
                if (m_Name != value)
                    isFieldChanged[(int)MCPlayerSlotField.Name] = true;
                m_Name = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int InboundChestX
        {
            get { return m_InboundChestX; } 
            set 
            { 
                if (m_InboundChestX != value)
                    isFieldChanged[(int)MCPlayerSlotField.InboundChestX] = true;
                m_InboundChestX = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int InboundChestY
        {
            get { return m_InboundChestY; } 
            set 
            { 
                if (m_InboundChestY != value)
                    isFieldChanged[(int)MCPlayerSlotField.InboundChestY] = true;
                m_InboundChestY = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int InboundChestZ
        {
            get { return m_InboundChestZ; } 
            set 
            { 
                if (m_InboundChestZ != value)
                    isFieldChanged[(int)MCPlayerSlotField.InboundChestZ] = true;
                m_InboundChestZ = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int OutboundChestX
        {
            get { return m_OutboundChestX; } 
            set 
            { 
                if (m_OutboundChestX != value)
                    isFieldChanged[(int)MCPlayerSlotField.OutboundChestX] = true;
                m_OutboundChestX = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int OutboundChestY
        {
            get { return m_OutboundChestY; } 
            set 
            { 
                if (m_OutboundChestY != value)
                    isFieldChanged[(int)MCPlayerSlotField.OutboundChestY] = true;
                m_OutboundChestY = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int OutboundChestZ
        {
            get { return m_OutboundChestZ; } 
            set 
            { 
                if (m_OutboundChestZ != value)
                    isFieldChanged[(int)MCPlayerSlotField.OutboundChestZ] = true;
                m_OutboundChestZ = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsOccupied
        {
            get { return m_IsOccupied; } 
            set 
            { 
                if (m_IsOccupied != value)
                    isFieldChanged[(int)MCPlayerSlotField.IsOccupied] = true;
                m_IsOccupied = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid WorldId
        {
            get { return m_WorldId; } 
            set 
            { 
                if (m_WorldId != value)
                    isFieldChanged[(int)MCPlayerSlotField.WorldId] = true;
                m_WorldId = value;
            } 
        }

        /// <summary>
        /// Sets every field except the two identifiers, RecordId and PlayerSlotId, through the
        /// properties, so only the fields whose values actually differ get their change flags
        /// raised.
        /// </summary>
        public void SetAllFields(String  pName, int  pInboundChestX, int  pInboundChestY, int  pInboundChestZ, int  pOutboundChestX, int  pOutboundChestY, int  pOutboundChestZ, bool  pIsOccupied, Guid  pWorldId)
        {
            this.Name = pName;
            this.InboundChestX = pInboundChestX;
            this.InboundChestY = pInboundChestY;
            this.InboundChestZ = pInboundChestZ;
            this.OutboundChestX = pOutboundChestX;
            this.OutboundChestY = pOutboundChestY;
            this.OutboundChestZ = pOutboundChestZ;
            this.IsOccupied = pIsOccupied;
            this.WorldId = pWorldId;
        }

        /// <summary>
        /// Any MCPlayerSlot argument, including one built separately, counts as equal exactly when
        /// its PlayerSlotId matches; List.Contains and List.Remove in the collection rely on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Two records are the same if the guid values in key fields are the same 
            if (obj is MCPlayerSlot)
                return (obj as MCPlayerSlot).PlayerSlotId == this.PlayerSlotId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Casts each index from 0 up to FieldCount minus 1 to the field enum and reads it through
        /// the typed indexer, so values come out in the enum's numeric order; an index with no
        /// matching case would throw KeyNotFoundException.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i=0; i<FieldCount; i++)
                yield return this[(MCPlayerSlotField)i];
        }

        /// <summary>
        /// Hashes the same key Equals compares, so equal records hash alike; changing PlayerSlotId
        /// changes the hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.PlayerSlotId.GetHashCode();
        }

        public override string ToString()
        {
            return String.Format("{0}", Name);
        }
    }



    /// <summary>
    /// Keeps the base collection, the list and the dictionary in step only through Add and Remove
    /// here.
    /// </summary>
    public class MCPlayerSlotCollection : RecordCollection , IEnumerable<MCPlayerSlot>
    {
        /// <summary>
        /// Holds insertion order, or the order of the last Sort, and backs GetByIndex and
        /// enumeration.
        /// </summary>
        List<MCPlayerSlot> m_MCPlayerSlot;
        /// <summary>
        /// Keyed by each record's PlayerSlotId as it was when the record was added, so a later
        /// change to that id is not reflected here.
        /// </summary>
        Dictionary<Guid, MCPlayerSlot> m_MCPlayerSlotDictionary;

        public MCPlayerSlotCollection()
        {
            m_MCPlayerSlot = new List<MCPlayerSlot>();
            m_MCPlayerSlotDictionary = new Dictionary<Guid, MCPlayerSlot>();
        }

        /// <summary>
        /// Index into the list; an index below 0 or not less than the list's count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public MCPlayerSlot GetByIndex(int index)
        {
            return m_MCPlayerSlot[index];
        }

        public MCPlayerSlot this[Guid PlayerSlotId]
        {
            // Throws KeyNotFoundException when no record was added under that id.
            get { return m_MCPlayerSlotDictionary[PlayerSlotId]; }
        }

        /// <summary>
        /// The three stores are filled in this order, so if the PlayerSlotId is already a key,
        /// Dictionary.Add throws ArgumentException after the record has already gone into the base
        /// collection and the list.
        /// </summary>
        public void Add(MCPlayerSlot MCPlayerSlot)
        {
            base.Add(MCPlayerSlot);
            this.m_MCPlayerSlot.Add(MCPlayerSlot);
            this.m_MCPlayerSlotDictionary.Add(MCPlayerSlot.PlayerSlotId, MCPlayerSlot);
        }

        /// <summary>
        /// List.Remove matches through Equals, so it drops the first entry with the same
        /// PlayerSlotId even if it is a different instance. Dictionary.Remove uses the record's
        /// current id and does nothing when that key is absent.
        /// </summary>
        public void Remove(MCPlayerSlot MCPlayerSlot)
        {
            base.Remove(MCPlayerSlot);
            this.m_MCPlayerSlot.Remove(MCPlayerSlot);
            this.m_MCPlayerSlotDictionary.Remove(MCPlayerSlot.PlayerSlotId);
        }

        /// <summary>
        /// Reorders only the list, so GetByIndex and enumeration follow the new order while key
        /// lookup is unaffected. List.Sort is unstable, so records the comparison ranks equal may
        /// swap places.
        /// </summary>
        public void Sort (Comparison<MCPlayerSlot> sortFunction)
        {
            this.m_MCPlayerSlot.Sort (sortFunction);
        }

        /// <summary>
        /// Linear scan that matches by PlayerSlotId through Equals, not by reference.
        /// </summary>
        public Boolean Contains(MCPlayerSlot MCPlayerSlot)
        {
            return this.m_MCPlayerSlot.Contains (MCPlayerSlot);
        }

        /// <summary>
        /// Hashed lookup on the id stored at Add time.
        /// </summary>
        public Boolean Contains(Guid PlayerSlotId)
        {
            return this.m_MCPlayerSlotDictionary.ContainsKey (PlayerSlotId);
        }

        /// <summary>
        /// Hides the base enumerator, so foreach over this type yields typed records. It loops to
        /// the Count the base class reports and reads each entry through GetByIndex from the list.
        /// </summary>
        public new IEnumerator<MCPlayerSlot> GetEnumerator()
        {
            for (int i=0; i<Count; i++)
                yield return GetByIndex(i);
        }

        /// <summary>
        /// Non-generic path with the same walk over the list.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i=0; i<Count; i++)
                yield return GetByIndex(i);
         }

        /// <summary>
        /// Builds a fresh DataSet on each call; the records are not changed.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet rstDataSet = new DataSet("MCPlayerSlot");
            
            DataTable table = new DataTable("MCPlayerSlot");
            // The columns are added without a type, so DataTable gives them the string type, and
            // each value below is converted to text when the row is filled.
            table.Columns.Add ("RecordId");
            table.Columns.Add ("PlayerSlotId");
            table.Columns.Add ("Name");
            table.Columns.Add ("InboundChestX");
            table.Columns.Add ("InboundChestY");
            table.Columns.Add ("InboundChestZ");
            table.Columns.Add ("OutboundChestX");
            table.Columns.Add ("OutboundChestY");
            table.Columns.Add ("OutboundChestZ");
            table.Columns.Add ("IsOccupied");
            table.Columns.Add ("WorldId");

            // Uses the public typed GetEnumerator, so rows come out in the list's current order.
            foreach (MCPlayerSlot c in this)
            {
                DataRow row = table.NewRow();               
                // The array order must match the order the columns were added, because ItemArray
                // assigns by position.
                row.ItemArray = new object[] {c.RecordId, c.PlayerSlotId, c.Name, c.InboundChestX, c.InboundChestY, c.InboundChestZ, c.OutboundChestX, c.OutboundChestY, c.OutboundChestZ, c.IsOccupied, c.WorldId};
                table.Rows.Add(row);
            }

            rstDataSet.Tables.Add(table);

            return rstDataSet;
        }
    }

}
