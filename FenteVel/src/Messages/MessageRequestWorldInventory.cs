namespace FenteVel.Messages
{
    /// <summary>
    /// This message is used to request world inventory
    /// </summary>
    public class MessageRequestWorldInventory : Message
    {
        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            // This message has no fields, so only its type tells the receiver what is asked.
            get { return MessageType.RequestWorldInventory; }
        }

    }
}
