/*
 * Holds one purchase order row in memory and records which of its twelve columns were assigned a
 * different value after it was built. Values enter either through the full constructor, which
 * fills the backing fields without raising flags, or through the properties, whose setters compare
 * old and new and raise a flag at the field's enum index. Both enum-keyed indexers send generic
 * reads and writes through those same properties, so a write by field enum is flagged too.
 * GetEnumerator walks the field enum from 0 to FieldCount - 1 and returns values in that numeric
 * order, while Equals and GetHashCode look only at PurchaseOrderId.
 */
using System;
using System.Collections.Generic;

namespace FenteVel.Database
{
    /// <summary>
    /// One database row for a purchase order. It has the same change-tracking scheme as
    /// MCPlayerSlot: each setter raises the flag at its field's index.
    /// </summary>
    public class MCPurchaseOrder : Record
    {
        /// <summary>
        /// Each constant is the matching MCPurchaseOrderField value under a Field-suffixed name on
        /// the record type; passing one to an indexer is the same as passing the enum value itself.
        /// </summary>
        public const MCPurchaseOrderField RecordIdField = MCPurchaseOrderField.RecordId;
        public const MCPurchaseOrderField PurchaseOrderIdField = MCPurchaseOrderField.PurchaseOrderId;
        public const MCPurchaseOrderField ClientRequestIdField = MCPurchaseOrderField.ClientRequestId;
        public const MCPurchaseOrderField BaseItemIdField = MCPurchaseOrderField.BaseItemId;
        public const MCPurchaseOrderField QtyField = MCPurchaseOrderField.Qty;
        public const MCPurchaseOrderField DeliveredQtyField = MCPurchaseOrderField.DeliveredQty;
        public const MCPurchaseOrderField UndeliveredQtyField = MCPurchaseOrderField.UndeliveredQty;
        public const MCPurchaseOrderField PurchDateField = MCPurchaseOrderField.PurchDate;
        public const MCPurchaseOrderField ServerIdField = MCPurchaseOrderField.ServerId;
        public const MCPurchaseOrderField PlayerIdField = MCPurchaseOrderField.PlayerId;
        public const MCPurchaseOrderField ServerPlayerIdField = MCPurchaseOrderField.ServerPlayerId;
        public const MCPurchaseOrderField StatusField = MCPurchaseOrderField.Status;
        private Model model;
        int m_RecordId;
        Guid m_PurchaseOrderId;
        Guid m_ClientRequestId;
        Guid m_BaseItemId;
        int m_Qty;
        int m_DeliveredQty;
        int m_UndeliveredQty;
        /// <summary>
        /// Left at DateTime.MinValue when the short constructor is used, because nothing assigns it
        /// there.
        /// </summary>
        DateTime m_PurchDate;
        Guid m_ServerId;
        Guid m_PlayerId;
        Guid m_ServerPlayerId;
        /// <summary>
        /// Starts at the zero value of PurchOrderStatus under the short constructor, whether or not
        /// a named status has that value.
        /// </summary>
        PurchOrderStatus m_Status;
        /// <summary>
        /// Indexed by the integer value of MCPurchaseOrderField. The size must stay equal to
        /// FieldCount (12) and to the indexes used in the setters.
        /// </summary>
        private bool[] isFieldChanged = new bool[12]; 

        /// <summary>
        /// Assigns the backing fields directly, so a loaded order starts with no fields marked as
        /// changed.
        /// </summary>
        internal MCPurchaseOrder(Model model, int pRecordId, Guid pPurchaseOrderId, Guid pClientRequestId, Guid pBaseItemId, int pQty, int pDeliveredQty, int pUndeliveredQty, DateTime pPurchDate, Guid pServerId, Guid pPlayerId, Guid pServerPlayerId, PurchOrderStatus pStatus)
        {
            // The parameters are copied in the same order the indexer's switch lists the fields,
            // and no setter runs, so IsFieldChanged is false for every field right after loading.
            this.model = model;
            this.m_RecordId = pRecordId;
            this.m_PurchaseOrderId = pPurchaseOrderId;
            this.m_ClientRequestId = pClientRequestId;
            this.m_BaseItemId = pBaseItemId;
            this.m_Qty = pQty;
            this.m_DeliveredQty = pDeliveredQty;
            this.m_UndeliveredQty = pUndeliveredQty;
            this.m_PurchDate = pPurchDate;
            this.m_ServerId = pServerId;
            this.m_PlayerId = pPlayerId;
            this.m_ServerPlayerId = pServerPlayerId;
            this.m_Status = pStatus;
        }

