/*
 * Carries the encrypted shared secret and encrypted verification token of an encryption response
 * as byte arrays. Serialization writes them as byte fields 0 and 1, and deserialization reads the
 * same numbers back. The default constructor fills both with empty arrays.
 */
using System;

using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageEncryptionResponse : Message
    {
        private byte[] _EncryptedSharedSecret;
        private byte[] _EncryptedVerificationToken;

        public override MessageType MessageType
        {
            get { return MessageType.EncryptionResponse; }
        }

        public byte[] EncryptedSharedSecret
        {
            get { return _EncryptedSharedSecret; }
            set { _EncryptedSharedSecret = value; }
        }

        public byte[] EncryptedVerificationToken
        {
            get { return _EncryptedVerificationToken; }
            set { _EncryptedVerificationToken = value; }
        }

        /// <summary>
        /// Both arrays are stored by reference, so later changes the caller makes to them show up
        /// when the message is serialized.
        /// </summary>
        public MessageEncryptionResponse(byte[] encryptedSharedSecret, byte[] encryptedVerificationToken)
        {
            EncryptedSharedSecret = encryptedSharedSecret;
            EncryptedVerificationToken = encryptedVerificationToken;
        }

        public MessageEncryptionResponse()
        {
            EncryptedSharedSecret = new byte[0];
            EncryptedVerificationToken = new byte[0];
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            // Field 0 is named EncryptedSharedKey in FieldNumbers but fills the
            // EncryptedSharedSecret property. Only the number matters for matching the two sides.
            EncryptedSharedSecret = objectDeserializer.GetBytes((UInt16)FieldNumbers.EncryptedSharedKey);
            EncryptedVerificationToken = objectDeserializer.GetBytes((UInt16)FieldNumbers.EncryptedVerificationToken);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((UInt16)FieldNumbers.EncryptedSharedKey, EncryptedSharedSecret);
            objectSerializer.AddField((UInt16)FieldNumbers.EncryptedVerificationToken, EncryptedVerificationToken);
        }

        private enum FieldNumbers : Int16
        {
            EncryptedSharedKey = 0,
            EncryptedVerificationToken = 1
        }
    }
}
