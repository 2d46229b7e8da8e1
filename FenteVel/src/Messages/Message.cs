/*
 * Defines the envelope that every network message shares. Serialize writes a 2-byte message type
 * and a 2-byte version, then a hash of the body, then the body. The body is an ObjectSerializer
 * block holding the message id, the timestamp and the subclass payload. Deserialize reads the
 * type, creates the matching subclass through a switch, and checks the hash against the body. It
 * then reads the header fields and gives the payload bytes to that subclass's DeserializeMessage
 * override. Subclasses only report their MessageType and read or write their own payload fields.
 */
namespace FenteVel.Messages
{
    using System;
    using System.Security;
    using System.Text;
    using FenteVel.Serialization;
    using FenteVel.Shared;

    public abstract class Message
    {
        #region Serializable enums

        private enum FieldNumbers : ushort
        {
            MessageType = 0,
            MessageVersion = 1,
            MessageId = 2,
            MessageDateTime = 3,
            MessageBytes = 4
        }

        #endregion Serializable enums
        /// <summary>
        /// Serialize writes as many bytes as Cryption.GetMd5Hash returns, but Deserialize reads
        /// exactly this many, so the two must agree.
        /// </summary>
        private const int HASHLENGTH = 16;
        /// <summary>
        /// BitConverter.GetBytes on an Int16 yields two bytes, which is what these two lengths
        /// assume.
        /// </summary>
        private const int VERSIONLENGTH = 2;
        private const int MESSAGETYPELENGTH = 2;

        /// <summary>
        /// A new subclass also needs a case in the Deserialize switch, or its messages fail with
        /// NotSupportedException.
        /// </summary>
        public abstract MessageType MessageType { get; }

        #region Properties

        public int MessageId { get; set; }
        public DateTime MessageDateTime { get; set; }
        public Int16 Version { get; set; }

        #endregion Properties

        public void InitMessage(int messageId, Int16 version, DateTime messageDateTime)
        {
            this.MessageId = messageId;
            this.Version = version;
            this.MessageDateTime = messageDateTime;
        }

        /// <summary>
        /// Copies only the id, version and timestamp of the given message; its payload is not
        /// copied.
        /// </summary>
        public void InitMessage(Message message)
        {
            this.InitMessage(message.MessageId, message.Version, message.MessageDateTime);
        }

        /// <summary>
        /// The version goes only into the 2-byte prefix; no MessageVersion field is added to the
        /// body here.
        /// </summary>
        public byte[] Serialize()
        {
            var serializer = new ObjectSerializer();
            var serializedMessageType = BitConverter.GetBytes((Int16)MessageType);
            var serializedVersion = BitConverter.GetBytes(this.Version);
            serializer.AddField((ushort)FieldNumbers.MessageId, MessageId);
            serializer.AddField((ushort)FieldNumbers.MessageDateTime, MessageDateTime);
            // The subclass payload is nested as one byte field, serialized by its own
            // ObjectSerializer.
            serializer.AddField((ushort)FieldNumbers.MessageBytes, SerializeMessage());
            var serializedMessage = serializer.Serialize();
            // The hash covers the body only, so the type and version bytes in the prefix are not
            // checked by it.
            byte[] hashBytes = Cryption.GetMd5Hash(serializedMessage);
            // With a 40-byte body and a 16-byte hash, the buffer is 2 + 2 + 16 + 40 = 60 bytes.
            var serializedMessageBuffer = new byte[serializedMessageType.Length + serializedVersion.Length + serializedMessage.Length + hashBytes.Length];
            Array.Copy(serializedMessageType, 0, serializedMessageBuffer, 0, serializedMessageType.Length);
            Array.Copy(serializedVersion, 0, serializedMessageBuffer, serializedMessageType.Length, serializedVersion.Length);
            // The hash is placed before the body, at offset 4, which is where Deserialize expects
            // it.
            Array.Copy(hashBytes, 0, serializedMessageBuffer, serializedMessageType.Length + serializedVersion.Length, hashBytes.Length);
            Array.Copy(serializedMessage, 0, serializedMessageBuffer, serializedMessageType.Length + serializedVersion.Length + hashBytes.Length, serializedMessage.Length);
            return serializedMessageBuffer;
        }

