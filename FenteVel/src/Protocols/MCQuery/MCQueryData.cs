using System.Collections.Generic;

namespace FenteVel.Protocols.MCQuery
{
    /// <summary>
    /// Server information gathered by the query protocol.
    /// </summary>
    public class MCQueryData
    {
        public object Tag { get; set; }

        public bool IsConnected { get; set; }

        public string MOTD { get; set; }

        public string GameType { get; set; }

        public string GameId { get; set; }

        public string Version { get; set; }

        public string Plugins { get; set; }

        public string Map { get; set; }

        public string NumPlayers { get; set; }

        public string MaxPlayers { get; set; }

        public string HostName { get; set; }

        public string HostIP { get; set; }

        public int HostPort { get; set; }

        public List<string> Players { get; set; }

        public MCQueryData()
        {
            Clear();
        }

        /// <summary>
        /// Resets to empty strings and an empty player list; Tag is kept.
        /// </summary>
        public void Clear()
        {
            IsConnected = false;
            MOTD = "";
            GameType = "";
            GameId = "";
            Version = "";
            Plugins = "";
            Map = "";
            NumPlayers = "";
            MaxPlayers = "";
            HostName = "";
            HostIP = "";
            HostPort = 0;
            Players = new List<string>();
        }

        /// <summary>
        /// Copies field by field with its own player list. Tag is copied as a reference.
        /// </summary>
        public MCQueryData Copy()
        {
            return new MCQueryData()
            {
                Tag = Tag,
                IsConnected = IsConnected,
                MOTD = MOTD,
                GameType = GameType,
                GameId = GameId,
                Version = Version,
                Plugins = Plugins,
                Map = Map,
                NumPlayers = NumPlayers,
                MaxPlayers = MaxPlayers,
                HostName = HostName,
                HostIP = HostIP,
                HostPort = HostPort,
                Players = new List<string>(Players)
            };
        }
    }
}
