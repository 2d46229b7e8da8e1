/*
 * Represents a login request holding a username and raw password bytes, and maps both to the
 * serializer by field number so SerializeMessage and DeserializeMessage use the same slots.
 */
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageLogin : Message
    {
        private string _username;
        private byte[] _password;

        public override MessageType MessageType
        {
            get { return MessageType.Login; }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public byte[] Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public MessageLogin(string username, byte[] password)
        {
            Username = username;
            Password = password;
        }

        /// <summary>
        /// Starts with an empty name and a zero-length password so both properties are non-null
        /// before any values are assigned.
        /// </summary>
        public MessageLogin()
        {
            Username = "";
            Password = new byte[0];
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            Username = objectDeserializer.GetString((ushort)FieldNumbers.Username);
            Password = objectDeserializer.GetBytes((ushort)FieldNumbers.Password);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((ushort)FieldNumbers.Username, Username);
            objectSerializer.AddField((ushort)FieldNumbers.Password, Password);
        }

        /// <summary>
        /// The implicit values give Username 0 and Password 1; reordering these members would
        /// change the numbers both methods use.
        /// </summary>
        private enum FieldNumbers : short
        {
            Username,
            Password,
        }
    }
}
