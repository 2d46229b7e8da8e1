using System;

namespace FenteVel.Protocols.MCQuery
{
    /// <summary>
    /// Passes one query result to event handlers.
    /// </summary>
    public class MCQueryEventArgs : EventArgs
    {
        public MCQueryData QueryData { get; set; }

        public MCQueryEventArgs(MCQueryData queryData)
        {
            QueryData = queryData;
        }
    }
}
