namespace FenteVel.Messages
{
    /// <summary>
    /// This message is used by the planetserver to delivery the server list.
    /// </summary>
    public class MessageResponseServerList : Message
    {
        /// <summary>
        /// ServerList is field 0 on the wire; the numbering must stay stable across all peers.
        /// </summary>
        private enum FieldNumbers : short
        {
            ServerList
        }

        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            get { return MessageType.ResponseServerList; }
        }

        private ServerCollection _ServerList;
        /// <summary>
        /// Gets or sets the ServerList.
        /// </summary>
        public ServerCollection ServerList { get { return _ServerList; } set { _ServerList = value; } }

        /// <summary>
        /// Creates an instance of this message.
        /// </summary>
        /// <param name="serverList">The ServerList.</param>
        public MessageResponseServerList(ServerCollection serverList)
        {
            ServerList = serverList;
        }

        /// <summary>
        /// Creates a instance of this message.
        /// </summary>
        public MessageResponseServerList()
            : this(new ServerCollection())
        {
        }

        /// <summary>
        /// deserializes the message.
        /// </summary>
        /// <param name="objectDeserializer">The objectDeserializer.</param>
        protected override void DeserializeMessage(FenteVel.Serialization.ObjectDeserializer objectDeserializer)
        {
            // Rebuilds the list from one byte block through the ServerCollection(byte[])
            // constructor, which deserializes it; the field number must match SerializeMessage.
            ServerList = new ServerCollection(objectDeserializer.GetSerializableCollectionBytes((ushort)FieldNumbers.ServerList));
        }

        /// <summary>
        /// Serializes the message.
        /// </summary>
        /// <param name="objectSerializer">The objectSerializer.</param>
        protected override void SerializeMessage(FenteVel.Serialization.ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.ServerList, ServerList);
        }
    }
}
