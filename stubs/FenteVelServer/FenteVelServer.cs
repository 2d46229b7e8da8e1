// Stand-in for the FenteVel server the client logs on to. The real one is not part of this
// project (it runs the game servers on other machines); this one is written from the client's
// ServerConnection and Function and speaks the library's own Connection, Messages and Cryption
// on 127.0.0.1. It holds its state in memory, loaded from a seed file: users (name, SHA-1 of the
// password) with their player, servers and their worlds (with a generated picture), the items for
// sale and a mailbox chest. One ClientSession answers each connection.
// Usage: FenteVelServer <port> [seed.xml]   (port 0 takes a free port; prints "ready <port>")
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using System.Xml;
using FenteVel.Messages;
using FenteVel.Serialization;

namespace FenteVel.Stubs
{
    public class FenteVelServer : IDisposable
    {
        #region State

        public class User
        {
            public string Name;
            public byte[] PasswordSha1;
            public Guid UserId = Guid.NewGuid();
            public string PlayerName;
            public string RealName;
            public string SlotName;
            public int Money;
            public bool EnableShopping;
            public Guid SelectedServerId;
            public Guid SelectedWorldId;
        }

        public class GameServer
        {
            public Guid ServerId = Guid.NewGuid();
            public string Name;
            public List<World> Worlds = new List<World>();
        }

        /// <summary>
        /// Guards all state below; sessions run on their own threads.
        /// </summary>
        public readonly object StateLock = new object();
        public readonly List<User> Users = new List<User>();
        public readonly List<GameServer> Servers = new List<GameServer>();
        public readonly Dictionary<Guid, byte[]> WorldImages = new Dictionary<Guid, byte[]>();
        public readonly List<InventoryItem> ShopItems = new List<InventoryItem>();
        public readonly MessageResponseMailBoxChest MailBox = new MessageResponseMailBoxChest();

        public readonly RSACryptoServiceProvider Rsa = new RSACryptoServiceProvider(1024);

        #endregion

        private TcpListener listener;
        private readonly List<ClientSession> sessions = new List<ClientSession>();

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: FenteVelServer <port> [seed.xml]");
                return 1;
            }
            string seedFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            FenteVelServer server = Start(int.Parse(args[0]), seedFile);
            Console.WriteLine("ready {0}", server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Loads the seed file and listens on 127.0.0.1 at the port (0 = a free one).
        /// </summary>
        public static FenteVelServer Start(int port, string seedFile)
        {
            FenteVelServer server = new FenteVelServer();
            server.LoadSeed(seedFile);
            server.listener = new TcpListener(IPAddress.Loopback, port);
            server.listener.Start();
            new Thread(server.Accept) { IsBackground = true, Name = "FenteVelServer" }.Start();
            return server;
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // listener stopped
                }
                ClientSession session = new ClientSession(this, client);
                lock (sessions)
                    sessions.Add(session);
                session.Disconnected += (sender, e) => { lock (sessions) sessions.Remove(session); };
                session.StartClient();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            ClientSession[] open;
            lock (sessions)
                open = sessions.ToArray();
            foreach (ClientSession session in open)
                session.Disconnect();
        }

        #region Seed

        private void LoadSeed(string seedFile)
        {
            XmlDocument document = new XmlDocument();
            document.Load(seedFile);
            XmlElement root = document.DocumentElement;

            foreach (XmlElement element in root.SelectNodes("Users/User"))
            {
                XmlElement player = (XmlElement)element.SelectSingleNode("Player");
                Users.Add(new User
                {
                    Name = element.GetAttribute("Name"),
                    PasswordSha1 = Enumerable.Range(0, 20).Select(i => Convert.ToByte(element.GetAttribute("PasswordSha1").Substring(i * 2, 2), 16)).ToArray(),
                    PlayerName = player.GetAttribute("Name"),
                    RealName = player.GetAttribute("RealName"),
                    SlotName = player.GetAttribute("SlotName"),
                    Money = int.Parse(player.GetAttribute("Money")),
                    EnableShopping = Flag(player, "EnableShopping"),
                });
            }

            foreach (XmlElement element in root.SelectNodes("Servers/Server"))
            {
                GameServer server = new GameServer { Name = element.GetAttribute("Name") };
                foreach (XmlElement worldElement in element.SelectNodes("World"))
                {
                    World world = new World
                    {
                        Name = worldElement.GetAttribute("Name"),
                        WorldId = Guid.NewGuid(),
                        IsRunning = Flag(worldElement, "Running"),
                        WorldImageId = Guid.NewGuid(),
                        WorldImageVersion = 1,
                    };
                    WorldImages[world.WorldImageId] = Picture(ColorTranslator.FromHtml(worldElement.GetAttribute("Colour")));
                    server.Worlds.Add(world);
                }
                Servers.Add(server);
            }
            foreach (User user in Users)
                user.SelectedServerId = Servers.Select(s => s.ServerId).FirstOrDefault();

            foreach (XmlElement element in root.SelectNodes("Shop/Item"))
            {
                int stock = int.Parse(element.GetAttribute("Stock"));
                ShopItems.Add(new InventoryItem
                {
                    ItemId = new Guid(element.GetAttribute("Id")),
                    Buyable = element.GetAttribute("Buyable") != "false",
                    Sellable = Flag(element, "Sellable"),
                    PurchasePrice = decimal.Parse(element.GetAttribute("Price"), CultureInfo.InvariantCulture),
                    SalesPrice = element.HasAttribute("SalesPrice") ? decimal.Parse(element.GetAttribute("SalesPrice"), CultureInfo.InvariantCulture) : 0m,
                    AllowNegativeStock = Flag(element, "AllowNegativeStock"),
                    Quantity = stock,
                    Available = stock,
                });
            }

            XmlElement mailBox = (XmlElement)root.SelectSingleNode("MailBox");
            MailBox.EntityId = mailBox.GetAttribute("EntityId");
            MailBox.X = int.Parse(mailBox.GetAttribute("X"));
            MailBox.Y = int.Parse(mailBox.GetAttribute("Y"));
            MailBox.Z = int.Parse(mailBox.GetAttribute("Z"));
            MailBox.CustomName = mailBox.GetAttribute("CustomName");
            foreach (XmlElement element in mailBox.SelectNodes("Slot"))
            {
                MailBox.ItemSlots.Add(new ItemSlot
                {
                    Slot = int.Parse(element.GetAttribute("Slot")),
                    Id = element.GetAttribute("Id"),
                    Count = int.Parse(element.GetAttribute("Count")),
                    Damage = element.HasAttribute("Damage") ? int.Parse(element.GetAttribute("Damage")) : 0,
                });
            }
        }

        private static bool Flag(XmlElement element, string name)
        {
            return element.GetAttribute(name) == "true";
        }

        /// <summary>
        /// A world's picture: a 64x64 PNG in one colour.
        /// </summary>
        private static byte[] Picture(Color colour)
        {
            using (Bitmap bitmap = new Bitmap(64, 64))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.Clear(colour);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        #endregion

        /// <summary>
        /// A copy through the value's own serialization, so a message never shares state that
        /// other sessions change.
        /// </summary>
        public static T Copy<T>(T value) where T : ISerializableValue, new()
        {
            T copy = new T();
            copy.Deserialize(value.Serialize());
            return copy;
        }
    }
}
