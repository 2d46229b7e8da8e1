// Part of the FenteVel server stand-in (see FenteVelServer.cs): one client connection, answering
// what the client's ServerConnection sends. Handshake (which needs no answer) and Login come in
// plain text; a known user gets an EncryptionRequest (the server's RSA public key and a token);
// the EncryptionResponse carries the client's AES secret and the token, both RSA-OAEP encrypted,
// after which every frame is encrypted and the session is logged on. Requests are answered from
// the server's state.
using System;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using FenteVel.Communication;
using FenteVel.Messages;

namespace FenteVel.Stubs
{
    public class ClientSession : Connection
    {
        private readonly FenteVelServer server;
        private FenteVelServer.User user;
        private byte[] verificationToken;
        private bool loggedOn;

        public ClientSession(FenteVelServer server, TcpClient tcpClient)
            : base(tcpClient)
        {
            this.server = server;
        }

        protected override void ProcessMessage(Message message)
        {
            switch (message.MessageType)
            {
                case MessageType.Login:
                    Login(message as MessageLogin);
                    return;
                case MessageType.EncryptionResponse:
                    EncryptionResponse(message as MessageEncryptionResponse);
                    return;
            }

            // everything else only once logged on
            if (!loggedOn)
                return;

            Message reply = null;
            lock (server.StateLock)
            {
                switch (message.MessageType)
                {
                    case MessageType.RequestServerList:
                        reply = ServerList();
                        break;
                    case MessageType.ChangeServer:
                        reply = ChangeServer(message as MessageChangeServer);
                        break;
                    case MessageType.ChangeWorld:
                        reply = ChangeWorld(message as MessageChangeWorld);
                        break;
                    case MessageType.StartStopServerWorld:
                        reply = StartStopServerWorld(message as MessageStartStopServerWorld);
                        break;
                    case MessageType.RequestWorldImage:
                        reply = WorldImage(message as MessageRequestWorldImage);
                        break;
                    case MessageType.RequestUpdateWorld:
                        UpdateWorld(message as MessageRequestUpdateWorld);
                        break;
                    case MessageType.RequestWorldInventory:
                        reply = WorldInventory();
                        break;
                    case MessageType.RequestMailBoxChest:
                        reply = MailBoxChest();
                        break;
                    case MessageType.PurchaseRequest:
                        reply = Purchase(message as MessagePurchaseRequest);
                        break;
                }
            }
            if (reply != null)
                SendMessage(reply);
        }

        /// <summary>
        /// Sends the reason and closes the connection.
        /// </summary>
        private void Refuse(DisconnectReason reason, string description)
        {
            SendMessage(new MessageDisconnect(reason, description));
            Disconnect();
        }

        #region Logon

        private void Login(MessageLogin message)
        {
            lock (server.StateLock)
                user = server.Users.FirstOrDefault(u => u.Name == message.Username && u.PasswordSha1.SequenceEqual(message.Password ?? new byte[0]));
            if (user == null)
            {
                Refuse(DisconnectReason.InvalidUsernameOrPassword, "Invalid username or password");
                return;
            }

            verificationToken = new byte[4];
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
                random.GetBytes(verificationToken);
            SendMessage(new MessageEncryptionRequest(server.Rsa.ExportCspBlob(false), verificationToken));
        }

        private void EncryptionResponse(MessageEncryptionResponse message)
        {
            SharedSecret = server.Rsa.Decrypt(message.EncryptedSharedSecret, true);
            byte[] token = server.Rsa.Decrypt(message.EncryptedVerificationToken, true);

            // the client encrypts from its response on, so the answer already goes encrypted
            InitializeEncryption();
            if (!token.SequenceEqual(verificationToken))
            {
                Refuse(DisconnectReason.VerificationTokenDoesNotMatch, "Verification token does not match");
                return;
            }

            loggedOn = true;
            Message playerData;
            Message serverList;
            lock (server.StateLock)
            {
                playerData = new MessagePlayerData(user.PlayerName, user.RealName, user.SlotName, user.Money, user.EnableShopping);
                serverList = ServerList();
            }
            SendMessage(new MessageLoginSuccess(user.PlayerName, user.UserId));
            SendMessage(playerData);
            SendMessage(serverList);
        }

        #endregion

        #region Servers and worlds (called under StateLock)

        private FenteVelServer.GameServer FindServer(Guid serverId)
        {
            return server.Servers.FirstOrDefault(s => s.ServerId == serverId);
        }

        private MessageResponseServerList ServerList()
        {
            ServerCollection servers = new ServerCollection();
            foreach (FenteVelServer.GameServer gameServer in server.Servers)
                servers.Add(new Server { Name = gameServer.Name, ServerId = gameServer.ServerId, Selected = gameServer.ServerId == user.SelectedServerId });
            return new MessageResponseServerList(servers);
        }

