using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// This message is send by the client to inform the planetserver
    /// of the new images.
    /// </summary>
    public class MessageResponseWorldImage : Message
    {
        /// <summary>
        /// The field numbers are WorldImageId 0, ImageVersion 1 and ImageBytes 2; they must match
        /// the peer's layout exactly.
        /// </summary>
        private enum FieldNumbers : short
        {
            WorldImageId,
            ImageVersion,
            ImageBytes
        }

        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ResponseWorldImage; }
        }

        private Guid _WorldImageId;
        /// <summary>
        /// Gets or sets the _ImageId.
        /// </summary>
        public Guid WorldImageId { get { return _WorldImageId; } set { _WorldImageId = value; } }

        private int _ImageVersion;
        /// <summary>
        /// Gets or sets the _ImageVersion.
        /// </summary>
        public int ImageVersion { get { return _ImageVersion; } set { _ImageVersion = value; } }

        private byte[] _ImageBytes;
        /// <summary>
        /// Gets or sets the _ImageBytes.
        /// </summary>
        public byte[] ImageBytes { get { return _ImageBytes; } set { _ImageBytes = value; } }

        /// <summary>
        /// Creates an instance of this message.
        /// </summary>
        /// <param name="worldImageId">The WorldImageId.</param>
        /// <param name="imageVersion">The ImageVersion.</param>
        /// <param name="imageBytes">The ImageBytes.</param>
        public MessageResponseWorldImage(Guid worldImageId, int imageVersion, byte[] imageBytes)
        {
            // The image array is stored by reference, so the caller should not modify it before
            // the message is serialized.
            WorldImageId = worldImageId;
            ImageVersion = imageVersion;
            ImageBytes = imageBytes;
        }

        /// <summary>
        /// Creates a instance of this message.
        /// </summary>
        public MessageResponseWorldImage()
        {
            WorldImageId = Guid.Empty;
            ImageVersion = 0;
            // Uses a zero-length array rather than null, so a default instance still has image
            // bytes to serialize.
            ImageBytes = new byte[0];
        }

        /// <summary>
        /// deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The objectDeserializer.</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            WorldImageId = objectDeserializer.GetGuid((ushort)FieldNumbers.WorldImageId);
            ImageVersion = objectDeserializer.GetInt32((ushort)FieldNumbers.ImageVersion);
            // The image bytes are read back as one raw block with GetBytes, the counterpart of
            // adding a byte[] field.
            ImageBytes = objectDeserializer.GetBytes((ushort)FieldNumbers.ImageBytes);
        }

        /// <summary>
        /// Serializes the message.
        /// </summary>
        /// <param name="objectSerializer">The objectSerializer.</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.WorldImageId, WorldImageId);
            objectSerializer.AddField((ushort)FieldNumbers.ImageVersion, ImageVersion);
            objectSerializer.AddField((ushort)FieldNumbers.ImageBytes, ImageBytes);
        }
    }
}
