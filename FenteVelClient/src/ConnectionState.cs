namespace FenteVel.Client
{
    /// <summary>
    /// Enumeration containing states of the client.
    /// </summary>
    public enum ConnectionState
    {
        /// <summary>
        /// Client is offline.
        /// </summary>
        Offline,

        /// <summary>
        /// Client is connecting.
        /// </summary>
        Connecting,

        /// <summary>
        /// Client is performing handshake.
        /// </summary>
        Handshaking,

        /// <summary>
        /// Client has tried to connect, but failed or has been disconnected for other reasons.
        /// </summary>
        Disconnected,

        /// <summary>
        /// Client is connected.
        /// </summary>
        Connected
    }
}
