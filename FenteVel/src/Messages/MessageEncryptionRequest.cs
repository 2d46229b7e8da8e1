/*
 * Carries a public key and a verification token as raw byte arrays for an encryption request
 * message. Both are written as byte fields under numbers 0 and 1 and read back by the same
 * numbers. The default constructor starts both as empty arrays rather than null.
 */
using System;

using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageEncryptionRequest : Message
    {
        private byte[] _PublicKey;
        private byte[] _VerificationToken;

        public override MessageType MessageType
        {
            get { return MessageType.EncryptionRequest; }
        }

        public byte[] PublicKey
        {
            get { return _PublicKey; }
            set { _PublicKey = value; }
        }

        public byte[] VerificationToken
        {
            get { return _VerificationToken; }
            set { _VerificationToken = value; }
        }

        public MessageEncryptionRequest(byte[] publicKey, byte[] verificationToken)
        {
            PublicKey = publicKey;
            VerificationToken = verificationToken;
        }

        public MessageEncryptionRequest()
        {
            PublicKey = new byte[0];
            VerificationToken = new byte[0];
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Deserializing replaces both arrays with whatever GetBytes returns; the constructor's
            // values are overwritten, not merged.
            PublicKey = objectDeserializer.GetBytes((UInt16)FieldNumbers.PublicKey);
            VerificationToken = objectDeserializer.GetBytes((UInt16)FieldNumbers.VerificationToken);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((UInt16)FieldNumbers.PublicKey, PublicKey);
            objectSerializer.AddField((UInt16)FieldNumbers.VerificationToken, VerificationToken);
        }

        /// <summary>
        /// These numbers are the keys shared by SerializeMessage and DeserializeMessage, so each
        /// one must stay the same on both sides.
        /// </summary>
        private enum FieldNumbers : Int16
        {
            PublicKey = 0,
            VerificationToken = 1
        }
    }
}
