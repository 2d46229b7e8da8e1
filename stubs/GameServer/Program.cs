// Stand-in for a game server, written from FenteVel's MCQueryProtocol and MCRconProtocol:
// answers the query protocol over UDP (challenge, basic stat, full stat) and RCON over TCP
// (login with a password, then commands) on 127.0.0.1, from its own small state.
// Usage: GameServer <queryPort> <rconPort> <rconPassword> [player ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FenteVel.Stubs.GameServer
{
    class Program
    {
        const string Motd = "FenteVel stand-in server";
        const string GameType = "SMP";
        const string GameId = "MINECRAFT";
        const string Version = "stand-in";
        const string Plugins = "";
        const string Map = "world";
        const int MaxPlayers = 20;

        static readonly object StateLock = new object();
        static readonly List<string> Players = new List<string>();
        static readonly Dictionary<string, int> Challenges = new Dictionary<string, int>();
        static readonly Random Random = new Random();
        static int QueryPort;
        static string Password;

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: GameServer <queryPort> <rconPort> <rconPassword> [player ...]");
                return 1;
            }
            QueryPort = int.Parse(args[0]);
            int rconPort = int.Parse(args[1]);
            Password = args[2];
            Players.AddRange(args.Skip(3));

            UdpClient query = new UdpClient(new IPEndPoint(IPAddress.Loopback, QueryPort));
            TcpListener rcon = new TcpListener(IPAddress.Loopback, rconPort);
            rcon.Start();
            new Thread(() => RunQuery(query)) { IsBackground = true }.Start();
            Console.WriteLine("ready query udp 127.0.0.1:{0} rcon tcp 127.0.0.1:{1}", QueryPort, rconPort);

            while (true)
            {
                TcpClient client = rcon.AcceptTcpClient();
                new Thread(() => RunRcon(client)) { IsBackground = true }.Start();
            }
        }

        #region Query (UDP)

        static void RunQuery(UdpClient udp)
        {
            while (true)
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = udp.Receive(ref remote);
                byte[] reply = AnswerQuery(request, remote.ToString());
                if (reply != null) udp.Send(reply, reply.Length, remote);
            }
        }

        /// <summary>
        /// Request: FE FD, type, session (4), then for stat the challenge (4, big-endian) and for a
        /// full stat four more padding bytes (15 bytes in all, 11 for basic).
        /// </summary>
        static byte[] AnswerQuery(byte[] request, string remote)
        {
            if (request.Length < 7 || request[0] != 0xFE || request[1] != 0xFD) return null;
            byte type = request[2];
            MemoryStream reply = new MemoryStream();
            reply.WriteByte(type);
            reply.Write(request, 3, 4);

            if (type == 9)
            {
                int token = Random.Next(1, int.MaxValue);
                // The token stays valid until the same address asks again, whereas a Minecraft
                // server lets challenge tokens lapse after about 30 seconds.
                lock (StateLock) Challenges[remote] = token;
                WriteString(reply, token.ToString());
                return reply.ToArray();
            }
            if (type != 0 || request.Length < 11) return null;

            int sent = (request[7] << 24) | (request[8] << 16) | (request[9] << 8) | request[10];
            List<string> players;
            lock (StateLock)
            {
                int expected;
                if (!Challenges.TryGetValue(remote, out expected) || expected != sent) return null;
                players = new List<string>(Players);
            }

            if (request.Length < 15)
            {
                WriteString(reply, Motd);
                WriteString(reply, GameType);
                WriteString(reply, Map);
                WriteString(reply, players.Count.ToString());
                WriteString(reply, MaxPlayers.ToString());
                reply.Write(new byte[] { (byte)(QueryPort & 0xFF), (byte)(QueryPort >> 8) }, 0, 2);
                WriteString(reply, "127.0.0.1");
                return reply.ToArray();
            }

            // 11 bytes before the key/value section: "splitnum", 0, 0x80, 0.
            WriteString(reply, "splitnum");
            reply.Write(new byte[] { 0x80, 0 }, 0, 2);
            // As in basic stat, hostport is the query port and hostip is fixed, unlike a Minecraft
            // server.
            string[] keyValues =
            {
                "hostname", Motd, "gametype", GameType, "game_id", GameId, "version", Version,
                "plugins", Plugins, "map", Map, "numplayers", players.Count.ToString(),
                "maxplayers", MaxPlayers.ToString(), "hostport", QueryPort.ToString(), "hostip", "127.0.0.1"
            };
            foreach (string s in keyValues) WriteString(reply, s);
            WriteString(reply, "");
            // Player section: 0x01 "player_", an empty string, the names, then two empty strings.
            WriteString(reply, "\u0001player_");
            WriteString(reply, "");
            foreach (string name in players) WriteString(reply, name);
            WriteString(reply, "");
            WriteString(reply, "");
            return reply.ToArray();
        }

        static void WriteString(MemoryStream stream, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            stream.Write(bytes, 0, bytes.Length);
            stream.WriteByte(0);
        }

        #endregion

        #region RCON (TCP)

        /// <summary>
        /// Packet: Int32 length (of what follows), Int32 request id, Int32 type (3 login, 2 command),
        /// ASCII payload, two zero bytes. Commands before a successful login get id -1 back.
        /// </summary>
        static void RunRcon(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                bool loggedIn = false;
                try
                {
                    while (true)
                    {
                        byte[] lengthBytes = ReadExactly(stream, 4);
                        if (lengthBytes == null) return;
                        int length = BitConverter.ToInt32(lengthBytes, 0);
                        if (length < 10 || length > 4096) return;
                        byte[] packet = ReadExactly(stream, length);
                        if (packet == null) return;
                        int id = BitConverter.ToInt32(packet, 0);
                        int type = BitConverter.ToInt32(packet, 4);
                        string payload = Encoding.ASCII.GetString(packet, 8, length - 10);

                        byte[] reply;
                        if (type == 3)
                        {
                            loggedIn = payload == Password;
                            reply = RconPacket(loggedIn ? id : -1, 2, "");
                        }
                        else if (type == 2 && loggedIn)
                        {
                            reply = RconPacket(id, 0, RunCommand(payload));
                        }
                        else
                        {
                            reply = RconPacket(-1, 0, "");
                        }
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return null;
                read += n;
            }
            return buffer;
        }

        static byte[] RconPacket(int id, int type, string payload)
        {
            byte[] body = Encoding.ASCII.GetBytes(payload);
            MemoryStream packet = new MemoryStream();
            packet.Write(BitConverter.GetBytes(body.Length + 10), 0, 4);
            packet.Write(BitConverter.GetBytes(id), 0, 4);
            packet.Write(BitConverter.GetBytes(type), 0, 4);
            packet.Write(body, 0, body.Length);
            packet.Write(new byte[2], 0, 2);
            return packet.ToArray();
        }

        /// <summary>
        /// Commands: list.
        /// </summary>
        static string RunCommand(string commandLine)
        {
            string command = commandLine.Trim().TrimStart('/').ToLower();
            // Only "list" is answered here. A Minecraft server runs any console command sent over
            // RCON, and words its list reply differently.
            if (command != "list") return "Unknown command: " + command;
            return string.Format("{0}/{1} players online: {2}", Players.Count, MaxPlayers, string.Join(", ", Players));
        }

        #endregion
    }
}
