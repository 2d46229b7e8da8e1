namespace FenteVel.MCProtocol.Server
{
    /// <summary>
    /// There are no comments for FenteVel.MCProtocol.Server.MCPServerMessageType in the schema.
    /// </summary>
    public enum MCPServerMessageType
    {
        
        /// <summary>
        /// Handshaking is zero and the only message type defined.
        /// </summary>
        Handshaking,
    }
}
