/*
 * Returns the state of one mailbox chest: an entity id, its X/Y/Z position, a custom name, a lock
 * string, its item slots and an error message. An instance is built either from all eight values
 * or, with no arguments, from blank defaults that DeserializeMessage overwrites. SerializeMessage
 * and DeserializeMessage handle the same eight properties, each under its number from
 * FieldNumbers.
 */
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageResponseMailBoxChest : Message
    {
        /// <summary>
        /// Gets the message type.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ResponseMailBoxChest; }
        }

        private string _entityId;
        public string EntityId { get { return this._entityId; } set { this._entityId = value; } }
        private int _x;
        public int X { get { return this._x; } set { this._x = value; } }
        private int _y;
        public int Y { get { return this._y; } set { this._y = value; } }
        private int _z;
        public int Z { get { return this._z; } set { this._z = value; } }
        private string _customName;
        public string CustomName { get { return this._customName; } set { this._customName = value; } }
        private string _lock;
        public string Lock { get { return this._lock; } set { this._lock = value; } }
        private ItemSlotCollection _itemSlots;
        public ItemSlotCollection ItemSlots { get { return this._itemSlots; } set { this._itemSlots = value; } }
        /// <summary>
        /// Set to an empty string by the parameterless constructor and serialized like every other
        /// field, so one response carries both the chest data and this text.
        /// </summary>
        private string _errorMessage;
        public string ErrorMessage { get { return this._errorMessage; } set { this._errorMessage = value; } }

        /// <summary>
        /// Initializes a new instance of the MessageResponseMailBoxChest class.
        /// </summary>
        public MessageResponseMailBoxChest(string entityId, int x, int y, int z, string customName, string pLock, ItemSlotCollection itemSlots, string errorMessage)
        {
            this.EntityId = entityId;
            this.X = x;
            this.Y = y;
            this.Z = z;
            this.CustomName = customName;
            this.Lock = pLock;
            this.ItemSlots = itemSlots;
            this.ErrorMessage = errorMessage;
        }

        public MessageResponseMailBoxChest()
        {
            this.EntityId = "";
            // The chained assignment runs right to left: X gets 0, then Y gets X's value and Z
            // gets Y's, leaving all three at 0.
            this.Z = this.Y = this.X = 0;
            this.CustomName = "";
            this.Lock = "";
            // Starts as a new empty collection rather than null, so ItemSlots can be used before
            // any deserialization.
            this.ItemSlots = new ItemSlotCollection();
            this.ErrorMessage = "";
        }

        /// <summary>
        /// Deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The object deserializer used to deserialize the message.</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            this.EntityId = objectDeserializer.GetString((ushort)FieldNumbers.EntityId);
            this.X = objectDeserializer.GetInt32((ushort)FieldNumbers.X);
            this.Y = objectDeserializer.GetInt32((ushort)FieldNumbers.Y);
            this.Z = objectDeserializer.GetInt32((ushort)FieldNumbers.Z);
            this.CustomName = objectDeserializer.GetString((ushort)FieldNumbers.CustomName);
            this.Lock = objectDeserializer.GetString((ushort)FieldNumbers.Lock);
            // The item slots come back as a raw byte block for their field and are rebuilt by
            // passing those bytes to the ItemSlotCollection constructor. SerializeMessage, by
            // contrast, hands the collection object itself to AddField.
            this.ItemSlots = new ItemSlotCollection(objectDeserializer.GetSerializableCollectionBytes((ushort)FieldNumbers.ItemSlots));
            this.ErrorMessage = objectDeserializer.GetString((ushort)FieldNumbers.ErrorMessage);
        }

        /// <summary>
        /// Serializes the message.
		/// </summary>
        /// <param name="objectSerializer">The object serializer used to serialize the message.</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.EntityId, this.EntityId);
            // The three coordinates go out as separate Int32 fields under keys 1, 2 and 3, and are
            // read back with GetInt32 under the same keys.
            objectSerializer.AddField((ushort)FieldNumbers.X, this.X);
            objectSerializer.AddField((ushort)FieldNumbers.Y, this.Y);
            objectSerializer.AddField((ushort)FieldNumbers.Z, this.Z);
            objectSerializer.AddField((ushort)FieldNumbers.CustomName, this.CustomName);
            objectSerializer.AddField((ushort)FieldNumbers.Lock, this.Lock);
            objectSerializer.AddField((ushort)FieldNumbers.ItemSlots, this.ItemSlots);
            objectSerializer.AddField((ushort)FieldNumbers.ErrorMessage, this.ErrorMessage);
        }

        /// <summary>
        /// Wire keys 0 to 7 are shared by SerializeMessage and DeserializeMessage; changing one on
        /// only one side breaks decoding of the other side's data.
        /// </summary>
        private enum FieldNumbers : short
        {
            EntityId = 0,
            X = 1,
            Y = 2,
			Z = 3,
            CustomName = 4,
			Lock = 5,
            ItemSlots = 6,
			ErrorMessage = 7
        }
    }
}
