using System;

namespace FenteVel.Messages
{
    /// <summary>
    /// Exception regarding messages.
    /// This exception is thrown when a message is of the wrong type
    /// </summary>
    public class MessageException : Exception
    {
        /// <summary>
        /// Passes the text straight to Exception, so Message carries the caller's wording.
        /// </summary>
        public MessageException(string message)
            : base(message)
        {
        }
    }
}
