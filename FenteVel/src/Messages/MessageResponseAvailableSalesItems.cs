namespace FenteVel.Messages
{
    /// <summary>
    /// This message is used by the planetserver to delivery all the available sales items
    /// </summary>
    public class MessageResponseAvailableSalesItems : Message
    {
        /// <summary>
        /// The single member is field 0 on the wire; keep its value fixed so existing peers can
        /// still read it.
        /// </summary>
        private enum FieldNumbers : short
        {
            ItemAvailabilityCollection
        }

        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ResponseAvailableSalesItems; }
        }

        private ItemAvailabilityCollection _ItemAvailabilityCollection;
        /// <summary>
        /// Gets or sets the ItemAvailabilityCollection.
        /// </summary>
        public ItemAvailabilityCollection ItemAvailabilityCollection { get { return _ItemAvailabilityCollection; } set { _ItemAvailabilityCollection = value; } }

        /// <summary>
        /// Creates an instance of this message.
        /// </summary>
        /// <param name="itemAvailabilityCollection">The ItemAvailabilityCollection.</param>
        public MessageResponseAvailableSalesItems(ItemAvailabilityCollection itemAvailabilityCollection)
        {
            // The collection is held by reference rather than copied, so later changes by the
            // caller are seen at serialization time.
            this.ItemAvailabilityCollection = itemAvailabilityCollection;
        }

        /// <summary>
        /// Creates a instance of this message.
        /// </summary>
        public MessageResponseAvailableSalesItems()
            : this(new ItemAvailabilityCollection())
        {
        }

        /// <summary>
        /// deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The objectDeserializer.</param>
        protected override void DeserializeMessage(FenteVel.Serialization.ObjectDeserializer objectDeserializer)
        {
            // The whole collection travels as one byte block under a single field number and is
            // rebuilt here by the collection's byte-array constructor, which replaces the current
            // instance.
            this.ItemAvailabilityCollection = new ItemAvailabilityCollection(objectDeserializer.GetSerializableCollectionBytes((ushort)FieldNumbers.ItemAvailabilityCollection));
        }

        /// <summary>
        /// Serializes the message.
        /// </summary>
        /// <param name="objectSerializer">The objectSerializer.</param>
        protected override void SerializeMessage(FenteVel.Serialization.ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.ItemAvailabilityCollection, this.ItemAvailabilityCollection);
        }
    }
}
