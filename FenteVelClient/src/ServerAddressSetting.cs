/*
 * Holds one server's address text, either a host name or an IP literal, and its port; ToString
 * returns only the address, without the port.
 */
using System.Net.Sockets;

namespace FenteVel.Client
{
    public class ServerAddressSetting
    {
        public string ServerAddress { get; set; }
        public int ServerPort { get; set; }

        public ServerAddressSetting(string serverAddress, int serverPort)
        {
            this.ServerAddress = serverAddress;
            this.ServerPort = serverPort;
        }

        public override string ToString()
        {
            return this.ServerAddress;
        }
    }
}
