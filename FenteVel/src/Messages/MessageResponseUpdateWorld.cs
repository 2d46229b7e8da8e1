using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// This message is send by the client to inform the planetserver
    /// of the new Server/World info.
    /// </summary>
    public class MessageResponseUpdateWorld : Message
    {
        /// <summary>
        /// The member order defines the field numbers: Succes is 0, ImageVersion 1, WorldId 2 and
        /// WorldImageId 3. Renaming a member is harmless, but reordering changes the wire layout.
        /// </summary>
        private enum FieldNumbers : short
        {
            Succes,
            ImageVersion,
            WorldId,
            WorldImageId
        }

        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ResponseUpdateWorld; }
        }

        private bool _Succes;
        /// <summary>
        /// Gets or sets the __Succes.
        /// </summary>
        public bool Succes { get { return _Succes; } set { _Succes = value; } }

        private int _ImageVersion;
        /// <summary>
        /// Gets or sets the _ImageVersion.
        /// </summary>
        public int ImageVersion { get { return _ImageVersion; } set { _ImageVersion = value; } }

        private Guid _WorldId;
        /// <summary>
        /// Gets or sets the _WorldId.
        /// </summary>
        public Guid WorldId { get { return _WorldId; } set { _WorldId = value; } }

        private Guid _WorldImageId;
        /// <summary>
        /// Gets or sets the _ImageId.
        /// </summary>
        public Guid WorldImageId { get { return _WorldImageId; } set { _WorldImageId = value; } }

        /// <summary>
        /// Creates an instance of this message.
        /// </summary>
        /// <param name="succes">Whether the update succeeded.</param>
        /// <param name="imageVersion">The ImageVersion.</param>
        /// <param name="worldId">The WorldId.</param>
        /// <param name="worldImageId">The WorldImageId.</param>
        public MessageResponseUpdateWorld(bool succes, int imageVersion, Guid worldId, Guid worldImageId)
        {
            Succes = succes;
            ImageVersion = imageVersion;
            WorldId = worldId;
            WorldImageId = worldImageId;
        }

        /// <summary>
        /// Creates a instance of this message.
        /// </summary>
        public MessageResponseUpdateWorld()
        {
            // The default describes a failed update with version 0 and empty ids, and it is what a
            // receiver sees if these properties are never set.
            Succes = false;
            ImageVersion = 0;
            WorldId = Guid.Empty;
            WorldImageId = Guid.Empty;
        }

        /// <summary>
        /// deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The objectDeserializer.</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Each getter must match the type used when the field was written: the bool is read
            // with GetBoolean and the int with GetInt32. Changing a property's type means changing
            // both methods.
            Succes = objectDeserializer.GetBoolean((ushort)FieldNumbers.Succes);
            ImageVersion = objectDeserializer.GetInt32((ushort)FieldNumbers.ImageVersion);
            WorldId = objectDeserializer.GetGuid((ushort)FieldNumbers.WorldId);
            WorldImageId = objectDeserializer.GetGuid((ushort)FieldNumbers.WorldImageId);
        }

        /// <summary>
        /// Serializes the message.
        /// </summary>
        /// <param name="objectSerializer">The objectSerializer.</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            // The AddField overload is chosen by the static type of the value, so changing a
            // property's type silently changes what gets written.
            objectSerializer.AddField((ushort)FieldNumbers.Succes, Succes);
            objectSerializer.AddField((ushort)FieldNumbers.ImageVersion, ImageVersion);
            objectSerializer.AddField((ushort)FieldNumbers.WorldId, WorldId);
            objectSerializer.AddField((ushort)FieldNumbers.WorldImageId, WorldImageId);
        }
    }
}
