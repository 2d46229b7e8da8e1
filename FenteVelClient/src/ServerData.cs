/*
 * Holds the server list and selected server that ResponseServerList fills; RefreshGui starts true,
 * so a first read shows the empty list.
 */
using FenteVel.Messages;

namespace FenteVel.Client
{
    public class ServerData
    {
        public ServerCollection ServerList { get; set; }
        public Server SelectedServer { get; set; }
        public bool RefreshGui { get; set; }

        public ServerData()
        {
            this.ServerList = new ServerCollection();
            this.SelectedServer = null;
            this.RefreshGui = true;
        }
    }
}
