/*
 * Carries a request to change a world's name and, optionally, its image, keyed by the world's
 * Guid. The parameterless constructor builds a blank instance that DeserializeMessage then fills
 * from an ObjectDeserializer. SerializeMessage writes the same four properties out. Both methods
 * use the numbers in the private FieldNumbers enum, so the two methods and the enum must stay in
 * step.
 */
using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageRequestUpdateWorld : Message
    {
        /// <summary>
        /// Gets the message type.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.RequestUpdateWorld; }
        }

        private Guid _worldId;
        public Guid WorldId { get { return this._worldId; } set { this._worldId = value; } }
        private string _name;
        public string Name { get { return this._name; } set { this._name = value; } }
        private byte[] _imageBytes;
        /// <summary>
        /// ImageBytes is written on every serialization, even when UpdateImage is false; the flag
        /// travels as its own field beside it.
        /// </summary>
        public byte[] ImageBytes { get { return this._imageBytes; } set { this._imageBytes = value; } }
        private bool _updateImage;
        public bool UpdateImage { get { return this._updateImage; } set { this._updateImage = value; } }

        /// <summary>
        /// Initializes a new instance of the MessageRequestUpdateWorld class.
        /// </summary>
        public MessageRequestUpdateWorld(Guid worldId, string name, byte[] imageBytes, bool updateImage)
        {
            this.WorldId = worldId;
            this.Name = name;
			this.ImageBytes = imageBytes;
			this.UpdateImage = updateImage;
        }

        /// <summary>
        /// These defaults avoid nulls (Guid.Empty, an empty name and a zero-length array), so a
        /// fresh instance has a value for every field.
        /// </summary>
        public MessageRequestUpdateWorld()
        {
			this.WorldId = Guid.Empty;
			this.Name = "";
			this.ImageBytes = new byte[0];
			this.UpdateImage = false;
        }

        /// <summary>
        /// Deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The object deserializer used to deserialize the message.</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            this.WorldId = objectDeserializer.GetGuid((ushort)FieldNumbers.WorldId);
            this.Name = objectDeserializer.GetString((ushort)FieldNumbers.Name);
			this.ImageBytes = objectDeserializer.GetBytes((ushort)FieldNumbers.ImageBytes);
			this.UpdateImage = objectDeserializer.GetBoolean((ushort)FieldNumbers.UpdateImage);
        }

        /// <summary>
        /// Serializes the message.
		/// </summary>
        /// <param name="objectSerializer">The object serializer used to serialize the message.</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.WorldId, this.WorldId);
            objectSerializer.AddField((ushort)FieldNumbers.Name, this.Name);
			objectSerializer.AddField((ushort)FieldNumbers.ImageBytes, this.ImageBytes);
			objectSerializer.AddField((ushort)FieldNumbers.UpdateImage, this.UpdateImage);
        }

        /// <summary>
        /// Each member is the numeric key of one field in the serialized form, and
        /// DeserializeMessage looks values up by these keys. Changing or reusing a number breaks
        /// decoding of data written with the old numbering. The short values are cast to ushort at
        /// every use, which holds for these small non-negative numbers.
        /// </summary>
        private enum FieldNumbers : short
        {
            WorldId = 0,
            Name = 1,
			ImageBytes = 2,
			UpdateImage = 3
        }
    }
}