        /// <summary>
        /// Every field keeps its default: 0 for the quantities and RecordId, Guid.Empty for the
        /// ids, DateTime.MinValue for PurchDate. Setting Qty to 0 on such an order raises no flag,
        /// because 0 already equals the default.
        /// </summary>
        internal MCPurchaseOrder(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// A field value outside 0 to 11 throws IndexOutOfRangeException here.
        /// </summary>
        internal bool IsFieldChanged(MCPurchaseOrderField MCPurchaseOrderField)
        {
            // The enum value is used directly as the array slot, so this reads the same slot the
            // matching setter writes only while enum numbering and setter indexes agree.
            return isFieldChanged[(int)MCPurchaseOrderField];
        }

        /// <summary>
        /// Names RecordId as the auto-numbered column; RecordID below returns that same backing
        /// value.
        /// </summary>
        internal MCPurchaseOrderField AutoNumField
        {
            get { return MCPurchaseOrderField.RecordId; }
        }

        /// <summary>
        /// Names PurchaseOrderId as the key column, the one field that Equals, GetHashCode and
        /// KeyID all use.
        /// </summary>
        internal MCPurchaseOrderField KeyField
        {
            get { return MCPurchaseOrderField.PurchaseOrderId; }
        }

        /// <summary>
        /// GetEnumerator casts 0 to 11 to MCPurchaseOrderField, so the enum values must be
        /// contiguous from 0 and exactly 12 in number.
        /// </summary>
        internal int FieldCount
        {
            get { return 12; }
        } 

        /// <summary>
        /// A null field fails the type test and then throws NullReferenceException from
        /// field.GetType(), not InvalidCastException.
        /// </summary>
        public override object this[Enum field]
        {
            get 
            {
                if (field is MCPurchaseOrderField) 
                {   
                    return this[(MCPurchaseOrderField)field];
                }
                else
                    throw new InvalidCastException(String.Format("Invalid field, expected MCPurchaseOrderField not {0}", field.GetType().Name));
            }
            set
            {
                if (field is MCPurchaseOrderField)
                {
                    this[(MCPurchaseOrderField)field] = value;
                }
                else
                    throw new InvalidCastException(String.Format("Invalid field, expected MCPurchaseOrderField not {0}", field.GetType().Name));
            }
        }

        /// <summary>
        /// The getter returns value-type fields boxed, so callers receive a copy; changing that
        /// boxed object does not touch the order.
        /// </summary>
        internal object this[MCPurchaseOrderField MCPurchaseOrderField]
        {
            get
            {
                // A number cast to the enum that matches no named case reaches the default branch
                // and throws KeyNotFoundException with that number in the message.
                switch (MCPurchaseOrderField)
                {
                    case MCPurchaseOrderField.RecordId:
                        return RecordId;
                    case MCPurchaseOrderField.PurchaseOrderId:
                        return PurchaseOrderId;
                    case MCPurchaseOrderField.ClientRequestId:
                        return ClientRequestId;
                    case MCPurchaseOrderField.BaseItemId:
                        return BaseItemId;
                    case MCPurchaseOrderField.Qty:
                        return Qty;
                    case MCPurchaseOrderField.DeliveredQty:
                        return DeliveredQty;
                    case MCPurchaseOrderField.UndeliveredQty:
                        return UndeliveredQty;
                    case MCPurchaseOrderField.PurchDate:
                        return PurchDate;
                    case MCPurchaseOrderField.ServerId:
                        return ServerId;
                    case MCPurchaseOrderField.PlayerId:
                        return PlayerId;
                    case MCPurchaseOrderField.ServerPlayerId:
                        return ServerPlayerId;
                    case MCPurchaseOrderField.Status:
                        return Status;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCPurchaseOrderField cannot be {0}", (int)MCPurchaseOrderField));
                }
            }
            // Boxed values must be of the exact type: int for quantities, DateTime for PurchDate
            // and PurchOrderStatus for Status. Any other type throws InvalidCastException.
            set
            {
                // Going through the properties is what raises the flag. For example, writing 5
                // through this indexer for Qty on an order whose Qty is 3 flags Qty and stores 5,
                // while writing 3 flags nothing.
                switch (MCPurchaseOrderField)
                {
                    case MCPurchaseOrderField.RecordId:
                        // A null value unboxed to int, Guid, DateTime or the status enum throws
                        // NullReferenceException, not InvalidCastException.
                        RecordId = (int)value;
                        break;
                    case MCPurchaseOrderField.PurchaseOrderId:
                        PurchaseOrderId = (Guid)value;
                        break;
                    case MCPurchaseOrderField.ClientRequestId:
                        ClientRequestId = (Guid)value;
                        break;
                    case MCPurchaseOrderField.BaseItemId:
                        BaseItemId = (Guid)value;
                        break;
                    case MCPurchaseOrderField.Qty:
                        Qty = (int)value;
                        break;
                    case MCPurchaseOrderField.DeliveredQty:
                        DeliveredQty = (int)value;
                        break;
                    case MCPurchaseOrderField.UndeliveredQty:
                        UndeliveredQty = (int)value;
                        break;
                    case MCPurchaseOrderField.PurchDate:
                        // No conversion happens here: a date held as a string must already be
                        // parsed to DateTime before it is passed in.
                        PurchDate = (DateTime)value;
                        break;
                    case MCPurchaseOrderField.ServerId:
                        ServerId = (Guid)value;
                        break;
                    case MCPurchaseOrderField.PlayerId:
                        PlayerId = (Guid)value;
                        break;
                    case MCPurchaseOrderField.ServerPlayerId:
                        ServerPlayerId = (Guid)value;
                        break;
                    case MCPurchaseOrderField.Status:
                        Status = (PurchOrderStatus)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCPurchaseOrderField cannot be {0}", (int)MCPurchaseOrderField));
                }
            }
        }

        public override object RecordID
        {
            // Read-only through the base type; the RecordId property is the only route shown that
            // changes it, and that route flags the change.
            get{ return m_RecordId;}
        }

        /// <summary>
        /// The setter does not set the change flag for PurchaseOrderId.
        /// </summary>
        public override object KeyID
        {
            get { return m_PurchaseOrderId; }
            // Because no flag is raised here, IsFieldChanged for PurchaseOrderId keeps whatever
            // value it had before the key was replaced this way.
            set { m_PurchaseOrderId = (Guid)value; } 
        }

        [System.ComponentModel.Browsable(false)]
        public int RecordId
        {
            get { return m_RecordId; } 
            set 
            { 
                // Flags only go from false to true. Setting RecordId from 7 to 7 raises nothing,
                // but 7 to 8 and back to 7 leaves the flag true.
                if (m_RecordId != value)
                    isFieldChanged[(int)MCPurchaseOrderField.RecordId] = true;
                m_RecordId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid PurchaseOrderId
        {
            get { return m_PurchaseOrderId; } 
            set 
            { 
                // Unlike KeyID, this setter raises the flag, although both write the same backing
                // field.
                if (m_PurchaseOrderId != value)
                    isFieldChanged[(int)MCPurchaseOrderField.PurchaseOrderId] = true;
                m_PurchaseOrderId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid ClientRequestId
        {
            get { return m_ClientRequestId; } 
            set 
            { 
                // Guid inequality compares all sixteen bytes by value, so assigning an equal Guid
                // built separately is not a change.
                if (m_ClientRequestId != value)
                    isFieldChanged[(int)MCPurchaseOrderField.ClientRequestId] = true;
                m_ClientRequestId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid BaseItemId
        {
            get { return m_BaseItemId; } 
            set 
            { 
                if (m_BaseItemId != value)
                    isFieldChanged[(int)MCPurchaseOrderField.BaseItemId] = true;
                m_BaseItemId = value;
            } 
        }

        /// <summary>
        /// Qty, DeliveredQty and UndeliveredQty are each stored and flagged independently. Nothing
        /// here keeps them consistent with one another.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int Qty
        {
            get { return m_Qty; } 
            set 
            { 
                // No range check is made, so zero and negative quantities are stored and flagged
                // like any other value.
                if (m_Qty != value)
                    isFieldChanged[(int)MCPurchaseOrderField.Qty] = true;
                m_Qty = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int DeliveredQty
        {
            get { return m_DeliveredQty; } 
            set 
            { 
                // With Qty 10, DeliveredQty 4 and UndeliveredQty 6, setting DeliveredQty to 5
                // flags only DeliveredQty; UndeliveredQty stays 6 unless it is set as well.
                if (m_DeliveredQty != value)
                    isFieldChanged[(int)MCPurchaseOrderField.DeliveredQty] = true;
                m_DeliveredQty = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public int UndeliveredQty
        {
            get { return m_UndeliveredQty; } 
            set 
            { 
                if (m_UndeliveredQty != value)
                    isFieldChanged[(int)MCPurchaseOrderField.UndeliveredQty] = true;
                m_UndeliveredQty = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public DateTime PurchDate
        {
            get { return m_PurchDate; } 
            set 
            { 
                // DateTime inequality compares ticks only, so a change of Kind alone does not mark
                // PurchDate as changed.
                if (m_PurchDate != value)
                    isFieldChanged[(int)MCPurchaseOrderField.PurchDate] = true;
                m_PurchDate = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid ServerId
        {
            get { return m_ServerId; } 
            set 
            { 
                // ServerId, PlayerId and ServerPlayerId are three separate Guids, each compared
                // and flagged by itself, so changing one never marks the others.
                if (m_ServerId != value)
                    isFieldChanged[(int)MCPurchaseOrderField.ServerId] = true;
                m_ServerId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid PlayerId
        {
            get { return m_PlayerId; } 
            set 
            { 
                if (m_PlayerId != value)
                    isFieldChanged[(int)MCPurchaseOrderField.PlayerId] = true;
                m_PlayerId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public Guid ServerPlayerId
        {
            get { return m_ServerPlayerId; } 
            set 
            { 
                if (m_ServerPlayerId != value)
                    isFieldChanged[(int)MCPurchaseOrderField.ServerPlayerId] = true;
                m_ServerPlayerId = value;
            } 
        }

        [System.ComponentModel.Browsable(false)]
        public PurchOrderStatus Status
        {
            get { return m_Status; } 
            set 
            { 
                // Enum inequality compares underlying numbers; a cast number with no named status
                // is still stored and flagged when it differs.
                if (m_Status != value)
                    isFieldChanged[(int)MCPurchaseOrderField.Status] = true;
                m_Status = value;
            } 
        }

        /// <summary>
        /// Leaves RecordId and PurchaseOrderId untouched, and flags only the fields whose values
        /// differ.
        /// </summary>
        public void SetAllFields(Guid  pClientRequestId, Guid  pBaseItemId, int  pQty, int  pDeliveredQty, int  pUndeliveredQty, DateTime  pPurchDate, Guid  pServerId, Guid  pPlayerId, Guid  pServerPlayerId, PurchOrderStatus  pStatus)
        {
            // None of these setters reads another field, so the order of these assignments does
            // not change the result: each field ends at its argument, and only those whose values
            // differ are flagged.
            this.ClientRequestId = pClientRequestId;
            this.BaseItemId = pBaseItemId;
            this.Qty = pQty;
            this.DeliveredQty = pDeliveredQty;
            this.UndeliveredQty = pUndeliveredQty;
            this.PurchDate = pPurchDate;
            this.ServerId = pServerId;
            this.PlayerId = pPlayerId;
            this.ServerPlayerId = pServerPlayerId;
            this.Status = pStatus;
        }

        /// <summary>
        /// Identity is PurchaseOrderId alone, and this must stay in step with GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Two records are the same if the guid values in key fields are the same 
            if (obj is MCPurchaseOrder)
                return (obj as MCPurchaseOrder).PurchaseOrderId == this.PurchaseOrderId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Each value is read through the typed indexer, so value-type fields come back boxed and
        /// in numeric enum order; a number below FieldCount with no named case would stop the loop
        /// with KeyNotFoundException.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i=0; i<FieldCount; i++)
                yield return this[(MCPurchaseOrderField)i];
        }

        /// <summary>
        /// Changing PurchaseOrderId after the order is placed in a hashed collection makes it
        /// unreachable there.
        /// </summary>
        public override int GetHashCode()
        {
            // Orders made with the short constructor all hold Guid.Empty as key until one is
            // assigned, so they share this hash code and compare equal.
            return this.PurchaseOrderId.GetHashCode();
        }
    }

}
