/*
 * Polls a server for status over UDP and parses the replies into QueryData. Each request first
 * gets a 4-byte challenge token, which is kept in ChallenceBytes and reused. The token is then
 * sent in a full or a base status request, whose reply holds zero-terminated strings. Start runs
 * Run on a background thread, which repeats one full query and then up to ten base queries until
 * Stop clears the running flag. Every query raises QueryUpdate with QueryData.Copy(), and the end
 * of the loop raises QueryStopped.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using FenteVel.Protocols.MCQuery;


namespace FenteVel.Protocols.MCQuery
{
    /// <summary>
    /// Protocol for the Minecraft Query. Used to retrieve populated server info.
    /// </summary>
    public class MCQueryProtocol : CommonProtocol
    {
        /// <summary>
        /// Used in milliseconds for two things: the pause after each request in Run and the receive
        /// timeout for every reply.
        /// </summary>
        private const int RequestDelay = 500;

        private MCQueryEvent queryRan;
        private MCQueryEvent queryStopped;
        private Thread queryThread = null;
        /// <summary>
        /// Set by Run and cleared by Stop. Run checks it only between requests, so a stop takes
        /// effect after the current request and its sleep.
        /// </summary>
        private bool m_Running = false;

        private const byte MagicByte1 = 254;
        private const byte MagicByte2 = 253;

        /// <summary>
        /// Packet-type bytes: 9 is written at index 2 of the challenge request and must be the
        /// first byte of its reply. Status requests leave index 2 at 0, and status replies must
        /// start with 0.
        /// </summary>
        private const byte ChallengeType = 9;
        private const byte StatusType = 00;
        /// <summary>
        /// Four random bytes made once per process and shared by all instances; every request
        /// carries them at indexes 3–6.
        /// </summary>
        private static byte[] ID = null;

        static MCQueryProtocol()
        {
            ID = new byte[4];
            Random random = new Random();
            random.NextBytes(ID);
        }

        #region Getters and Setters

        protected override AddressFamily AddressFamily
        {
            get { return AddressFamily.InterNetwork; }
        }

        protected override ProtocolType ProtocolType
        {
            get { return ProtocolType.Udp; }
        }

        protected override SocketType SocketType
        {
            get { return SocketType.Dgram; }
        }

        public MCQueryData QueryData { get; set; }

        public bool Running
        {
            get { return m_Running; }
        }

        /// <summary>
        /// Holds the current challenge token. Any length other than 4 means there is no usable
        /// token, and the next query asks for a new one.
        /// </summary>
        public byte[] ChallenceBytes { get; set; }

        #endregion

        public MCQueryProtocol(string hostName, int port, object tag)
        {
            HostName = hostName;
            Port = port;
            QueryData = new MCQueryData();
            QueryData.Tag = tag;
        }

        /// <summary>
        /// Builds an 11-byte request: the two magic bytes, type 9, the ID at 3–6 and four zero
        /// bytes at 7–10.
        /// </summary>
        private byte[] GetChallengeTokenMessage()
        {
            byte[] message = new byte[]
            {
                MagicByte1,
                MagicByte2,
                ChallengeType,
                0, 0, 0, 0,
                0, 0, 0, 0 //challenge bytes, unused
            };
            message[3] = ID[0];
            message[4] = ID[1];
            message[5] = ID[2];
            message[6] = ID[3];
            return message;
        }
        /// <summary>
        /// Builds a 15-byte request: the magic bytes, index 2 left at 0, the ID, the token at 7–10
        /// and zeros at 11–14. It differs from the base request only in those four extra bytes.
        /// Without a 4-byte token, indexes 7–10 stay zero.
        /// </summary>
        private byte[] GetFullStatusRequestMessage()
        {
            byte[] message = new byte[15];
            message[0] = MagicByte1;
            message[1] = MagicByte2;
            message[3] = ID[0];
            message[4] = ID[1];
            message[5] = ID[2];
            message[6] = ID[3];
            if (ChallenceBytes.Length == 4) Array.Copy(ChallenceBytes, 0, message, 7, 4);
            return message;
        }

        /// <summary>
        /// Builds the 11-byte base request with the same layout as the full request, minus the
        /// trailing four zero bytes.
        /// </summary>
        private byte[] GetBaseStatusRequestMessage()
        {
            byte[] message = new byte[11];
            message[0] = MagicByte1;
            message[1] = MagicByte2;
            message[3] = ID[0];
            message[4] = ID[1];
            message[5] = ID[2];
            message[6] = ID[3];
            if (ChallenceBytes.Length == 4) Array.Copy(ChallenceBytes, 0, message, 7, 4);
            return message;
        }

        public void Start()
        {
            queryThread = new Thread(Run);
            queryThread.Name = "MC Query Connection";
            // A background thread does not keep the process alive after the foreground threads
            // end.
            queryThread.IsBackground = true;
            queryThread.Start();
        }

        /// <summary>
        /// One cycle is one full query and up to ten base queries, each followed by a 500 ms sleep.
        /// That is at least 11 × 500 = 5500 ms per cycle, plus any time spent waiting for replies.
        /// </summary>
        public void Run()
        {
            m_Running = true;

            while (Running)
            {
                RequestFullQuery();
                Thread.Sleep(RequestDelay);
                for (int i = 0; i < 10 && Running; i++)
                {
                    RequestBaseQuery();
                    Thread.Sleep(RequestDelay);
                }
            }

            // After the loop ends, the data is cleared before the stop event, so handlers receive
            // the cleared state.
            QueryData.Clear();
            if (queryStopped != null) queryStopped(this, new MCQueryEventArgs(QueryData.Copy()));
        }

        public void Stop()
        {
            m_Running = false;
        }

        /// <summary>
        /// Sends the challenge request and waits up to RequestDelay for the reply. The token
        /// arrives as decimal text after the type byte and the 4 ID bytes, so reading starts at
        /// index 5. It is parsed to an int and returned as 4 big-endian bytes. A reply that does
        /// not start with 9 gives an empty array.
        /// </summary>
        private byte[] RequestChallence()
        {
            byte[] message = GetChallengeTokenMessage();

            Socket.SendTo(message, endpoint);

            byte[] buffer = new byte[1024];
            Socket.ReceiveTimeout = RequestDelay;
            int received = Socket.Receive(buffer);

            byte[] challenge = new byte[0];
            if (buffer[0] == ChallengeType)
            {
                int position = 5;
                string returnChallenge = ReadString(buffer, ref position);
                int intReturnChallenge = int.Parse(returnChallenge);
                // For example, text "1234567" gives 0x0012D687. On a little-endian machine
                // GetBytes yields 87 D6 12 00, and the inversion turns it into 00 12 D6 87.
                if (BitConverter.IsLittleEndian)
                {
                    challenge = ReadBytesInverted(BitConverter.GetBytes(intReturnChallenge));
                }
                else
                {
                    challenge = BitConverter.GetBytes(intReturnChallenge);
                }
            }
            return challenge;
        }

        /// <summary>
        /// Parses a base status reply starting at index 5, after the type byte and the ID. It reads
        /// five strings, a 2-byte port and then the host IP string. It returns false without
        /// touching QueryData if the reply does not start with 0.
        /// </summary>
        private bool RequestBaseStatus()
        {
            byte[] message = GetBaseStatusRequestMessage();
            Socket.SendTo(message, endpoint);

            byte[] buffer = new byte[1024];
            Socket.ReceiveTimeout = RequestDelay;
            int received = Socket.Receive(buffer);

            if (buffer[0] == StatusType)
            {
                int position = 5;
                QueryData.MOTD = ReadString(buffer, ref position);
                QueryData.GameType = ReadString(buffer, ref position);
                QueryData.Map = ReadString(buffer, ref position);
                QueryData.NumPlayers = ReadString(buffer, ref position);
                QueryData.MaxPlayers = ReadString(buffer, ref position);
                // BitConverter reads the two bytes in the machine's own byte order. ReadUShort
                // then also steps over one following zero byte if there is one.
                QueryData.HostPort = ReadUShort(buffer, ref position);
                QueryData.HostIP = ReadString(buffer, ref position);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Parses a full status reply as key/value string pairs, then the player list. Parsing
        /// starts at 16, which skips the type byte, the 4 ID bytes and 11 more bytes. Players is
        /// emptied first.
        /// </summary>
        private bool RequestFullStatus()
        {
            byte[] message = GetFullStatusRequestMessage();
            Socket.SendTo(message, endpoint);

            byte[] buffer = new byte[1024];
            Socket.ReceiveTimeout = RequestDelay;
            int received = Socket.Receive(buffer);

            if (buffer[0] == StatusType)
            {
                int position = 16;
                QueryData.Players.Clear();

                // "None" only makes sure the loop runs at least once. The loop ends when a key
                // read and its immediate retry are both empty.
                string category = "None";
                while (category != "")
                {

                    category = ReadString(buffer, ref position);
                    // One empty string before a key is skipped, so a single zero byte between
                    // sections does not end the loop.
                    if (category == "") category = ReadString(buffer, ref position);
                    // A leading character with code 1 is dropped from the key before matching.
                    if (category.Length > 0 && category[0] == 1)
                        category = category.Substring(1);
                    // Keys match regardless of case. A key with no case here reads no value, so
                    // the next string read is treated as a key.
                    switch (category.ToLower())
                    {
                        case "hostname":
                            QueryData.HostName = ReadString(buffer, ref position);
                            break;
                        case "gametype":
                            QueryData.GameType = ReadString(buffer, ref position);
                            break;
                        case "game_id":
                            QueryData.GameId = ReadString(buffer, ref position);
                            break;
                        case "version":
                            QueryData.Version = ReadString(buffer, ref position);
                            break;
                        case "plugins":
                            QueryData.Plugins = ReadString(buffer, ref position);
                            break;
                        case "map":
                            QueryData.Map = ReadString(buffer, ref position);
                            break;
                        case "numplayers":
                            QueryData.NumPlayers = ReadString(buffer, ref position);
                            break;
                        case "maxplayers":
                            QueryData.MaxPlayers = ReadString(buffer, ref position);
                            break;
                        case "hostport":
                            // Non-numeric port text makes int.Parse throw, and that exception
                            // reaches the outer catch in RequestQuery.
                            QueryData.HostPort = int.Parse(ReadString(buffer, ref position));
                            break;
                        case "hostip":
                            QueryData.HostIP = ReadString(buffer, ref position);
                            break;
                        // Player names run until two empty strings in a row; a single empty string
                        // is skipped. Players is cleared above, so it holds this reply's names only.
                        case "player_":
                            {
                                int missed = 0;
                                do
                                {
                                    string value = ReadString(buffer, ref position);
                                    if (string.IsNullOrEmpty(value))
                                    {
                                        missed++;
                                    }
                                    else
                                    {
                                        missed = 0;
                                        QueryData.Players.Add(value);
                                    }
                                }
                                while (missed < 2);
                            }
                            break;
                    }
                }
                position = position + 10;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Initializes the socket if needed and gets a token when none is held, then sends the
        /// chosen status request. A timeout empties the token so the next call asks again. Any
        /// other failure clears IsInitialized and IsConnected so the next call re-initializes.
        /// </summary>
        void RequestQuery(bool fullQuery)
        {
            try
            {
                if (!IsInitialized)
                {
                    Initialize();
                }

                // The token is reused across requests until a timeout empties it or it arrives
                // with the wrong length.
                if (ChallenceBytes == null || ChallenceBytes.Length != 4)
                {
                    try
                    {
                        ChallenceBytes = RequestChallence();
                        QueryData.IsConnected = true;
                    }
                    catch (TimeoutException)
                    {
                        QueryData.IsConnected = false;
                        IsInitialized = false;
                    }
                }
                if (ChallenceBytes.Length == 4)
                {
                    try
                    {
                        if (fullQuery) RequestFullStatus();
                        else RequestBaseStatus();
                    }
                    catch (TimeoutException)
                    {
                        ChallenceBytes = new byte[0];
                    }
                    catch (SocketException error)
                    {
                        // With ReceiveTimeout set, a timed-out Receive shows up as a
                        // SocketException with TimedOut, which is handled like the
                        // TimeoutException above. Other socket errors go to the outer catch.
                        if (error.SocketErrorCode == SocketError.TimedOut) ChallenceBytes = new byte[0];
                        else throw error;
                    }
                }
            }
            catch (Exception)
            {
                // IsInitialized = false makes the next call run Initialize again. ChallenceBytes
                // is left as it is.
                IsInitialized = false;
                QueryData.IsConnected = false;

            }
            // Raised after every call, whether it succeeded or failed, on the calling thread. When
            // the call comes from Run, that is the query thread.
            if (queryRan != null) queryRan(this, new MCQueryEventArgs(QueryData.Copy()));
        }

        /// <summary>
        /// Retrieves a minimal amount of information from the server.
        /// </summary>
        public void RequestBaseQuery()
        {
            RequestQuery(false);
        }

        /// <summary>
        /// Retrieves a lot of information from the server.
        /// </summary>
        public void RequestFullQuery()
        {
            RequestQuery(true);
        }

        /// <summary>
        /// Each accessor reads the current delegate, builds the combined or reduced one and stores
        /// it only if the field still holds what was read, retrying if not. This keeps concurrent
        /// subscribers from overwriting each other without a lock.
        /// </summary>
        public event MCQueryEvent QueryUpdate
        {
            add
            {
                MCQueryEvent oldHandler;
                MCQueryEvent assumedHandler = queryRan;
                do
                {
                    oldHandler = assumedHandler;
                    MCQueryEvent newHandler = (MCQueryEvent)Delegate.Combine(oldHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange<MCQueryEvent>(
                            ref this.queryRan, newHandler, oldHandler);
                }
                while (assumedHandler != oldHandler);
            }
            remove
            {
                MCQueryEvent oldHandler;
                MCQueryEvent assumedHandler = queryRan;
                do
                {
                    oldHandler = assumedHandler;
                    MCQueryEvent newHandler = (MCQueryEvent)Delegate.Remove(oldHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange<MCQueryEvent>(
                            ref this.queryRan, newHandler, oldHandler);
                }
                while (assumedHandler != oldHandler);
            }
        }

        /// <summary>
        /// Uses the same compare-exchange loop as QueryUpdate, applied to queryStopped.
        /// </summary>
        public event MCQueryEvent QueryStopped
        {
            add
            {
                MCQueryEvent oldHandler;
                MCQueryEvent assumedHandler = queryStopped;
                do
                {
                    oldHandler = assumedHandler;
                    MCQueryEvent newHandler = (MCQueryEvent)Delegate.Combine(oldHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange<MCQueryEvent>(
                            ref this.queryStopped, newHandler, oldHandler);
                }
                while (assumedHandler != oldHandler);
            }
            remove
            {
                MCQueryEvent oldHandler;
                MCQueryEvent assumedHandler = queryStopped;
                do
                {
                    oldHandler = assumedHandler;
                    MCQueryEvent newHandler = (MCQueryEvent)Delegate.Remove(oldHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange<MCQueryEvent>(
                            ref this.queryStopped, newHandler, oldHandler);
                }
                while (assumedHandler != oldHandler);
            }
        }

        #region IO Methods

        /// <summary>
        /// Reads bytes up to the next zero byte, turning each byte into the char with the same
        /// code, and leaves position just past the terminator. With no zero byte before the end of
        /// the buffer, indexing throws; inside RequestQuery the outer catch handles it.
        /// </summary>
        private string ReadString(byte[] buffer, ref int position)
        {
            string value = "";

            while (buffer[position] != 0x00)
            {
                value += (char)buffer[position];
                position++;
            }
            if (buffer[position] == 0x00)
                position++;
            return value;
        }

        private ushort ReadUShort(byte[] buffer, ref int position)
        {
            ushort value = BitConverter.ToUInt16(buffer, position);
            position += 2;
            if (buffer[position] == 0x00)
                position++;
            return value;
        }

        /// <summary>
        /// Returns a reversed copy of the input; for example, [1, 2, 3, 4] becomes [4, 3, 2, 1].
        /// </summary>
        private byte[] ReadBytesInverted(byte[] input)
        {
            byte[] invertedInput = new byte[input.Length];
            int q = input.Length - 1;
            for (int i = 0; i < input.Length; i++, q--)
            {
                invertedInput[q] = input[i];
            }
            return invertedInput;
        }

        /// <summary>
        /// Copies count bytes from start and returns them reversed. The input array is not changed.
        /// </summary>
        private byte[] ReadBytesInverted(byte[] input, int start, int count)
        {
            byte[] bytes = new byte[count];
            Array.Copy(input, start, bytes, 0, count);
            return ReadBytesInverted(bytes);
        }
        #endregion
    }
}
