namespace FenteVel.Messages
{
    /// <summary>
    /// This message is used by the client to request the server list from
    /// the planetserver.
    /// </summary>
    public class MessageRequestServerList : Message
    {
        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            // This message has no payload, so the receiver relies on the message type alone.
            get { return MessageType.RequestServerList; }
        }
    }
}
