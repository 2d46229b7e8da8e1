namespace FenteVel.Messages
{
    /// <summary>
    /// This message is used by the planetserver to delivery the world list.
    /// </summary>
    public class MessageResponseWorldList : Message
    {
        /// <summary>
        /// WorldList is field 0 on the wire; renumbering it breaks compatibility with existing
        /// peers.
        /// </summary>
        private enum FieldNumbers : short
        {
            WorldList
        }

        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ResponseWorldList; }
        }

        private WorldCollection _WorldList;
        /// <summary>
        /// Gets or sets the WorldList.
        /// </summary>
        public WorldCollection WorldList { get { return _WorldList; } set { _WorldList = value; } }

        /// <summary>
        /// Creates an instance of this message.
        /// </summary>
        /// <param name="WorldList">The WorldList.</param>
        public MessageResponseWorldList(WorldCollection WorldList)
        {
            // The parameter shares the property's name, so "this." is needed to assign the
            // property rather than the parameter.
            this.WorldList = WorldList;
        }

        /// <summary>
        /// Creates a instance of this message.
        /// </summary>
        public MessageResponseWorldList()
            : this(new WorldCollection())
        {
        }

        /// <summary>
        /// deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The objectDeserializer.</param>
        protected override void DeserializeMessage(FenteVel.Serialization.ObjectDeserializer objectDeserializer)
        {
            // The field number must match SerializeMessage; the WorldCollection constructor
            // rebuilds the list from the bytes.
            WorldList = new WorldCollection(objectDeserializer.GetSerializableCollectionBytes((ushort)FieldNumbers.WorldList));
        }

        /// <summary>
        /// Serializes the message.
        /// </summary>
        /// <param name="objectSerializer">The objectSerializer.</param>
        protected override void SerializeMessage(FenteVel.Serialization.ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.WorldList, WorldList);
        }
    }
}
