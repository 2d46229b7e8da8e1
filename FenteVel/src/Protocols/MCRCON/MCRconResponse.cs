namespace FenteVel.Protocols.MCRCON
{
    using System;
    
    
    /// <summary>
    /// Delegate for processing response from the RCON server.
    /// </summary>
    public delegate void MCRconResponse(object sender, MCRconEventArgs e);
}
