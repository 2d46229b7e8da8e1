namespace FenteVel.Client
{
    /// <summary>
    /// Shared state for the connection to the FenteVel server.
    /// </summary>
    public class ConnectionData
    {
        public ConnectionState State { get; set; }
        public bool RefreshGui { get; set; }

        public ConnectionData()
        {
            this.State = ConnectionState.Offline;
            this.RefreshGui = true;
        }
    }
}
