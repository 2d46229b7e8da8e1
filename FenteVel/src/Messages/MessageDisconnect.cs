/*
 * Represents a disconnect message that carries a reason code and a free-text description.
 * SerializeMessage writes the reason as an int under field 0 and the description as a string under
 * field 1. DeserializeMessage reads them back by the same numbers, so both methods and
 * FieldNumbers must change together.
 */
using System;

using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageDisconnect : Message
    {
        private DisconnectReason _Reason;
        private string _ReasonDescription;

        public override MessageType MessageType
        {
            get { return MessageType.Disconnect; }
        }

        public DisconnectReason Reason
        {
            get { return _Reason; }
            set { _Reason = value; }
        }

        public string ReasonDescription
        {
            get { return _ReasonDescription; }
            set { _ReasonDescription = value; }
        }

        public MessageDisconnect(DisconnectReason reason, string reasonDescription)
        {
            Reason = reason;
            ReasonDescription = reasonDescription;
        }

        public MessageDisconnect()
        {
            Reason = DisconnectReason.NoReason;
            ReasonDescription = "";
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // The stored int is cast straight back to DisconnectReason with no range check, so a
            // number with no named member still gives a DisconnectReason value.
            Reason = (DisconnectReason)objectDeserializer.GetInt32((UInt16)FieldNumbers.Reason);
            ReasonDescription = objectDeserializer.GetString((UInt16)FieldNumbers.ReasonDescription);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((UInt16)FieldNumbers.Reason, (int)Reason);
            objectSerializer.AddField((UInt16)FieldNumbers.ReasonDescription, ReasonDescription);
        }

        private enum FieldNumbers : Int16
        {
            Reason = 0,
            ReasonDescription = 1
        }
    }
}
