using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace FenteVel.Protocols
{
    /// <summary>
    /// Base of the socket protocols: holds the target host and port and opens a socket of the
    /// family, type and protocol the subclass names.
    /// </summary>
    public abstract class CommonProtocol
    {
        protected EndPoint endpoint;

        #region Getters and Setters

        protected abstract AddressFamily AddressFamily { get; }

        protected abstract ProtocolType ProtocolType { get; }

        protected abstract SocketType SocketType { get; }

        public string HostName { get; set; }

        public int Port { get; set; }

        public Socket Socket { get; protected set; }

        public bool IsInitialized { get; protected set; }

        #endregion

        /// <summary>
        /// Resolves HostName to an IPv4 address and opens a new socket, closing any previous one.
        /// </summary>
        public virtual void Initialize()
        {
            IsInitialized = false;
            IPAddress address;
            if (!IPAddress.TryParse(HostName, out address))
                address = Dns.GetHostAddresses(HostName).First(x => x.AddressFamily == AddressFamily.InterNetwork);
            endpoint = new IPEndPoint(address, Port);

            if (Socket != null) Socket.Close();
            Socket = new Socket(AddressFamily, SocketType, ProtocolType);
            IsInitialized = true;
        }
    }
}
