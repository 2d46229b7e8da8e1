/*
 * Exchanges framed messages with a remote endpoint over a TcpClient: each frame is a 4-byte length
 * followed by that many bytes of serialized, optionally encrypted Message data. StartClient takes
 * the client's stream and starts a background thread whose loop reassembles frames from the
 * stream, decrypts them when encryption is on, deserializes them and hands each to the subclass's
 * ProcessMessage. SendMessage builds the same frame on the caller's thread and writes it to the
 * shared stream. Any read error, end of stream or invalid length ends the loop and calls
 * Disconnect, which closes the stream and client, clears encryption and raises Disconnected.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using FenteVel.Messages;
using FenteVel.Shared;

namespace FenteVel.Communication
{
    /// <summary>
    /// Base functionality for Communication Connection
    /// </summary>
    public abstract class Connection
    {
        public const int ProtocolVersion = 1;

        #region Counter
 
        /// <summary>
        /// Static and shared by all connections; it only numbers the thread names.
        /// </summary>
        private static int ConnectionCounter = 0;

        #endregion
   
        #region Fields

        private DisconnectedEvent m_Disconnected;

        private TcpClient m_TcpClient;
        private NetworkStream m_ConnectionStream;
        private bool m_Running;
        private Thread m_CommunicationThread;

        /// <summary>
        /// Key handed to Cryption for both directions once encryption is switched on.
        /// </summary>
        private byte[] m_SharedSecet;

        private bool m_DoEncrypt;

        RijndaelManaged RMCrypto = new RijndaelManaged();

        #endregion
        #region Properties

        public TcpClient TcpClient
        {
            get { return m_TcpClient; }
            set { m_TcpClient = value; }
        }

        private NetworkStream ConnectionStream
        {
            get { return m_ConnectionStream; }
            set { m_ConnectionStream = value; }
        }

        protected bool Running
        {
            get { return m_Running; }
            set { m_Running = value; }
        }

        private Thread CommunicationThread
        {
            get { return m_CommunicationThread; }
            set { m_CommunicationThread = value; }
        }

        protected byte[] SharedSecret
        {
            get { return m_SharedSecet; }
            set { m_SharedSecet = value; }
        }

        private bool DoEncrypt
        {
            get { return m_DoEncrypt; }
            set { m_DoEncrypt = value; }
        }
        
        #endregion


        #region constructor

        public Connection(TcpClient tcpClient)
        {
            TcpClient = tcpClient;
        }

        /// <summary>
        /// Leaves TcpClient null, so it must be assigned through the property before StartClient is
        /// called.
        /// </summary>
        public Connection()
        {
            DoEncrypt = false;
        }

        #endregion
               
        /// <summary>
        /// Start the Communication with the remote endpoint
        /// </summary>
        public void StartClient()
        {
            // TcpClient must already be connected here, since the stream is taken from it.
            ConnectionStream = TcpClient.GetStream();
         
            CommunicationThread = new Thread(HandleCommunication);
            // The prefix increment numbers the first thread "Connection_1".
            CommunicationThread.Name = "Connection_" + ++ConnectionCounter;
            // As a background thread it does not keep the process alive on exit.
            CommunicationThread.IsBackground = true;
            CommunicationThread.Start();
        }


        private void HandleCommunication()
        {// Keep looping, receiving and processing, until no more data is received
            //Format: 
            //   [ 32bit ] [    dataBlock        ]
            //   [length ] [byte byte byte byte  ]
            const int BUFFER_SIZE=4096;
            byte[] bytes = new byte[BUFFER_SIZE];
            byte[] messageData = null;
            int messageReceived = 0;
            int messageLength = 0;
            // bufferPos is the next unread byte in bytes, and bufferedCount is how many unread
            // bytes remain from there.
            int bufferPos = 0;
            int bufferedCount = 0;
            Running = true;
     
                while (Running)
                {
                    int bufferEnd = 0;
                    try
                    {
                        // Wait until there is more data 
                        if (bufferedCount == 0)
                        {
                            // A new read happens only when every buffered byte has been used; Read
                            // returns 0 when the remote side closes, which ends the loop at the
                            // bufferEnd check below.
                            bufferEnd = ConnectionStream.Read(bytes, 0, BUFFER_SIZE);
                            bufferedCount = bufferEnd;
                            bufferPos = 0;
                        }
                        while (bufferPos < bufferEnd)
                        {
                            if (messageReceived == 0 && messageLength == 0)
                            {
                                // A new frame needs its 4 length bytes contiguous, so any leftover
                                // bytes are first moved to the front and more are read behind
                                // them.
                                while (bufferedCount < sizeof(Int32))
                                {// the length itself may arrive split across reads
                                    // Array.Copy handles the overlapping source and target within
                                    // the same array correctly.
                                    Array.Copy(bytes, bufferPos, bytes, 0, bufferedCount);
                                    bufferPos = 0;
                                    int r = ConnectionStream.Read(bytes, bufferedCount, BUFFER_SIZE - bufferedCount);
                                    if (r == 0)
                                        throw new System.IO.EndOfStreamException();
                                    bufferedCount += r;
                                    bufferEnd = bufferedCount;
                                }
                                // BitConverter uses the machine's byte order, matching
                                // BitConverter.GetBytes in SendMessage.
                                messageLength = BitConverter.ToInt32(bytes, bufferPos);
                                // A negative length throws, and the catch below ends the loop and
                                // disconnects.
                                if (messageLength < 0)
                                {
                                    throw new System.IO.InvalidDataException("Invalid message length.");
                                }
                                // the buffer grows with the data actually received, up to the announced length
                                messageData = new byte[Math.Min(messageLength, BUFFER_SIZE)];
                                bufferPos += sizeof(Int32);
                                bufferedCount -= sizeof(Int32);
                            }

                            // Takes what is buffered, but never past the end of the current
                            // message, so bytes of the next frame stay in the buffer.
                            int copyLength = Math.Min(bufferedCount, messageLength - messageReceived);
                            if (messageReceived + copyLength > messageData.Length)
                            {
                                // Doubles the buffer but caps it at messageLength; for a
                                // 10000-byte message read in 4096-byte chunks, the buffer goes
                                // from 4096 to 8192 and then to 10000. The long casts keep the
                                // doubling from overflowing.
                                int newSize = (int)Math.Min((long)messageLength, Math.Max((long)messageData.Length * 2, (long)messageReceived + copyLength));
                                Array.Resize(ref messageData, newSize);
                            }
                            Array.Copy(bytes, bufferPos, messageData, messageReceived, copyLength);
                            bufferPos += copyLength;
                            bufferedCount -= copyLength;
                            messageReceived += copyLength;

                            // A zero-length frame is completed here at once and passed on as an
                            // empty array.
                            if (messageReceived == messageLength)
                            {
                                // Resetting both counters makes the next pass parse a fresh length
                                // prefix.
                                messageReceived = 0;
                                messageLength = 0;

                                // Decryption depends on the flag at the moment the frame
                                // completes, so frames after InitializeEncryption are decrypted.
                                ProcessMessage(DoEncrypt ? Cryption.DecryptToBytes(messageData, SharedSecret) : messageData);
                            }
                        }
                    }
                    catch (NotSupportedException e)//disposed during read
                    {
                        break;
                    }
                    catch (Exception e)
                    {
                        break;
                    }

                    // bufferEnd is still 0 only when this pass read nothing from the stream, which
                    // is treated as the connection closing.
                    if (bufferEnd == 0)
                    {
                        //Connection Closed
                        break;
                    }
                }

                // Reached on close, error or Running being cleared, so the Disconnected event
                // follows the end of the reading loop.
                Disconnect();
        
        }

        public void SendMessage(Message message)
        {
            try
            {
                // The frame is built as length then payload, with the length counting the
                // encrypted bytes when encryption is on.
                byte[] data = message.Serialize();
                if (DoEncrypt)
                {
                    data = Cryption.Encrypt(data, SharedSecret);
                }
            
                byte[] length = BitConverter.GetBytes(data.Length);
                
                byte[] block = new byte[data.Length + length.Length];

                Array.Copy(length, 0, block, 0, length.Length);
                Array.Copy(data, 0, block, length.Length, data.Length);

				// If the stream fails or is already closed, the caught exceptions drop the message
				// without any notice to the caller.
				ConnectionStream.Write(block, 0, block.Length);
            }
            catch (System.IO.IOException e)
            {
            }
            catch (System.ObjectDisposedException e)
            {
            }
        }

        private void ProcessMessage(byte[] messageBytes)
        {
            // Turns the raw or already decrypted bytes into a Message before the subclass override
            // sees it.
            Message message = Message.Deserialize(messageBytes);

            ProcessMessage(message);
        }

        protected void InitializeEncryption()
        {
            // Only sets the flag; SharedSecret must already be set, because both sending and
            // receiving use it from the next message on.
            DoEncrypt = true;
        }

        public void Disconnect()
        {
            // Clearing Running stops the loop, and closing the stream makes a blocked Read return
            // or throw.
            Running = false;
            ConnectionStream?.Close();
            TcpClient?.Close();
            CommunicationThread?.Interrupt();
            // Resetting the flag means a later session starts unencrypted until
            // InitializeEncryption is called again.
            DoEncrypt = false;
            if (m_Disconnected != null)
                m_Disconnected(this, new EventArgs());
        }

        /// <summary>
        /// Processes the message (sub class can dispatch messages as needed)
        /// </summary>
        /// <param name="message"></param>
        protected abstract void ProcessMessage(Message message);

        public event DisconnectedEvent Disconnected
        {
            add { m_Disconnected += value; }
            remove { m_Disconnected -= value; }
        }
    }

    /// <summary>
    /// Pairs a Socket with a receive buffer whose size is given to the constructor.
    /// </summary>
    public class CSocketPacket
    {
        public System.Net.Sockets.Socket thisSocket;
        public byte[] dataBuffer;

        public CSocketPacket(int buffeLength)
        {
            dataBuffer = new byte[buffeLength];
        }
    }
}