        public static Message Deserialize(byte[] serializedMessage)
        {
            // Anything shorter than the 20-byte prefix, or null, is rejected before any parsing.
            if (serializedMessage == null || serializedMessage.Length < HASHLENGTH + VERSIONLENGTH + MESSAGETYPELENGTH)
                throw new VerificationException("Message could not be verified");

            var serializedMessageType = new byte[MESSAGETYPELENGTH];
            var serializedVersion = new byte[VERSIONLENGTH];
            var serializedMessageHash = new byte[HASHLENGTH];
            // This is the body length: the total minus type, version and hash, e.g. 60 − 20 = 40.
            var computedMessageBytes = new byte[serializedMessage.Length - HASHLENGTH - VERSIONLENGTH - MESSAGETYPELENGTH];

            int currentIndex = 0;
            // The rest of the method relies on the Read calls advancing currentIndex, so that it
            // ends at the body start (20).
            var messageType = ((MessageType)ObjectDeserializer.ReadInt16(serializedMessage, ref currentIndex));
            Message message;
            switch (messageType)
            {
                case Messages.MessageType.Handshake:
                    message = new MessageHandshake();
                    break;
                case Messages.MessageType.Login:
                    message = new MessageLogin();
                    break;
                case Messages.MessageType.Disconnect:
                    message = new MessageDisconnect();
                    break;
                case Messages.MessageType.EncryptionRequest:
                    message = new MessageEncryptionRequest();
                    break;
                case Messages.MessageType.EncryptionResponse:
                    message = new MessageEncryptionResponse();
                    break;
                case Messages.MessageType.LoginSuccess:
                    message = new MessageLoginSuccess();
                    break;
                case Messages.MessageType.PlayerData:
                    message = new MessagePlayerData();
                    break;
                case Messages.MessageType.PurchaseRequest:
                    message = new MessagePurchaseRequest();
                    break;
                case Messages.MessageType.MoneyUpdated:
                    message = new MessageMoneyUpdated();
                    break;
                case Messages.MessageType.RequestServerList:
                    message = new MessageRequestServerList();
                    break;
                case Messages.MessageType.ResponseServerList:
                    message = new MessageResponseServerList();
                    break;
                case Messages.MessageType.RequestWorldList:
                    message = new MessageRequestWorldList();
                    break;
                case Messages.MessageType.ResponseWorldList:
                    message = new MessageResponseWorldList();
                    break;
                case Messages.MessageType.StartStopServerWorld:
                    message = new MessageStartStopServerWorld();
                    break;
                case Messages.MessageType.ChangeServer:
                    message = new MessageChangeServer();
                    break;
                case Messages.MessageType.ChangeWorld:
                    message = new MessageChangeWorld();
                    break;
                case Messages.MessageType.RequestMailBoxChest:
                    message = new MessageRequestMailBoxChest();
                    break;
                case Messages.MessageType.ResponseMailBoxChest:
                    message = new MessageResponseMailBoxChest();
                    break;
                case Messages.MessageType.RequestUpdateWorld:
                    message = new MessageRequestUpdateWorld();
                    break;
                case Messages.MessageType.ResponseUpdateWorld:
                    message = new MessageResponseUpdateWorld();
                    break;
                case Messages.MessageType.RequestWorldImage:
                    message = new MessageRequestWorldImage();
                    break;
                case Messages.MessageType.ResponseWorldImage:
                    message = new MessageResponseWorldImage();
                    break;
                case Messages.MessageType.RequestAvailableSalesItems:
                    message = new MessageRequestAvailableSalesItems();
                    break;
                case Messages.MessageType.ResponseAvailableSalesItems:
                    message = new MessageResponseAvailableSalesItems();
                    break;
                case Messages.MessageType.RequestWorldInventory:
                    message = new MessageRequestWorldInventory();
                    break;
                case Messages.MessageType.ResponseWorldInventory:
                    message = new MessageResponseWorldInventory();
                    break;
                default:
                    // An unknown type is rejected before the hash is checked.
                    throw new NotSupportedException(string.Format("Message {0} is not supported.", messageType));
            }

            message.Version = ObjectDeserializer.ReadInt16(serializedMessage, ref currentIndex);
            
            // After this read, currentIndex points at the first body byte, where the hashed region
            // begins.
            serializedMessageHash = ObjectDeserializer.ReadBytes(serializedMessage, HASHLENGTH, ref currentIndex);
            Array.Copy(serializedMessage, currentIndex, computedMessageBytes, 0, computedMessageBytes.Length);
            byte[] computedMessageHash = Cryption.GetMd5Hash(computedMessageBytes);

            // A single differing byte between the stored and the recomputed hash rejects the whole
            // message.
            for (int i = 0; i < serializedMessageHash.Length; i++)
            {
                if (serializedMessageHash[i] != computedMessageHash[i])
                    throw new VerificationException("Message could not be verified");
            }


            // Body fields are read from the full buffer starting at the body offset, not from the
            // copied array.
            var deserializer = new ObjectDeserializer(serializedMessage, currentIndex);
            // The prefix version is passed along as well, because the body that Serialize writes
            // carries no MessageVersion field.
            message.Version = deserializer.GetInt16((ushort)FieldNumbers.MessageVersion, message.Version);
            message.MessageId = deserializer.GetInt32((ushort)FieldNumbers.MessageId);
            message.MessageDateTime = deserializer.GetDateTime((ushort)FieldNumbers.MessageDateTime);
            byte[] messageBytes = deserializer.GetBytes((ushort)FieldNumbers.MessageBytes);
            // The payload is decoded last, after the id and timestamp are set, so an override can
            // already see them.
            message.DeserializeMessage(messageBytes);

            return message;
        }

        private void DeserializeMessage(byte[] messageBytes)
        {
            // The payload gets its own deserializer, so subclass field numbers live apart from the
            // envelope's numbers.
            var deserializer = new ObjectDeserializer(messageBytes);
            DeserializeMessage(deserializer);
        }

        private byte[] SerializeMessage()
        {
            var serializer = new ObjectSerializer();
            SerializeMessage(serializer);
            return serializer.Serialize();
        }

        /// <summary>
        /// An override must read the same field numbers, with the same types, that its
        /// SerializeMessage override writes.
        /// </summary>
        protected virtual void DeserializeMessage(ObjectDeserializer deserializer)
        {
        }

        /// <summary>
        /// The default writes no fields, so a message with no override carries an empty payload
        /// block.
        /// </summary>
        protected virtual void SerializeMessage(ObjectSerializer serializer)
        {
        }
    }
}
