using FenteVel.Serialization;

namespace FenteVel.Messages
{
    /// <summary>
    /// Response with a world's inventory items and error text, both keyed by FieldNumbers.
    /// </summary>
    public class MessageResponseWorldInventory : Message
    {
        /// <summary>
        /// Gets the message type.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ResponseWorldInventory; }
        }

        private InventoryItemCollection _inventoryItems;
        public InventoryItemCollection InventoryItems { get { return this._inventoryItems; } set { this._inventoryItems = value; } }
		private string _errorMessage;
		public string ErrorMessage { get { return this._errorMessage; } set { this._errorMessage = value; } }

		/// <summary>
        /// Initializes a new instance of the MessageResponseWorldInventory class.
        /// </summary>
        public MessageResponseWorldInventory(InventoryItemCollection inventoryItems, string errorMessage)
        {
			this.InventoryItems = inventoryItems;
			this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Defaults to an empty item collection and empty error text, not nulls.
        /// </summary>
        public MessageResponseWorldInventory()
        {
			this.InventoryItems = new InventoryItemCollection();
			this.ErrorMessage = "";
        }

        /// <summary>
        /// Deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The object deserializer used to deserialize the message.</param>
        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
			// The item collection is rebuilt from its serialized bytes on every read.
			this.InventoryItems = new InventoryItemCollection(objectDeserializer.GetSerializableCollectionBytes((ushort)FieldNumbers.InventoryItems));
			this.ErrorMessage = objectDeserializer.GetString((ushort)FieldNumbers.ErrorMessage);
        }

        /// <summary>
        /// Serializes the message.
		/// </summary>
        /// <param name="objectSerializer">The object serializer used to serialize the message.</param>
        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.InventoryItems, this.InventoryItems);
			objectSerializer.AddField((ushort)FieldNumbers.ErrorMessage, this.ErrorMessage);
        }

        /// <summary>
        /// Wire numbers for the two fields. Both serialization directions look fields up by these
        /// values, so keep them stable and unique.
        /// </summary>
        private enum FieldNumbers : short
        {
			InventoryItems = 0,
			ErrorMessage = 1
        }
    }
}
