/*
 * Holds the handshake data for a connection: a protocol version, a server address and a server
 * port. SerializeMessage writes them as fields 0, 1 and 2 (int, string, int), and
 * DeserializeMessage reads them back by those numbers.
 */
using System;

using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class MessageHandshake : Message
    {
        private Int32 _ProtocolVersion;
        private String _ServerAddress;
        private Int32 _ServerPort;

        public override MessageType MessageType
        {
            get { return MessageType.Handshake; }
        }

        public Int32 ProtocolVersion
        {
            get { return _ProtocolVersion; }
            set { _ProtocolVersion = value; }
        }

        public String ServerAddress
        {
            get { return _ServerAddress; }
            set { _ServerAddress = value; }
        }

        /// <summary>
        /// The port is kept as a full Int32 with no range check, so values outside 0–65535 pass
        /// through serialization unchanged.
        /// </summary>
        public Int32 ServerPort
        {
            get { return _ServerPort; }
            set { _ServerPort = value; }
        }

        public MessageHandshake(Int32 protocolVerison, String serverAddress, Int32 serverPort)
        {
            ProtocolVersion = protocolVerison;
            ServerAddress = serverAddress;
            ServerPort = serverPort;
        }

        /// <summary>
        /// A default-built instance serializes as version 0, an empty address and port 0.
        /// </summary>
        public MessageHandshake()
        {
            ProtocolVersion = 0;
            ServerAddress = "";
            ServerPort = 0;
        }

        protected override void DeserializeMessage(ObjectDeserializer objectDeserializer)
        {
            ProtocolVersion = objectDeserializer.GetInt32((UInt16)FieldNumbers.ProtocolVersion);
            ServerAddress = objectDeserializer.GetString((UInt16)FieldNumbers.ServerAddress);
            ServerPort = objectDeserializer.GetInt32((UInt16)FieldNumbers.ServerPort);
        }

        protected override void SerializeMessage(ObjectSerializer objectSerializer)
        {
            objectSerializer.AddField((UInt16)FieldNumbers.ProtocolVersion, ProtocolVersion);
            objectSerializer.AddField((UInt16)FieldNumbers.ServerAddress, ServerAddress);
            objectSerializer.AddField((UInt16)FieldNumbers.ServerPort, ServerPort);
        }

        /// <summary>
        /// These numbers are the shared keys between SerializeMessage and DeserializeMessage. A new
        /// field needs a new number that is used in both methods.
        /// </summary>
        private enum FieldNumbers : Int16
        {
            ProtocolVersion = 0,
            ServerAddress = 1,
            ServerPort = 2
        }
    }
}
