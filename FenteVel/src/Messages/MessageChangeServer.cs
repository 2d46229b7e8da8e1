using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// This message instructs the client to change its server connection
    /// </summary>
    public class MessageChangeServer : Message
    {
        /// <summary>
        /// Each member's numeric value is the field number written to the wire, so members must
        /// never be reordered or renumbered, and new fields go at the end.
        /// </summary>
        private enum FieldNumbers : short
        {
            ServerId
        }
        /// <summary>
        /// Returns the MessageType
        /// </summary>
        public override MessageType MessageType
        {
            // This value identifies the message kind to the receiving side, so it must stay unique
            // among all message types.
            get { return MessageType.ChangeServer; }
        }
        private Guid _ServerId;
        /// <summary>
        /// The ServerId of the server that needs to be changed to
        /// </summary>
        public Guid ServerId { get { return _ServerId; } set { _ServerId = value; } }
       

        /// <summary>
        /// Returns a new instance of this message
        /// </summary>
        /// <param name="serverId">The ServerId of the server that needs to be changed to</param>
        public MessageChangeServer(Guid serverId)
        {
            ServerId = serverId;
        }

        /// <summary>
        /// Returns a new instance of this message
        /// </summary>
        public MessageChangeServer()
        {
            // Guid.Empty is the value when no target server is given; it is also what gets sent if
            // the caller never sets ServerId.
            ServerId = Guid.Empty;
        }

        /// <summary>
        /// Deserializes the message
        /// </summary>
        /// <param name="objectDeserializer">The ObjectDeserializer</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Reads back the field written by SerializeMessage under the same field number, so the
            // two methods must stay in step.
            ServerId = objectDeserializer.GetGuid((ushort)FieldNumbers.ServerId);
        }

        /// <summary>
        /// Serializes the message
        /// </summary>
        /// <param name="objectSerializer">The ObjectSerializer</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.ServerId, ServerId);
        }
    }
}
