using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// This message is send by the planetserver to the server, in order to start/stop a world.
    /// </summary>
    public class MessageStartStopServerWorld : Message
    {
        /// <summary>
        /// The numbers are ServerId 0, WorldId 1 and StartServer 2; this order is the wire contract
        /// with the receiving server.
        /// </summary>
        private enum FieldNumbers : short
        {
            ServerId,
            WorldId,
            StartServer
        }

        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.StartStopServerWorld; }
        }

        private Guid _ServerId;
        /// <summary>
        /// Gets or sets the _ServerId.
        /// </summary>
        public Guid ServerId { get { return _ServerId; } set { _ServerId = value; } }

        private Guid _WorldId;
        /// <summary>
        /// Gets or sets the _WorldId.
        /// </summary>
        public Guid WorldId { get { return _WorldId; } set { _WorldId = value; } }

        /// <summary>
        /// True asks the receiver to start the world and false asks it to stop it, as documented on
        /// the constructor.
        /// </summary>
        private bool _StartServer;
        /// <summary>
        /// Gets or sets the _StartServer.
        /// </summary>
        public bool StartServer { get { return _StartServer; } set { _StartServer = value; } }

        /// <summary>
        /// Creates an instance of this message.
        /// </summary>
        /// <param name="serverId">The ServerId.</param>
        /// <param name="worldId">The WorldId.</param>
        /// <param name="startServer">True to start the world, false to stop it.</param>
        public MessageStartStopServerWorld(Guid serverId, Guid worldId, bool startServer)
        {
            ServerId = serverId;
            WorldId = worldId;
            StartServer = startServer;
        }

        /// <summary>
        /// Creates a instance of this message.
        /// </summary>
        public MessageStartStopServerWorld()
        {
            // The default is a stop request with empty ids, so StartServer must be set explicitly
            // to start a world.
            ServerId = Guid.Empty;
            WorldId = Guid.Empty;
            StartServer = false;
        }

        /// <summary>
        /// deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The objectDeserializer.</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Reads use the same field numbers and value types as the writes in SerializeMessage;
            // keep both methods in step.
            ServerId = objectDeserializer.GetGuid((ushort)FieldNumbers.ServerId);
            WorldId = objectDeserializer.GetGuid((ushort)FieldNumbers.WorldId);
            StartServer = objectDeserializer.GetBoolean((ushort)FieldNumbers.StartServer);
        }

        /// <summary>
        /// Serializes the message.
        /// </summary>
        /// <param name="objectSerializer">The objectSerializer.</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.ServerId, ServerId);
            objectSerializer.AddField((ushort)FieldNumbers.WorldId, WorldId);
            objectSerializer.AddField((ushort)FieldNumbers.StartServer, StartServer);
        }
    }
}