        private MessageResponseWorldList WorldList(FenteVelServer.GameServer gameServer)
        {
            if (gameServer == null)
                return null;

            WorldCollection worlds = new WorldCollection();
            foreach (World world in gameServer.Worlds)
            {
                World copy = FenteVelServer.Copy(world);
                copy.Selected = world.WorldId == user.SelectedWorldId;
                worlds.Add(copy);
            }
            return new MessageResponseWorldList(worlds);
        }

        private Message ChangeServer(MessageChangeServer message)
        {
            FenteVelServer.GameServer gameServer = FindServer(message.ServerId);
            if (gameServer != null)
                user.SelectedServerId = gameServer.ServerId;
            return WorldList(gameServer);
        }

        private Message ChangeWorld(MessageChangeWorld message)
        {
            FenteVelServer.GameServer gameServer = FindServer(message.ServerId);
            if (gameServer == null || !gameServer.Worlds.Any(w => w.WorldId == message.WorldId))
                return null;
            user.SelectedServerId = gameServer.ServerId;
            user.SelectedWorldId = message.WorldId;
            return WorldList(gameServer);
        }

        private Message StartStopServerWorld(MessageStartStopServerWorld message)
        {
            FenteVelServer.GameServer gameServer = FindServer(message.ServerId);
            World world = gameServer?.Worlds.FirstOrDefault(w => w.WorldId == message.WorldId);
            if (world == null)
                return null;
            world.IsRunning = message.StartServer;
            return WorldList(gameServer);
        }

        private Message WorldImage(MessageRequestWorldImage message)
        {
            World world = server.Servers.SelectMany(s => s.Worlds).FirstOrDefault(w => w.WorldImageId == message.WorldImageId);
            if (world == null)
                return null;
            return new MessageResponseWorldImage(world.WorldImageId, world.WorldImageVersion, server.WorldImages[world.WorldImageId]);
        }

        /// <summary>
        /// Renames the world and, when asked, stores the new picture under a new version; answers
        /// ResponseUpdateWorld and then the world list with the change.
        /// </summary>
        private void UpdateWorld(MessageRequestUpdateWorld message)
        {
            FenteVelServer.GameServer gameServer = server.Servers.FirstOrDefault(s => s.Worlds.Any(w => w.WorldId == message.WorldId));
            World world = gameServer?.Worlds.First(w => w.WorldId == message.WorldId);
            if (world == null)
            {
                SendMessage(new MessageResponseUpdateWorld(false, 0, message.WorldId, Guid.Empty));
                return;
            }

            world.Name = message.Name;
            if (message.UpdateImage)
            {
                if (world.WorldImageId == Guid.Empty)
                    world.WorldImageId = Guid.NewGuid();
                server.WorldImages[world.WorldImageId] = message.ImageBytes;
                world.WorldImageVersion++;
            }
            SendMessage(new MessageResponseUpdateWorld(true, world.WorldImageVersion, world.WorldId, world.WorldImageId));
            SendMessage(WorldList(gameServer));
        }

        #endregion

        #region Shop (called under StateLock)

        private Message WorldInventory()
        {
            InventoryItemCollection items = new InventoryItemCollection();
            foreach (InventoryItem item in server.ShopItems)
                items.Add(FenteVelServer.Copy(item));
            return new MessageResponseWorldInventory(items, "");
        }

        private Message MailBoxChest()
        {
            MessageResponseMailBoxChest mailBox = server.MailBox;
            ItemSlotCollection slots = new ItemSlotCollection();
            foreach (ItemSlot slot in mailBox.ItemSlots)
                slots.Add(FenteVelServer.Copy(slot));
            return new MessageResponseMailBoxChest(mailBox.EntityId, mailBox.X, mailBox.Y, mailBox.Z, mailBox.CustomName, mailBox.Lock, slots, "");
        }

        /// <summary>
        /// Charges price x quantity when shopping is enabled, the item is buyable, in stock (or
        /// may go negative) and the money suffices, and answers the new money. The protocol has no
        /// message for a refused purchase: a refused one is not charged and gets no answer.
        /// </summary>
        private Message Purchase(MessagePurchaseRequest message)
        {
            InventoryItem item = server.ShopItems.FirstOrDefault(i => i.ItemId == message.ElementId);
            if (!user.EnableShopping || item == null || !item.Buyable)
                return null;
            if (!item.AllowNegativeStock && item.Available < message.Qty)
                return null;
            decimal price = item.PurchasePrice * message.Qty;
            if (price > user.Money)
                return null;

            user.Money -= (int)Math.Ceiling(price);
            item.Quantity -= message.Qty;
            item.Available -= message.Qty;
            return new MessageMoneyUpdated(user.Money);
        }

        #endregion
    }
}
