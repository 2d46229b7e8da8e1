namespace FenteVel.Protocols.MCQuery
{
    using System;
    
    
    /// <summary>
    /// Delegate for processing Query response.
    /// </summary>
    public delegate void MCQueryEvent(object sender, MCQueryEventArgs e);
}
