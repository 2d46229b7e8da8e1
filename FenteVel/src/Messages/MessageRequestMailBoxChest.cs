namespace FenteVel.Messages
{
    /// <summary>
    /// This message is used to request the MailBox chest
    /// </summary>
    public class MessageRequestMailBoxChest : Message
    {             
        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            // This message has no fields, so the request is identified by its type alone.
            get { return MessageType.RequestMailBoxChest; }
        }
    }
}
