/*
 * Describes a world by name and Guid together with Selected and running flags and an image id and
 * version. As an ISerializableValue, it converts to and from bytes. Serialize writes the six
 * values under the FieldNumbers keys, and Deserialize reads them back by the same keys into an
 * existing instance. WorldImageKey is computed from the image id and version each time it is read
 * and is not serialized.
 */
using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
	public class World : ISerializableValue
    {
        private string _name;
		public string Name { get { return this._name; } set { this._name = value; } }
		private Guid _worldId;
		public Guid WorldId { get { return this._worldId; } set { this._worldId = value; } }
		private bool _selected;
        public bool Selected { get { return this._selected; } set { this._selected = value; } }
		private bool _isRunning;
        public bool IsRunning { get { return this._isRunning; } set { this._isRunning = value; } }
		private Guid _worldImageId;
        public Guid WorldImageId { get { return this._worldImageId; } set { this._worldImageId = value; } }
		private Int32 _worldImageVersion;
        public Int32 WorldImageVersion { get { return this._worldImageVersion; } set { this._worldImageVersion = value; } }
		/// <summary>
		/// The key is built from the default Guid string and the version. For example, version 3
		/// gives "WorldImage¤", then the 36-character hyphenated Guid, then "¤3". Raising the
		/// version yields a new key for the same image id.
		/// </summary>
		public string WorldImageKey { get { return "WorldImage¤" + this.WorldImageId.ToString() + "¤" + this.WorldImageVersion; } }

		/// <summary>
        /// Gets the serialization type id.
        /// </summary>
        public ushort SerializationObjectType
        {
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
			objectSerializer.AddField(FieldNumbers.WorldId, this.WorldId);
            objectSerializer.AddField(FieldNumbers.Selected, this.Selected);
			// IsRunning is stored under the key named Running, and Deserialize reads it back from
			// that same key.
			objectSerializer.AddField(FieldNumbers.Running, this.IsRunning);
			objectSerializer.AddField(FieldNumbers.WorldImageId, this.WorldImageId);
			objectSerializer.AddField(FieldNumbers.WorldImageVersion, this.WorldImageVersion);

			return objectSerializer.Serialize();
		}

		/// <summary>
		/// Deserializes the given serialized bytes.
		/// </summary>
		/// <param name="serializedBytes">The serialized bytes.</param>
		public void Deserialize(byte[] serializedBytes)
		{
			ObjectDeserializer objectDeserializer = new ObjectDeserializer(serializedBytes);
	
			this.Name = objectDeserializer.GetString(FieldNumbers.Name);
			this.WorldId = objectDeserializer.GetGuid(FieldNumbers.WorldId);
            this.Selected = objectDeserializer.GetBoolean(FieldNumbers.Selected);
			this.IsRunning = objectDeserializer.GetBoolean(FieldNumbers.Running);
			this.WorldImageId = objectDeserializer.GetGuid(FieldNumbers.WorldImageId);
			this.WorldImageVersion = objectDeserializer.GetInt32(FieldNumbers.WorldImageVersion);
		}

        /// <summary>
        /// For a running world, " - Running" is appended: a world named Alpha shows as "Alpha -
        /// Running". Otherwise only the name is returned.
        /// </summary>
        public override string ToString()
        {
			if (this.IsRunning)
				return this.Name + " - " + "Running";
			else
				return this.Name;
        }

        private enum FieldNumbers : short
        {
            Name = 0,
			WorldId = 1,
            Selected = 2,
			Running = 3,
			WorldImageId = 4,
			WorldImageVersion = 5
        }
    }
}
