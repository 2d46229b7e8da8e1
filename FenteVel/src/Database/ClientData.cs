/*
 * Holds in-memory record types and typed collections for the FenteVel.Database layer. MCServer and
 * MCServerItem keep one backing field per column and expose each through a property. Each setter
 * flags the column as changed when the new value differs. Untyped access goes through an Enum
 * indexer that checks the enum type and then dispatches through a switch on the field enum. The
 * collections keep every record both in a List, for order and index access, and in a Dictionary
 * keyed by the record's Guid, for lookup; GetDataSet flattens the list, in its current order, into
 * a single DataTable.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
namespace FenteVel.Database
{
    #region MCPurchaseOrderCollection Class
    /// <summary>
    /// Keeps purchase orders in two structures that Add and Remove update together: the list gives
    /// position for GetByIndex, Sort and enumeration, and the dictionary gives lookup by
    /// PurchaseOrderId. The base RecordCollection is also handed each added and removed record, and
    /// its Count bounds enumeration.
    /// </summary>
    public class MCPurchaseOrderCollection : RecordCollection, IEnumerable<MCPurchaseOrder>
    {
        /// <summary>
        /// Ordered store, in insertion order until Sort is called, that GetByIndex, enumeration and
        /// GetDataSet read from.
        /// </summary>
        private List<MCPurchaseOrder> m_MCPurchaseOrder;
        /// <summary>
        /// Lookup by PurchaseOrderId, keyed by the id the record had when it was added, so it holds
        /// at most one order per id.
        /// </summary>
        private Dictionary<Guid, MCPurchaseOrder> m_MCPurchaseOrderDictionary;
        public MCPurchaseOrderCollection()
        {
            m_MCPurchaseOrder = new List<MCPurchaseOrder>();
            m_MCPurchaseOrderDictionary = new Dictionary<Guid, MCPurchaseOrder>();
        }

        /// <summary>
        /// Indexes the list, not the dictionary; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException, and a record's position shifts after Sort or Remove.
        /// </summary>
        public MCPurchaseOrder GetByIndex(int index)
        {
            return m_MCPurchaseOrder[index];
        }
        /// <summary>
        /// Dictionary lookup, so an id that was never added, or was removed, throws
        /// KeyNotFoundException rather than returning null.
        /// </summary>
        public MCPurchaseOrder this[Guid PurchaseOrderId]
        {
            get
            {
                return m_MCPurchaseOrderDictionary[PurchaseOrderId];
            }
        }

        /// <summary>
        /// Updates base first, then the list, then the dictionary. A second order with a
        /// PurchaseOrderId already present makes Dictionary.Add throw ArgumentException after
        /// base.Add and the list add have already run.
        /// </summary>
        public void Add(MCPurchaseOrder MCPurchaseOrder)
        {
            base.Add(MCPurchaseOrder);
            m_MCPurchaseOrder.Add(MCPurchaseOrder);
            m_MCPurchaseOrderDictionary.Add(MCPurchaseOrder.PurchaseOrderId, MCPurchaseOrder);
        }

        /// <summary>
        /// Removing a record that is not held is ignored by both List.Remove and Dictionary.Remove.
        /// The list removal matches by the record's Equals, while the dictionary removal uses its
        /// current PurchaseOrderId, so the id must not change while the record is held.
        /// </summary>
        public void Remove(MCPurchaseOrder MCPurchaseOrder)
        {
            base.Remove(MCPurchaseOrder);
            m_MCPurchaseOrder.Remove(MCPurchaseOrder);
            m_MCPurchaseOrderDictionary.Remove(MCPurchaseOrder.PurchaseOrderId);
        }

        /// <summary>
        /// Reorders only the list; the dictionary has no order, so lookups by id are unaffected
        /// while GetByIndex, enumeration and the row order of GetDataSet follow the new order.
        /// </summary>
        public void Sort(Comparison<MCPurchaseOrder> sortFunction)
        {
            m_MCPurchaseOrder.Sort(sortFunction);
        }

        /// <summary>
        /// Linear scan of the list using the record's Equals, whereas Contains(Guid) answers by id
        /// through the dictionary without scanning.
        /// </summary>
        public bool Contains(MCPurchaseOrder MCPurchaseOrder)
        {
            return m_MCPurchaseOrder.Contains(MCPurchaseOrder);
        }



        public bool Contains(Guid PurchaseOrderId)
        {
            return m_MCPurchaseOrderDictionary.ContainsKey(PurchaseOrderId);
        }

        /// <summary>
        /// Walks positions up to the inherited Count through GetByIndex rather than using the
        /// list's own enumerator, so a change to the collection during a foreach is not caught as
        /// an error and simply changes what later steps read.
        /// </summary>
        public IEnumerator<MCPurchaseOrder> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return GetByIndex(i);
            }
        }
        /// <summary>
        /// Non-generic form for callers holding plain IEnumerable; same index walk as the generic
        /// enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return GetByIndex(i);
            }
        }

        /// <summary>
        /// Builds a DataSet holding one table named after the record type. Column names come from
        /// the field constants' enum names. The columns are created without a DataType, so they
        /// default to string and each value is stored in text form.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet dataSet = new DataSet("MCPurchaseOrder");
            DataTable dataTable = new DataTable("MCPurchaseOrder");
            dataTable.Columns.Add(MCPurchaseOrder.RecordIdField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.PurchaseOrderIdField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.ClientRequestIdField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.BaseItemIdField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.QtyField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.DeliveredQtyField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.UndeliveredQtyField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.PurchDateField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.ServerIdField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.PlayerIdField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.ServerPlayerIdField.ToString());
            dataTable.Columns.Add(MCPurchaseOrder.StatusField.ToString());
            // One row per record, taken through the enumerator above, so a preceding Sort decides
            // row order.
            foreach (MCPurchaseOrder MCPurchaseOrder in this)
            {
                DataRow dataRow = dataTable.NewRow();
                // ItemArray assigns by position, so these values must stay in the same order as
                // the columns added above; adding a field means adding both a column and a value
                // at the same place.
                dataRow.ItemArray = new object[] 
{MCPurchaseOrder.RecordId,MCPurchaseOrder.PurchaseOrderId,MCPurchaseOrder.ClientRequestId,MCPurchaseOrder.BaseItemId,MCPurchaseOrder.Qty,MCPurchaseOrder.DeliveredQty,MCPurchaseOrder.UndeliveredQty,MCPurchaseOrder.PurchDate,MCPurchaseOrder.ServerId,MCPurchaseOrder.PlayerId,MCPurchaseOrder.ServerPlayerId,MCPurchaseOrder.Status,};
                dataTable.Rows.Add(dataRow);
            }
            dataSet.Tables.Add(dataTable);
            return dataSet;
        }
    }

    #endregion
    #region MCServer Class
    /// <summary>
    /// One server row held as seven typed fields. RecordId is reported as AutoNumField and ServerId
    /// as KeyField, and both equality and hashing use ServerId alone.
    /// </summary>
    public class MCServer : Record
    {
        /// <summary>
        /// Public aliases for the field enum values, which the collection uses to name its
        /// DataTable columns.
        /// </summary>
        public const MCServerField RecordIdField = MCServerField.RecordId;
        public const MCServerField ServerIdField = MCServerField.ServerId;
        public const MCServerField NameField = MCServerField.Name;
        public const MCServerField DescriptionField = MCServerField.Description;
        public const MCServerField AddressField = MCServerField.Address;
        public const MCServerField DefaultServerField = MCServerField.DefaultServer;
        public const MCServerField DefaultInventoryIdField = MCServerField.DefaultInventoryId;

        /// <summary>
        /// Set by the internal constructors; the public parameterless constructor leaves it null.
        /// </summary>
        private Model model;
        private int m_RecordId;
        private Guid m_ServerId;
        private String m_Name;
        private String m_Description;
        private String m_Address;
        private Boolean m_DefaultServer;
        private Guid m_DefaultInventoryId;
        /// <summary>
        /// One flag per field, indexed by the field enum value cast to int; its length must equal
        /// FieldCount, so the enum values used here must run 0 through 6.
        /// </summary>
        private bool[] isFieldChanged = new bool[7];

        /// <summary>
        /// Assigns the backing fields directly rather than through the properties, so a record
        /// built from existing values starts with every change flag false.
        /// </summary>
        internal MCServer(Model model,
            Int32 pRecordId,
            Guid pServerId,
            String pName,
            String pDescription,
            String pAddress,
            Boolean pDefaultServer,
            Guid pDefaultInventoryId)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_ServerId = pServerId;
            m_Name = pName;
            m_Description = pDescription;
            m_Address = pAddress;
            m_DefaultServer = pDefaultServer;
            m_DefaultInventoryId = pDefaultInventoryId;
        }

        /// <summary>
        /// Leaves every field at its default: RecordId 0, both Guids Guid.Empty, all strings null
        /// and DefaultServer false.
        /// </summary>
        internal MCServer(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Reports whether a setter has ever received a value different from the stored one; no
        /// method here clears a flag once set.
        /// </summary>
        internal bool IsFieldChanged(MCServerField MCServerField)
        {
            return isFieldChanged[(int)MCServerField];
        }

        internal MCServerField AutoNumField
        {
            get
            {
                return MCServerField.RecordId;
            }
        }

        internal MCServerField KeyField
        {
            get
            {
                return MCServerField.ServerId;
            }
        }

        /// <summary>
        /// Must equal the isFieldChanged length and the number of cases in the typed indexer, since
        /// GetEnumerator casts each index from 0 to FieldCount-1 to MCServerField.
        /// </summary>
        internal int FieldCount
        {
            get
            {
                return 7;
            }
        }


        /// <summary>
        /// Entry point for callers that only have an Enum: any other enum type is rejected with
        /// InvalidCastException before the cast. A null field fails the type test and then throws
        /// NullReferenceException when the message calls GetType.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                if (!(field is MCServerField))
                {
                    throw new InvalidCastException(String.Format("Invalid field, expected MCServerField not {0}", field.GetType().Name));
                }
                return this[(MCServerField)field];
            }
            set
            {
                if (!(field is MCServerField))
                {
                    throw new InvalidCastException(String.Format("Invalid field, expected MCServerField not {0}", field.GetType().Name));
                }
                this[(MCServerField)field] = value;
            }
        }

        /// <summary>
        /// Maps each field to its property, so writes go through the setters and mark changes. An
        /// integer cast to MCServerField that matches no case throws KeyNotFoundException.
        /// </summary>
        internal object this[MCServerField MCServerField]
        {
            get
            {
                switch (MCServerField)
                {
                    case MCServerField.RecordId:
                        {
                            return RecordId;
                        }
                    case MCServerField.ServerId:
                        {
                            return ServerId;
                        }
                    case MCServerField.Name:
                        {
                            return Name;
                        }
                    case MCServerField.Description:
                        {
                            return Description;
                        }
                    case MCServerField.Address:
                        {
                            return Address;
                        }
                    case MCServerField.DefaultServer:
                        {
                            return DefaultServer;
                        }
                    case MCServerField.DefaultInventoryId:
                        {
                            return DefaultInventoryId;
                        }
                    default:
                        {
                            throw new KeyNotFoundException(String.Format("Invalid field, MCServerField cannot be {0}", (int)MCServerField));
                        }
                }
            }
            set
            {
                // The casts unbox, so value must be boxed with the exact type: a boxed long for
                // RecordId or a Guid string for ServerId throws InvalidCastException, and null
                // throws NullReferenceException for the value-type fields. The string fields
                // accept null.
                switch (MCServerField)
                {
                    case MCServerField.RecordId:
                        {
                            RecordId = (int)value;
                            break;
                        }
                    case MCServerField.ServerId:
                        {
                            ServerId = (Guid)value;
                            break;
                        }
                    case MCServerField.Name:
                        {
                            Name = (String)value;
                            break;
                        }
                    case MCServerField.Description:
                        {
                            Description = (String)value;
                            break;
                        }
                    case MCServerField.Address:
                        {
                            Address = (String)value;
                            break;
                        }
                    case MCServerField.DefaultServer:
                        {
                            DefaultServer = (Boolean)value;
                            break;
                        }
                    case MCServerField.DefaultInventoryId:
                        {
                            DefaultInventoryId = (Guid)value;
                            break;
                        }
                    default:
                        {
                            throw new KeyNotFoundException(String.Format("Invalid field, MCServerField cannot be {0}", (int)MCServerField));
                        }
                }
            }
        }




        /// <summary>
        /// Returns m_RecordId boxed; it has no setter, so RecordId is the way to change it.
        /// </summary>
        public override object RecordID
        {
            get
            {
                return m_RecordId;
            }
        }

        /// <summary>
        /// The setter writes m_ServerId directly, so unlike the ServerId property it leaves the
        /// change flag untouched; a value that is not a boxed Guid throws InvalidCastException.
        /// </summary>
        public override object KeyID
        {
            get
            {
                return m_ServerId;
            }
            set
            {
                m_ServerId = (Guid)value;
            }
        }



        /// <summary>
        /// Every property setter below follows one pattern: flag the field only when the new value
        /// differs, then store it. Setting an equal value leaves the flag as it was, so a flag set
        /// earlier stays set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Int32 RecordId
        {
            set
            {
                if (m_RecordId != value)
                {
                    isFieldChanged[(int)MCServerField.RecordId] = true;
                }
                m_RecordId = value;
            }
            get
            {
                return m_RecordId;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Guid ServerId
        {
            set
            {
                if (m_ServerId != value)
                {
                    isFieldChanged[(int)MCServerField.ServerId] = true;
                }
                m_ServerId = value;
            }
            get
            {
                return m_ServerId;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String Name
        {
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance does not flag Name; changing null to an empty string does flag
                // it.
                if (m_Name != value)
                {
                    isFieldChanged[(int)MCServerField.Name] = true;
                }
                m_Name = value;
            }
            get
            {
                return m_Name;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String Description
        {
            set
            {
                if (m_Description != value)
                {
                    isFieldChanged[(int)MCServerField.Description] = true;
                }
                m_Description = value;
            }
            get
            {
                return m_Description;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public String Address
        {
            set
            {
                if (m_Address != value)
                {
                    isFieldChanged[(int)MCServerField.Address] = true;
                }
                m_Address = value;
            }
            get
            {
                return m_Address;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Boolean DefaultServer
        {
            set
            {
                if (m_DefaultServer != value)
                {
                    isFieldChanged[(int)MCServerField.DefaultServer] = true;
                }
                m_DefaultServer = value;
            }
            get
            {
                return m_DefaultServer;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Guid DefaultInventoryId
        {
            set
            {
                if (m_DefaultInventoryId != value)
                {
                    isFieldChanged[(int)MCServerField.DefaultInventoryId] = true;
                }
                m_DefaultInventoryId = value;
            }
            get
            {
                return m_DefaultInventoryId;
            }
        }



        /// <summary>
        /// Sets the five non-key fields through their setters and leaves RecordId and ServerId
        /// unchanged, so only fields whose values differ get flagged. Example: a record with Name
        /// "Main" given Name "Main" and a new Address flags only Address.
        /// </summary>
        public void SetAllFields(
            String pName,
            String pDescription,
            String pAddress,
            Boolean pDefaultServer,
            Guid pDefaultInventoryId)
        {
            Name = pName;
            Description = pDescription;
            Address = pAddress;
            DefaultServer = pDefaultServer;
            DefaultInventoryId = pDefaultInventoryId;
        }

        /// <summary>
        /// Two MCServer objects are equal when their ServerIds match, whatever their other fields
        /// hold; any other object falls back to base equality. The collection's List.Remove and
        /// Contains(MCServer) rely on this.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MCServer)
            {
                return (obj as MCServer).ServerId == ServerId;
            }
            else
            {
                return base.Equals(obj);
            }

        }

        /// <summary>
        /// Yields field values in enum order from 0 to FieldCount-1 by casting the loop index to
        /// MCServerField, boxing the value-type fields.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
            {
                yield return this[(MCServerField)i];
            }
        }

        /// <summary>
        /// Hashes only ServerId to stay consistent with Equals, so changing ServerId changes the
        /// hash of a record already stored in a hash-based set.
        /// </summary>
        public override int GetHashCode()
        {
            return (ServerId.GetHashCode());
        }


        /// <summary>
        /// Leaves model null and every field at its default, like the model-only constructor.
        /// </summary>
        public MCServer()
        {
        }

        /// <summary>
        /// Returns Name, which is null for a record made by the parameterless or model-only
        /// constructor and not yet given a name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    

    }
    #endregion
    #region MCServerCollection
    /// <summary>
    /// Same list-plus-dictionary scheme as MCPurchaseOrderCollection, keyed by ServerId. Because
    /// MCServer.Equals compares ServerId, list searches match any record with the same id, not only
    /// the same object.
    /// </summary>
    public class MCServerCollection : RecordCollection, IEnumerable<MCServer>
    {
        private List<MCServer> m_MCServer;
        private Dictionary<Guid, MCServer> m_MCServerDictionary;
        public MCServerCollection()
        {
            m_MCServer = new List<MCServer>();
            m_MCServerDictionary = new Dictionary<Guid, MCServer>();
        }

        public MCServer GetByIndex(int index)
        {
            return m_MCServer[index];
        }
        /// <summary>
        /// Dictionary lookup; a ServerId that is not present throws KeyNotFoundException.
        /// </summary>
        public MCServer this[Guid ServerId]
        {
            get
            {
                return m_MCServerDictionary[ServerId];
            }
        }

        /// <summary>
        /// A second server with a ServerId already present makes Dictionary.Add throw
        /// ArgumentException after base.Add and the list add have already run.
        /// </summary>
        public void Add(MCServer MCServer)
        {
            base.Add(MCServer);
            m_MCServer.Add(MCServer);
            m_MCServerDictionary.Add(MCServer.ServerId, MCServer);
        }

        /// <summary>
        /// List.Remove drops the first entry whose ServerId equals the argument's, which can be a
        /// different instance with the same id; the dictionary entry is removed by the argument's
        /// current ServerId.
        /// </summary>
        public void Remove(MCServer MCServer)
        {
            base.Remove(MCServer);
            m_MCServer.Remove(MCServer);
            m_MCServerDictionary.Remove(MCServer.ServerId);
        }

        /// <summary>
        /// Reorders only the list; lookups by ServerId are unaffected, while index access,
        /// enumeration and GetDataSet rows follow the new order.
        /// </summary>
        public void Sort(Comparison<MCServer> sortFunction)
        {
            m_MCServer.Sort(sortFunction);
        }

        /// <summary>
        /// Example: a freshly built MCServer carrying the ServerId of a stored one answers true
        /// here, the same answer as Contains(Guid) but found by a linear scan.
        /// </summary>
        public bool Contains(MCServer MCServer)
        {
            return m_MCServer.Contains(MCServer);
        }



        public bool Contains(Guid ServerId)
        {
            return m_MCServerDictionary.ContainsKey(ServerId);
        }

        /// <summary>
        /// Walks positions up to the inherited Count through GetByIndex, so collection changes
        /// during a foreach are not reported and alter what later steps read.
        /// </summary>
        public IEnumerator<MCServer> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return GetByIndex(i);
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return GetByIndex(i);
            }
        }

        /// <summary>
        /// Seven untyped columns, so they default to string and every value, including the Guid and
        /// Boolean fields, is stored in text form.
        /// </summary>
        public override DataSet GetDataSet()
        {
            DataSet dataSet = new DataSet("MCServer");
            DataTable dataTable = new DataTable("MCServer");
            dataTable.Columns.Add(MCServer.RecordIdField.ToString());
            dataTable.Columns.Add(MCServer.ServerIdField.ToString());
            dataTable.Columns.Add(MCServer.NameField.ToString());
            dataTable.Columns.Add(MCServer.DescriptionField.ToString());
            dataTable.Columns.Add(MCServer.AddressField.ToString());
            dataTable.Columns.Add(MCServer.DefaultServerField.ToString());
            dataTable.Columns.Add(MCServer.DefaultInventoryIdField.ToString());
            foreach (MCServer MCServer in this)
            {
                DataRow dataRow = dataTable.NewRow();
                // Must keep the same order as the columns above, because ItemArray assigns by
                // position.
                dataRow.ItemArray = new object[] 
{MCServer.RecordId,MCServer.ServerId,MCServer.Name,MCServer.Description,MCServer.Address,MCServer.DefaultServer,MCServer.DefaultInventoryId,};
                dataTable.Rows.Add(dataRow);
            }
            dataSet.Tables.Add(dataTable);
            return dataSet;
        }
    }

    #endregion
    #region MCServerItem Class
    /// <summary>
    /// One server-item row held as six typed fields. ServerItemId is reported as KeyField and
    /// drives KeyID, Equals and GetHashCode. ServerId and BaseItemId are plain Guid fields and
    /// nothing here looks them up.
    /// </summary>
    public class MCServerItem : Record
    {
        public const MCServerItemField RecordIdField = MCServerItemField.RecordId;
        public const MCServerItemField ServerItemIdField = MCServerItemField.ServerItemId;
        public const MCServerItemField BaseItemIdField = MCServerItemField.BaseItemId;
        public const MCServerItemField PriceField = MCServerItemField.Price;
        public const MCServerItemField StockField = MCServerItemField.Stock;
        public const MCServerItemField ServerIdField = MCServerItemField.ServerId;

        private Model model;
        private int m_RecordId;
        private Guid m_ServerItemId;
        private Guid m_BaseItemId;
        private Int32 m_Price;
        private Int32 m_Stock;
        private Guid m_ServerId;
        /// <summary>
        /// One flag per field indexed by the enum value cast to int; its length must equal
        /// FieldCount, so the enum values must run 0 through 5.
        /// </summary>
        private bool[] isFieldChanged = new bool[6];

        /// <summary>
        /// Assigns the backing fields directly, so a record built from existing values starts with
        /// no change flags set.
        /// </summary>
        internal MCServerItem(Model model,
            Int32 pRecordId,
            Guid pServerItemId,
            Guid pBaseItemId,
            Int32 pPrice,
            Int32 pStock,
            Guid pServerId)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_ServerItemId = pServerItemId;
            m_BaseItemId = pBaseItemId;
            m_Price = pPrice;
            m_Stock = pStock;
            m_ServerId = pServerId;
        }

        /// <summary>
        /// Leaves RecordId, Price and Stock at 0 and all three Guids at Guid.Empty.
        /// </summary>
        internal MCServerItem(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Reports whether a setter has ever received a differing value for the field; flags are
        /// never cleared here.
        /// </summary>
        internal bool IsFieldChanged(MCServerItemField MCServerItemField)
        {
            return isFieldChanged[(int)MCServerItemField];
        }

        internal MCServerItemField AutoNumField
        {
            get
            {
                return MCServerItemField.RecordId;
            }
        }

        internal MCServerItemField KeyField
        {
            get
            {
                return MCServerItemField.ServerItemId;
            }
        }

        /// <summary>
        /// Must equal the isFieldChanged length and the number of indexer cases, since
        /// GetEnumerator casts each index below it to MCServerItemField.
        /// </summary>
        internal int FieldCount
        {
            get
            {
                return 6;
            }
        }


        /// <summary>
        /// Rejects any enum other than MCServerItemField with InvalidCastException before casting;
        /// a null field throws NullReferenceException when the message calls GetType.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                if (!(field is MCServerItemField))
                {
                    throw new InvalidCastException(String.Format("Invalid field, expected MCServerItemField not {0}", field.GetType().Name));
                }
                return this[(MCServerItemField)field];
            }
            set
            {
                if (!(field is MCServerItemField))
                {
                    throw new InvalidCastException(String.Format("Invalid field, expected MCServerItemField not {0}", field.GetType().Name));
                }
                this[(MCServerItemField)field] = value;
            }
        }

        /// <summary>
        /// Routes each field to its property so writes go through the change-tracking setters; an
        /// undefined field value throws KeyNotFoundException.
        /// </summary>
        internal object this[MCServerItemField MCServerItemField]
        {
            get
            {
                switch (MCServerItemField)
                {
                    case MCServerItemField.RecordId:
                        {
                            return RecordId;
                        }
                    case MCServerItemField.ServerItemId:
                        {
                            return ServerItemId;
                        }
                    case MCServerItemField.BaseItemId:
                        {
                            return BaseItemId;
                        }
                    case MCServerItemField.Price:
                        {
                            return Price;
                        }
                    case MCServerItemField.Stock:
                        {
                            return Stock;
                        }
                    case MCServerItemField.ServerId:
                        {
                            return ServerId;
                        }
                    default:
                        {
                            throw new KeyNotFoundException(String.Format("Invalid field, MCServerItemField cannot be {0}", (int)MCServerItemField));
                        }
                }
            }
            // Unboxing casts require the exact boxed type: Price and Stock need a boxed Int32, the
            // Guid fields a boxed Guid, and null throws NullReferenceException for every field
            // here since all are value types.
            set
            {
                switch (MCServerItemField)
                {
                    case MCServerItemField.RecordId:
                        {
                            RecordId = (int)value;
                            break;
                        }
                    case MCServerItemField.ServerItemId:
                        {
                            ServerItemId = (Guid)value;
                            break;
                        }
                    case MCServerItemField.BaseItemId:
                        {
                            BaseItemId = (Guid)value;
                            break;
                        }
                    case MCServerItemField.Price:
                        {
                            Price = (Int32)value;
                            break;
                        }
                    case MCServerItemField.Stock:
                        {
                            Stock = (Int32)value;
                            break;
                        }
                    case MCServerItemField.ServerId:
                        {
                            ServerId = (Guid)value;
                            break;
                        }
                    default:
                        {
                            throw new KeyNotFoundException(String.Format("Invalid field, MCServerItemField cannot be {0}", (int)MCServerItemField));
                        }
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
        /// The setter writes m_ServerItemId directly, bypassing the ServerItemId change flag; a
        /// non-Guid value throws InvalidCastException.
        /// </summary>
        public override object KeyID
        {
            get
            {
                return m_ServerItemId;
            }
            set
            {
                m_ServerItemId = (Guid)value;
            }
        }



        /// <summary>
        /// Each setter below flags its field only when the new value differs, then stores it, so
        /// repeating a value leaves the flag unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Int32 RecordId
        {
            set
            {
                if (m_RecordId != value)
                {
                    isFieldChanged[(int)MCServerItemField.RecordId] = true;
                }
                m_RecordId = value;
            }
            get
            {
                return m_RecordId;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Guid ServerItemId
        {
            set
            {
                if (m_ServerItemId != value)
                {
                    isFieldChanged[(int)MCServerItemField.ServerItemId] = true;
                }
                m_ServerItemId = value;
            }
            get
            {
                return m_ServerItemId;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Guid BaseItemId
        {
            set
            {
                if (m_BaseItemId != value)
                {
                    isFieldChanged[(int)MCServerItemField.BaseItemId] = true;
                }
                m_BaseItemId = value;
            }
            get
            {
                return m_BaseItemId;
            }
        }
        /// <summary>
        /// Plain Int32 with no range check here; zero or negative values are stored and flagged
        /// like any other.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Int32 Price
        {
            set
            {
                if (m_Price != value)
                {
                    isFieldChanged[(int)MCServerItemField.Price] = true;
                }
                m_Price = value;
            }
            get
            {
                return m_Price;
            }
        }
        /// <summary>
        /// Plain Int32 with no range check; a change from 5 to 4 flags Stock, a repeat of 5 does
        /// not.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Int32 Stock
        {
            set
            {
                if (m_Stock != value)
                {
                    isFieldChanged[(int)MCServerItemField.Stock] = true;
                }
                m_Stock = value;
            }
            get
            {
                return m_Stock;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Guid ServerId
        {
            set
            {
                if (m_ServerId != value)
                {
                    isFieldChanged[(int)MCServerItemField.ServerId] = true;
                }
                m_ServerId = value;
            }
            get
            {
                return m_ServerId;
            }
        }



        /// <summary>
        /// Sets the four non-key fields through their setters and leaves RecordId and ServerItemId
        /// unchanged. Example: only Price changing from 10 to 12 flags Price alone, even though all
        /// four setters run.
        /// </summary>
        public void SetAllFields(
            Guid pBaseItemId,
            Int32 pPrice,
            Int32 pStock,
            Guid pServerId)
        {
            BaseItemId = pBaseItemId;
            Price = pPrice;
            Stock = pStock;
            ServerId = pServerId;
        }

        /// <summary>
        /// Two MCServerItem objects are equal when their ServerItemIds match, regardless of price,
        /// stock or server; other objects fall back to base equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MCServerItem)
            {
                return (obj as MCServerItem).ServerItemId == ServerItemId;
            }
            else
            {
                return base.Equals(obj);
            }

        }

        /// <summary>
        /// Yields the six field values in enum order by casting the loop index to
        /// MCServerItemField, boxing each value since all of them are value types.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
            {
                yield return this[(MCServerItemField)i];
            }
        }

        /// <summary>
        /// Hashes only ServerItemId to match Equals, so changing ServerItemId changes the hash of a
        /// record already stored in a hash-based set.
        /// </summary>
        public override int GetHashCode()
        {
            return (ServerItemId.GetHashCode());
        }


    

    }
    #endregion
}
