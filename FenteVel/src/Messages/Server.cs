/*
 * Describes a server by name and Guid with a Selected flag. As an ISerializableValue, it turns
 * itself into bytes and back through ObjectSerializer and ObjectDeserializer. Serialize and
 * Deserialize use the same three FieldNumbers keys, so bytes from Serialize can be fed to
 * Deserialize on another instance.
 */
using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
	public class Server : ISerializableValue
    {
        private string _name;
		public string Name { get { return this._name; } set { this._name = value; } }
		private Guid _serverId;
		public Guid ServerId { get { return this._serverId; } set { this._serverId = value; } }
		private bool _selected;
        public bool Selected { get { return this._selected; } set { this._selected = value; } }

        /// <summary>
        /// Gets the serialization type id.
        /// </summary>
        public ushort SerializationObjectType
        {
            // The same constant 0 is returned for every instance.
            get { return 0; }
        }

		/// <summary>
		/// Serializes this instance.
		/// </summary>
		/// <returns>The serialized bytes.</returns>
		public byte[] Serialize()
		{
			ObjectSerializer objectSerializer = new ObjectSerializer();

			objectSerializer.AddField(FieldNumbers.Name, this.Name);
			objectSerializer.AddField(FieldNumbers.ServerId, this.ServerId);
            objectSerializer.AddField(FieldNumbers.Selected, this.Selected);

			return objectSerializer.Serialize();
		}

		/// <summary>
		/// Deserializes the given serialized bytes.
		/// </summary>
		/// <param name="serializedBytes">The serialized bytes.</param>
		public void Deserialize(byte[] serializedBytes)
		{
			// Deserialize overwrites all three properties on this existing instance rather than
			// creating a new one.
			ObjectDeserializer objectDeserializer = new ObjectDeserializer(serializedBytes);
	
			this.Name = objectDeserializer.GetString(FieldNumbers.Name);
			this.ServerId = objectDeserializer.GetGuid(FieldNumbers.ServerId);
            this.Selected = objectDeserializer.GetBoolean(FieldNumbers.Selected);
		}

        /// <summary>
        /// No constructor assigns Name, so it stays null until it is set or deserialized, and
        /// ToString then returns null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        private enum FieldNumbers : short
        {
            Name = 0,
			ServerId = 1,
            Selected = 2,
        }
    }
}
