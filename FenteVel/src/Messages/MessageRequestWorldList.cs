using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// This message is used by the client to request the world list from
    /// the planetserver.
    /// </summary>
    public class MessageRequestWorldList : Message
    {
        /// <summary>
        /// ServerId is field 0 on the wire, and this numbering must match the peer's copy of the
        /// class.
        /// </summary>
        private enum FieldNumbers : short
        {
            ServerId
        }

        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.RequestWorldList; }
        }

        /// <summary>
        /// The field initializer and the parameterless constructor both produce Guid.Empty, so an
        /// unset ServerId is sent as Guid.Empty.
        /// </summary>
        private Guid _ServerId = Guid.Empty;
        /// <summary>
        /// Gets or sets the ServerId.
        /// </summary>
        public Guid ServerId { get { return _ServerId; } set { _ServerId = value; } }


        /// <summary>
        /// Creates an instance of this message.
        /// </summary>
        /// <param name="serverId">The ServerId.</param>
        public MessageRequestWorldList(Guid serverId)
        {
            ServerId = serverId;
        }

        /// <summary>
        /// Creates a instance of this message.
        /// </summary>
        public MessageRequestWorldList()
            : this(Guid.Empty)
        {
        }

        /// <summary>
        /// deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The objectDeserializer.</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // The field number must match the one used in SerializeMessage for the value to
            // round-trip.
            ServerId = objectDeserializer.GetGuid((ushort)FieldNumbers.ServerId);
        }

        /// <summary>
        /// Serializes the message.
        /// </summary>
        /// <param name="objectSerializer">The objectSerializer.</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.ServerId, ServerId);
        }
    }
}
