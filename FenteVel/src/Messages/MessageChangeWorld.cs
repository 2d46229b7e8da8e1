using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// This message instructs the client to change its world connection
    /// </summary>
    public class MessageChangeWorld : Message
    {
        /// <summary>
        /// The enum order fixes the wire numbers: ServerId is field 0 and WorldId is field 1.
        /// Inserting a member in between would shift WorldId and break peers built from the older
        /// layout.
        /// </summary>
        private enum FieldNumbers : short
        {
            ServerId,
            WorldId
        }
        /// <summary>
        /// Returns the MessageType
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ChangeWorld; }
        }
        private Guid _ServerId;
        /// <summary>
        /// The ServerId of the desired server
        /// </summary>
        public Guid ServerId { get { return _ServerId; } set { _ServerId = value; } }
        
        private Guid _WorldId;
        /// <summary>
        /// The WorldId of the world that needs to be changed to
        /// </summary>
        public Guid WorldId { get { return _WorldId; } set { _WorldId = value; } }

        /// <summary>
        /// Returns a new instance of this message
        /// </summary>
        /// <param name="serverId">The ServerId of the desired server</param>
        /// <param name="worldId">The WorldId of the world that needs to be changed to</param>
        public MessageChangeWorld(Guid serverId, Guid worldId)
        {
            ServerId = serverId;
            WorldId = worldId;
        }

        /// <summary>
        /// Returns a new instance of this message
        /// </summary>
        public MessageChangeWorld()
        {
            // Both ids start as Guid.Empty, so a message built with this constructor and sent
            // unchanged names no server and no world.
            ServerId = Guid.Empty;
            WorldId = Guid.Empty;
        }

        /// <summary>
        /// Deserializes the message
        /// </summary>
        /// <param name="objectDeserializer">The ObjectDeserializer</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Fields are looked up by number, so the order of these reads does not have to match
            // the write order, but each number must match the one used in SerializeMessage.
            ServerId = objectDeserializer.GetGuid((ushort)FieldNumbers.ServerId);
            WorldId = objectDeserializer.GetGuid((ushort)FieldNumbers.WorldId);
        }

        /// <summary>
        /// Serializes the message
        /// </summary>
        /// <param name="objectSerializer">The ObjectSerializer</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.ServerId, ServerId);
            objectSerializer.AddField((ushort)FieldNumbers.WorldId, WorldId);
        }
    }
}
