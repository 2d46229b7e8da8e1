/*
 * Talks to a remote console server over one TCP connection: it connects lazily, sends a login
 * packet carrying the password, then sends command packets and reads the length-prefixed replies.
 * RequestRCon drives that order and clears the connected and logged-in flags on failure, so the
 * next call starts over from connect and login. Login and command packets share one request id
 * counter, and each reply is matched against the id just sent. The one-argument RequestRCon also
 * raises the Response event with the result.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace FenteVel.Protocols.MCRCON
{
    public class MCRconProtocol : CommonProtocol
    {
        /// <summary>
        /// These type codes are written into the third four-byte field of each packet.
        /// </summary>
        private const int LoginMessageType = 3;
        private const int CommandMessageType = 2;
        private const int MaxRequestSize = 1460;
        private const int MaxResponseSize = 1248;

        public event MCRconResponse Response;
        /// <summary>
        /// The counter is pre-incremented before each send, so the first packet uses id 1.
        /// </summary>
        private int RequestId = 0;
        private string _password;
        public bool isLoggedIn = false;
        private MCRconCommandInfo _commandInfo;

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        protected override System.Net.Sockets.AddressFamily AddressFamily
        {
            get { return AddressFamily.InterNetwork; }
        }

        protected override System.Net.Sockets.ProtocolType ProtocolType
        {
            get { return ProtocolType.Tcp; }
        }

        protected override System.Net.Sockets.SocketType SocketType
        {
            get { return SocketType.Stream; }
        }

        public MCRconCommandInfo CommandInfo
        {
            get { return _commandInfo; }
            set { _commandInfo = value; }
        }

        public MCRconProtocol(string hostName, int port, string password)
            : this(hostName, port, password, null)
        {
        }

        public MCRconProtocol(string hostName, int port, string password, object tag)
        {
            HostName = hostName;
            Port = port;
            Password = password;

            CommandInfo = new MCRconCommandInfo();
            CommandInfo.Tag = tag;
        }

        /// <summary>
        /// Builds a packet from a four-byte length, then the id, the type, the ASCII payload and
        /// two zero bytes, with integers in host byte order. The length counts everything after
        /// itself, so for the payload "list" pktSz is 4+4+4+2 = 14 and the array is 18 bytes.
        /// </summary>
        private byte[] GetMessage(int requestId, string payload, int messageType)
        {
            int pktSz = 0;
            pktSz += 4; // requestId size
            pktSz += 4; // messageType size
            byte[] payload_ar = Encoding.ASCII.GetBytes(payload);
            pktSz += payload_ar.Length; // payload size
            pktSz += 2; // null padding size

            byte[] pktAr = new byte[pktSz + 4];
            int pktArOffset = 0;

            Array.Copy(BitConverter.GetBytes(pktSz), 0, pktAr, pktArOffset, 4);
            pktArOffset += 4;
            Array.Copy(BitConverter.GetBytes(requestId), 0, pktAr, pktArOffset, 4);
            pktArOffset += 4;
            Array.Copy(BitConverter.GetBytes(messageType), 0, pktAr, pktArOffset, 4);
            pktArOffset += 4;
            Array.Copy(payload_ar, 0, pktAr, pktArOffset, payload_ar.Length);
            pktArOffset += payload_ar.Length;

            pktAr[pktArOffset] = 0;
            pktArOffset++;
            pktAr[pktArOffset] = 0;
            pktArOffset++;

            return pktAr;
        }

        private byte[] GetLoginMessage(int requestId, string password)
        {
            return GetMessage(requestId, password,
                LoginMessageType);
        }

        private byte[] GetCommandMessage(int requestId, string command)
        {
            return GetMessage(requestId, command,
                CommandMessageType);
        }

        /// <summary>
        /// Sends one login packet and reads a single reply with a half-second timeout. Login counts
        /// as accepted when the reply's id field at offset 4 equals the id just sent, and the flag
        /// is only ever set true here.
        /// </summary>
        private bool RequestLogin()
        {
            int tRequestId = ++RequestId;
            byte[] m = GetLoginMessage(tRequestId, Password);
            Socket.SendTo(m, endpoint);
            byte[] response = new byte[MaxResponseSize];
            Socket.ReceiveTimeout = 500; // 0.5 second
            int rsz = Socket.Receive(response);
            int id = BitConverter.ToInt32(response, 4);
            if (id == tRequestId)
            {
                isLoggedIn = true;
            }
            return isLoggedIn;
        }

        private bool RequestCommand(string command, out string commandResponse)
        {
            int tRequestId = ++RequestId;
            byte[] m = GetCommandMessage(tRequestId, command);
            Socket.SendTo(m, endpoint);
            byte[] response = new byte[MaxResponseSize];
            Socket.ReceiveTimeout = 500;
            // The first read may return fewer than the four length bytes, so reading continues
            // until they are present.
            int rsz = Socket.Receive(response);
            while (rsz < 4) rsz = ReceiveMore(response, rsz, response.Length - rsz);
            int responseSize = BitConverter.ToInt32(response, 0);
            // Grows the buffer when the announced packet is larger than MaxResponseSize, so the
            // loop below has room for all of it.
            if (responseSize + 4 > response.Length) Array.Resize(ref response, responseSize + 4);
            while (rsz < responseSize + 4) rsz = ReceiveMore(response, rsz, responseSize + 4 - rsz);
            int id = BitConverter.ToInt32(response, 4);
            // Subtracting ten (id, type and the two trailing zeros) leaves the payload length, and
            // the payload starts at offset 12; a responseSize of 14 gives a 4-byte payload.
            int msgLength = responseSize;
            msgLength -= 4; // remaining size
            msgLength -= 4; // id size
            msgLength -= 2; // padding size
            commandResponse = Encoding.ASCII.GetString(response, 12, msgLength);
            return (id == tRequestId);
        }

        /// <summary>
        /// Returns the new total received count; a zero-byte read means the peer closed the
        /// connection and is raised as a connection-reset SocketException.
        /// </summary>
        private int ReceiveMore(byte[] buffer, int offset, int count)
        {
            int n = Socket.Receive(buffer, offset, count, SocketFlags.None);
            if (n == 0) throw new SocketException((int)SocketError.ConnectionReset);
            return offset + n;
        }

        /// <summary>
        /// Initialize the protocol like creating a new socket.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            // The flag stays false if Connect throws, so RequestRCon will try Initialize again on
            // its next call.
            IsInitialized = false;
            Socket.Connect(endpoint);
            IsInitialized = true;
        }

        /// <summary>
        /// Requests an RCon command to the server.
        /// </summary>
        /// <param name="command">The command string.</param>
        /// <param name="commandInfo">Out. Returns the command information.</param>
        /// <returns>Returns true if success, false otherwise.</returns>
        public bool RequestRCon(string command, out MCRconCommandInfo commandInfo)
        {
            // Created first so the out value is non-null even when the command is empty and false
            // is returned.
            commandInfo = new MCRconCommandInfo();
            commandInfo.Command = command;
            if (string.IsNullOrEmpty(command)) return false;
            string comResponse = "";
            bool success = false;
            try
            {
                if (!IsInitialized)
                    Initialize();

                if (!isLoggedIn)
                {
                    try
                    {
                        // A mismatched login id returns here, leaving CommandId at 0 and Response
                        // empty.
                        if (!RequestLogin()) return success;
                    }
                    catch (System.TimeoutException)
                    {
                        commandInfo.IsConnected = false;
                        IsInitialized = false;
                    }
                }

                if (isLoggedIn)
                {
                    try
                    {
                        success = RequestCommand(command, out comResponse);
                    }
                    catch (System.TimeoutException)
                    {
                        isLoggedIn = false;
                    }
                }
            }
            catch (Exception)
            {
                // Any other failure drops both flags, so the next call reconnects and logs in
                // again.
                IsInitialized = false;
                isLoggedIn = false;
                commandInfo.IsConnected = false;
            }
            // Records the counter's current value, which is the command's id when a command was
            // sent on this call.
            commandInfo.CommandId = RequestId;
            commandInfo.Response = comResponse;
            return success;
        }

        /// <summary>
        /// Requests an RCon command to the server.
        /// </summary>
        /// <param name="command">The command string.</param>
        /// <returns>Returns true if success, false otherwise.</returns>
        public bool RequestRCon(string command)
        {
            MCRconCommandInfo comR;
            bool success = RequestRCon(command, out comR);

            // The event fires whether or not the request succeeded, carrying the filled command
            // info.
            if (Response != null)
                Response(this, new MCRconEventArgs(comR));

            return success;
        }

        /// <summary>
        /// Disconnects the TCP Client.
        /// </summary>
        public void Close()
        {
            Socket.Close();
        }

    }
}
