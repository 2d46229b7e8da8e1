/*
 * Carries a purchase request made of an order Guid, an element Guid and a quantity as a
 * PurchaseRequest message, serialized and deserialized under fixed field numbers.
 */
using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessagePurchaseRequest : Message
    {
        /// <summary>
        /// OrderRequest is key 0, ElementId is 1 and Qty is 2. Both ids are written and read as
        /// Guids, and Qty as a 32-bit int.
        /// </summary>
        private enum FieldNumbers : short
        {
            OrderRequest = 0,
            ElementId,
            Qty
        }

        public override MessageType MessageType => Messages.MessageType.PurchaseRequest;

        public Guid OrderRequest { get; set; }
        public Guid ElementId { get; set; }
        public int Qty { get; set; }

        public MessagePurchaseRequest(Guid orderRequest, Guid elementId, int qty)
        {
            OrderRequest = orderRequest;
            ElementId = elementId;
            Qty = qty;
        }

        /// <summary>
        /// Defaults both ids to Guid.Empty and the quantity to 0.
        /// </summary>
        public MessagePurchaseRequest()
        {
            OrderRequest = Guid.Empty;
            ElementId = Guid.Empty;
            Qty = 0;
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Reads the fields in the same key order that SerializeMessage below writes them.
            OrderRequest = objectDeserializer.GetGuid((ushort)FieldNumbers.OrderRequest);
            ElementId = objectDeserializer.GetGuid((ushort)FieldNumbers.ElementId);
            Qty = objectDeserializer.GetInt32((ushort)FieldNumbers.Qty);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.OrderRequest, OrderRequest);
            objectSerializer.AddField((ushort)FieldNumbers.ElementId, ElementId);
            objectSerializer.AddField((ushort)FieldNumbers.Qty, Qty);
        }
    }
}
