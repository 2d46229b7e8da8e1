namespace FenteVel.Messages
{
    /// <summary>
    /// Class used to request available items for sale.
    /// </summary>
    public class MessageRequestAvailableSalesItems : Message
    {
        /// <summary>
        /// Returns the MessageType.
        /// </summary>
        public override MessageType MessageType
        {
            // This message carries no fields and has no overrides, so only its type reaches the
            // receiver.
            get { return MessageType.RequestAvailableSalesItems; }
        }
    }
}
