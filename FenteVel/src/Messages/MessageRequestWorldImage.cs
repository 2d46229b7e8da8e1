using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// This message instructs the client to request the World image
    /// </summary>
    public class MessageRequestWorldImage : Message
    {
        /// <summary>
        /// The member's numeric value is the wire field number, and WorldImageId is field 0;
        /// reordering or renumbering breaks compatibility with existing peers.
        /// </summary>
        private enum FieldNumbers : short
        {
            WorldImageId
        }
        /// <summary>
        /// Returns the MessageType
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.RequestWorldImage; }
        }
        private Guid _WorldImageId;
        /// <summary>
        /// The WorldImageId of the requested world image
        /// </summary>
        public Guid WorldImageId { get { return _WorldImageId; } set { _WorldImageId = value; } }
       

        /// <summary>
        /// Returns a new instance of this message
        /// </summary>
        /// <param name="worldImageId">The WorldImageId of the requested world image</param>
        public MessageRequestWorldImage(Guid worldImageId)
        {
            WorldImageId = worldImageId;
        }

        /// <summary>
        /// Returns a new instance of this message
        /// </summary>
        public MessageRequestWorldImage()
        {
            // Guid.Empty is what gets sent unless WorldImageId is set before the message is
            // serialized.
            WorldImageId = Guid.Empty;
        }

        /// <summary>
        /// Deserializes the message
        /// </summary>
        /// <param name="objectDeserializer">The ObjectDeserializer</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Must use the same field number as SerializeMessage, otherwise the id will not be
            // found when the message is read.
            WorldImageId = objectDeserializer.GetGuid((ushort)FieldNumbers.WorldImageId);
        }

        /// <summary>
        /// Serializes the message
        /// </summary>
        /// <param name="objectSerializer">The ObjectSerializer</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.WorldImageId, WorldImageId);
        }
    }
}
