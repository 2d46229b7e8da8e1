/*
 * Runs the client side of a message-based server session on top of Connection. Connect resolves
 * the address, opens TCP, starts the base client and sends a handshake and a login without waiting
 * for any reply. Server messages later arrive through ProcessMessage, which hands each type to a
 * handler. The handlers write into the PlayerData, ServerData, WorldData and ShoppingData objects
 * given to the constructor, mostly under a lock on the object they change, and raise refresh flags
 * so readers can see new data. State goes Offline, Connecting, Handshaking, then Connected only
 * when LoginSuccess arrives; Disconnect sets Disconnected and any failure inside Connect returns
 * it to Offline.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using FenteVel.Messages;
using FenteVel.Client.UserInterface;
using FenteVel.Communication;
using FenteVel.XmlData;

namespace FenteVel.Client
{
    public class ServerConnection : Connection
    {
        /// <summary>
        /// Set by Connect before anything is sent, because DoHandshake reads its address and port;
        /// calling DoHandshake while this is still null throws a NullReferenceException.
        /// </summary>
        public ServerAddressSetting ServerAddressSetting;

        /// <summary>
        /// The endpoint built from the resolved address and the configured port, stored when
        /// Connect opens the TCP connection.
        /// </summary>
        private IPEndPoint ServerEndPoint { get; set; }
        /// <summary>
        /// Within this class it is written only through ChangeState, which mirrors it into
        /// ConnectionData.State; the Request methods below read it without the lock to decide
        /// whether to send at all.
        /// </summary>
        public ConnectionState State = ConnectionState.Offline;

        /// <summary>
        /// PlayerData, ConnectionData, ServerData and WorldData double as lock objects in the
        /// methods below, so other code that reads or writes them should lock the same instances to
        /// see consistent values.
        /// </summary>
        public PlayerData PlayerData { get; set; }
        public ConnectionData ConnectionData { get; set; }
        public ServerData ServerData { get; set; }
        public WorldData WorldData { get; set; }
        public ShoppingData ShoppingData { get; set; }
        public Data Data { get; set; }
        

        /// <summary>
        /// Holds the server's public key once EncryptionRequest imports it; here it only encrypts
        /// the shared secret and the verification token sent back to the server.
        /// </summary>
        private RSACryptoServiceProvider rsaServerToClient = new RSACryptoServiceProvider();

        /// <summary>
        /// Keeps the caller's data objects so that handler updates reach whoever passed them in;
        /// nothing is sent until Connect runs.
        /// </summary>
        public ServerConnection(PlayerData playerData, ConnectionData connectionData, ServerData serverData, WorldData worldData, ShoppingData shoppingData, Data data)
        {
            this.PlayerData = playerData;
            this.ConnectionData = connectionData;
            this.ServerData = serverData;
            this.WorldData = worldData;
            this.ShoppingData = shoppingData;
            this.Data = data;
        }

        // Function to change the connection state (status) - while also acquiring a lock
        public void ChangeState(ConnectionState state)
        {
            // Both State and ConnectionData.State change inside this lock, so a reader that locks
            // ConnectionData never sees them out of step.
            lock (this.ConnectionData)
            {
                // RefreshGui is raised only on a real change, so setting the same state twice
                // flags once; this method never clears the flag.
                if (this.State != state)
                    this.ConnectionData.RefreshGui = true;

                this.State = state;
                // The copy in ConnectionData is what readers of that shared object see; the State
                // field alone would not reach them.
                this.ConnectionData.State = state;
            }
        }



        // Connect method
        public void Connect(ServerAddressSetting serverAddressSetting, string username, byte[] password)
        {
            // remember the serveraddresssetting used for this connection
            this.ServerAddressSetting = serverAddressSetting;

            // change state
            ChangeState(ConnectionState.Connecting);

            // Any exception from DNS, the TCP connect or sending lands in the catch below and
            // leaves the state Offline; the outcome of the login arrives later through
            // ProcessMessage, not here.
            try
            {
                // get IPv4 address based on given serverAddress
                IPAddress serverIPAddress = null;
                // A literal address is used exactly as parsed, whatever its address family; only
                // text that does not parse goes through DNS, and a failed parse leaves the
                // variable null.
                if (!IPAddress.TryParse(serverAddressSetting.ServerAddress, out serverIPAddress))
                {
                    IPAddress[] serverIPAddresses = Dns.GetHostAddresses(serverAddressSetting.ServerAddress);

                    // Each IPv4 result overwrites the one before, so the last wins: for results
                    // IPv6 A, IPv4 B, IPv4 C the connection goes to C, and a list with no IPv4
                    // entry leaves null.
                    foreach (IPAddress ip in serverIPAddresses)
                    {
                        if (ip.AddressFamily == AddressFamily.InterNetwork)
                            serverIPAddress = ip;
                    }
                }

                // unable to get IPv4 address from Server Address Setting
                if (serverIPAddress == null)
                {
                    // Reached when a host name resolved to no IPv4 address; it returns without an
                    // exception, so callers learn of the failure only through State.
                    ChangeState(ConnectionState.Offline);
                    return;
                }


                // connect main tcp client
                this.TcpClient = new TcpClient();
                this.ServerEndPoint = new IPEndPoint(serverIPAddress, serverAddressSetting.ServerPort);
                // The synchronous connect blocks until it succeeds or throws, so StartClient, the
                // Handshaking state, the handshake and then the login follow only after a live TCP
                // connection exists.
                this.TcpClient.Connect(this.ServerEndPoint);
                this.StartClient();

                // change state
                ChangeState(ConnectionState.Handshaking);

                // send handshake
                DoHandshake();

                // send login request
                Login(username, password);
            }
            catch (System.Exception)
            {
                // The exception itself is dropped; State becoming Offline is the only trace of the
                // failure.
                ChangeState(ConnectionState.Offline);
            }
        }

        // Method to process incoming messages. Called from the Listen thread.
        protected override void ProcessMessage(Message message)
        {
            // Each case casts with as, so a message whose MessageType does not match its class
            // gives null and a NullReferenceException once a handler reads its members.
            switch (message.MessageType)
            {
                // The key exchange reply is sent from inside this dispatch, on the same thread
                // that processes incoming messages, before the next message is handled.
                case MessageType.EncryptionRequest:
                    MessageEncryptionRequest messageEncryptionRequest = message as MessageEncryptionRequest;
                    this.EncryptionRequest(messageEncryptionRequest.PublicKey, messageEncryptionRequest.VerificationToken);
                    break;
                // A disconnect sent by the server goes through the same Disconnect a local caller
                // uses, ending in the Disconnected state.
                case MessageType.Disconnect:
                    MessageDisconnect messageDisconnect = message as MessageDisconnect;
                    this.Disconnect(messageDisconnect.Reason, messageDisconnect.ReasonDescription);
                    break;
                // LoginSuccess is the only way to reach Connected, which the mailbox, update,
                // image and inventory requests below require before they send anything.
                case MessageType.LoginSuccess:
                    MessageLoginSuccess messageLoginSuccess = message as MessageLoginSuccess;
                    this.LoginSuccess(messageLoginSuccess.PlayerName, messageLoginSuccess.UserId);
                    break;
                case MessageType.PlayerData:
                    this.RefreshPlayerData(message as MessagePlayerData);
                    break;
                case MessageType.MoneyUpdated:
                    MessageMoneyUpdated messageMoneyUpdated = message as MessageMoneyUpdated;
                    this.MoneyUpdated(messageMoneyUpdated.Money);
                    break;
                // A new server list also empties the world list; see ResponseServerList.
                case MessageType.ResponseServerList:
                    MessageResponseServerList messageResponseServerList = message as MessageResponseServerList;
                    this.ResponseServerList(messageResponseServerList.ServerList);
                    break;
                case MessageType.ResponseWorldList:
                    MessageResponseWorldList messageResponseWorldList = message as MessageResponseWorldList;
                    this.ResponseWorldList(messageResponseWorldList.WorldList);
                    break;
                case MessageType.ResponseMailBoxChest:
                    MessageResponseMailBoxChest messageResponseMailBoxChest = message as MessageResponseMailBoxChest;
                    this.ResponseMailBoxChest(messageResponseMailBoxChest.ItemSlots);
                    break;
                case MessageType.ResponseUpdateWorld:
                    this.ResponseUpdateWorld(message as MessageResponseUpdateWorld);
                    break;
                // World images arrive as separate replies after ResponseWorldList asks for them,
                // and are matched to worlds by image key.
                case MessageType.ResponseWorldImage:
                    this.ResponseWorldImage(message as MessageResponseWorldImage);
                    break;
                case MessageType.ResponseWorldInventory:
                    this.ResponseWorldInventory(message as MessageResponseWorldInventory);
                    break;
                // Types not listed here are dropped without any response or state change.
                default:
                    break;
            }
        }

        // Disconnect method
        public void Disconnect(DisconnectReason reason, string description)
        {
            // clean up the network connection
            base.Disconnect();

            // change state
            ChangeState(ConnectionState.Disconnected);
        }

        // EncryptionRequest method: Server->Client
        public void EncryptionRequest(byte[] publicKey, byte[] verificationToken)
        {
            // store the server's public key to use for encrypting communication to the server
            this.rsaServerToClient.ImportCspBlob(publicKey);

            // generate a random key to use for securing communication
            RNGCryptoServiceProvider random = new RNGCryptoServiceProvider();

            // generate the shared secret
            this.SharedSecret = new byte[16];
            // Fills all 16 bytes (128 bits) with cryptographic random data; SharedSecret is stored
            // on the connection before the response is sent, so it is already set when
            // EncryptionResponse calls InitializeEncryption.
            random.GetBytes(this.SharedSecret);

            // encrypt the shared secret and the verification token using the server's public key
            byte[] encryptedSecret = rsaServerToClient.Encrypt(this.SharedSecret, true);
            // The second argument true selects OAEP padding for both encryptions; the server's
            // token is returned encrypted with the same key, alongside the secret.
            byte[] encryptedVerify = rsaServerToClient.Encrypt(verificationToken, true);

            // send encryption response to the server
            this.EncryptionResponse(encryptedSecret, encryptedVerify);
        }

        // LoginSuccess method
        public void LoginSuccess(string playerName, Guid userId)
        {
            // change state
            ChangeState(ConnectionState.Connected);
        }

        // RefreshPlayerData method
        public void RefreshPlayerData(MessagePlayerData playerData)
        {
            // All fields are copied inside one lock, so a reader that locks PlayerData never sees
            // a half-updated mix of old and new values; the message's PlayerSlotName lands in
            // SlotName.
            lock (this.PlayerData)
            {
                this.PlayerData.PlayerName = playerData.PlayerName;
                this.PlayerData.RealName = playerData.RealName;
                this.PlayerData.SlotName = playerData.PlayerSlotName;
                this.PlayerData.Money = playerData.Money;
                this.PlayerData.EnableShopping = playerData.EnableShopping;
                // The flag is raised last, after every value is in place, and still inside the
                // lock.
                this.PlayerData.RefreshGui = true;
            }
        }

        // MoneyUpdated method
        public void MoneyUpdated(int money)
        {
            // Only Money changes; every other PlayerData field keeps its value.
            lock (this.PlayerData)
            {
                this.PlayerData.Money = money;
                this.PlayerData.RefreshGui = true;
            }
        }


        // ResponseServerList method
        public void ResponseServerList(ServerCollection serverCollection)
        {
            // Selection prefers a server the new list marks Selected, then the one whose ServerId
            // matches the previous selection, else none; for example, previous selection S2 and a
            // new unflagged list S1, S2 selects the new S2 object, while a new list S1, S3 selects
            // nothing.
            lock (this.ServerData)
            {
                // remember the selected server
                Server selectedServer = this.ServerData.SelectedServer;

                // clear previous data
                this.ServerData.ServerList = serverCollection;
                // Cleared before searching, so an object from the old list can never stay selected
                // after the list is replaced.
                this.ServerData.SelectedServer = null;

                foreach (Server server in this.ServerData.ServerList)
                {
                    if (server.Selected)
                    {
                        this.ServerData.SelectedServer = server;
                        break;
                    }
                }

                // The fallback runs only when no entry was flagged, and the null check inside
                // keeps it from reading a missing previous selection.
                if (this.ServerData.SelectedServer == null)
                {
                    foreach (Server server in this.ServerData.ServerList)
                    {
                        if (selectedServer != null && server.ServerId == selectedServer.ServerId)
                        {
                            this.ServerData.SelectedServer = server;
                            break;
                        }
                    }
                }

                this.ServerData.RefreshGui = true;
                // The world list is reset to empty and flagged, so readers of WorldData see no
                // worlds until ResponseWorldList fills it; because it is empty, the next world
                // list finds no earlier image keys to unload.
                this.WorldData.WorldList = new WorldCollection();
                this.WorldData.RefreshGui = true;
            }
        }

        // ResponseWorldList method
        public void ResponseWorldList(WorldCollection worldCollection)
        {
            // Image bookkeeping example: old worlds with keys K1 and K2 and new worlds with K2 and
            // K3 request K3 if it is not loaded, drop K2 from the unload set, and unload only K1
            // at the end.
            lock (this.WorldData)
            {
                // keep track of all previous imageIds (requests, needed to detect which images to unload)
                HashSet<string> imageIdsToUnload = new HashSet<string>();

                foreach (World world in this.WorldData.WorldList)
                {
                    // Worlds whose image id is Guid.Empty have no image and are skipped here and
                    // in the request loop below.
                    if (world.WorldImageId != Guid.Empty)
                        imageIdsToUnload.Add(world.WorldImageKey);
                }

                // remember the selected world
                World selectedWorld = this.WorldData.SelectedWorld;

                // clear previous data
                this.WorldData.WorldList = worldCollection;
                // Cleared before searching so a world object from the previous list is never left
                // selected.
                this.WorldData.SelectedWorld = null;

                // request world images, and keep track of newly requested images (for unloading previous images)
                foreach (World world in this.WorldData.WorldList)
                {
                    if (world.WorldImageId != Guid.Empty)
                    {
                        // Only images not already loaded are requested, and RequestWorldImage
                        // itself sends nothing unless the state is Connected.
                        if (!UCImageLoader.Contains(world.WorldImageKey))
                            this.RequestWorldImage(world.WorldImageId);

                        if (imageIdsToUnload.Contains(world.WorldImageKey))
                            imageIdsToUnload.Remove(world.WorldImageKey);
                    }
                }


                // try to set the selected world
                foreach (World world in this.WorldData.WorldList)
                {
                    // Same selection order as servers: the server's Selected flag first, then the
                    // previous WorldId, else none.
                    if (world.Selected)
                    {
                        this.WorldData.SelectedWorld = world;
                        break;
                    }
                }

                // update selected world using previous id's
                if (this.WorldData.SelectedWorld == null)
                {
                    foreach (World world in this.WorldData.WorldList)
                    {
                        if (selectedWorld != null && world.WorldId == selectedWorld.WorldId)
                        {
                            this.WorldData.SelectedWorld = world;
                            break;
                        }
                    }
                }


                // The flag is raised and leftover images are unloaded while the WorldData lock is
                // still held, after the new list and selection are in place.
                this.WorldData.RefreshGui = true;


                // unload all unused previous items
                foreach (string imageKey in imageIdsToUnload)
                    if (UCImageLoader.Contains(imageKey))
                        UCImageLoader.UnloadImage(imageKey);
            }
        }

        // ResponseMailBoxChest method
        public void ResponseMailBoxChest(ItemSlotCollection itemSlotCollection)
        {
            // shopping items
            List<UCInventoryItem> inventoryChestItems = new List<UCInventoryItem>();

            // Builds a fresh list and assigns it whole rather than editing the old one, so a
            // reader holding the previous list keeps it intact; no lock is taken here.
            UCInventoryItem inventoryItem;

            // An empty collection still replaces the old items with an empty list and raises the
            // refresh flag.
            foreach (ItemSlot itemSlot in itemSlotCollection)
            {
                inventoryItem = new UCInventoryItem();
                inventoryItem.Count = itemSlot.Count;
                inventoryItem.Damage = itemSlot.Damage;
                inventoryItem.Id = itemSlot.Id;
                inventoryItem.Slot = itemSlot.Slot;
                inventoryChestItems.Add(inventoryItem);
            }

            // replace previous data
            this.ShoppingData.InventoryChestItems = inventoryChestItems;
            // The flag is raised after the new list is assigned.
            this.ShoppingData.RefreshInventoryChestItems = true;
        }

        // ResponseUdpateWorld method
        public void ResponseUpdateWorld(MessageResponseUpdateWorld message)
        {
        }

        // ResponseWorldImage method
        public void ResponseWorldImage(MessageResponseWorldImage message)
        {
            // update UCImageLoader with the new image, once (two world lists in a row ask for it twice)
            string imageKey = String.Format("WorldImage¤{0}¤{1}", message.WorldImageId.ToString(), message.ImageVersion);
            // The key built here has to equal World.WorldImageKey for the Contains checks in
            // ResponseWorldList to find this image and skip requesting it again.
            if (UCImageLoader.Contains(imageKey))
                return;
            // The stream stays open because an Image created from a stream needs that stream for
            // its whole lifetime; bytes that are not a valid image make Image.FromStream throw
            // ArgumentException.
            MemoryStream ms = new MemoryStream(message.ImageBytes);
            UCImageLoader.AddImageManually(imageKey, Image.FromStream(ms));
        }


        // ResponseWorldInventory method
        public void ResponseWorldInventory(MessageResponseWorldInventory message)
        {
            // shopping items
            List<UCInventoryItem> inventoryItems = new List<UCInventoryItem>();

            // Same replace-whole-list approach as the mailbox chest, copying stock, reservation,
            // prices and buy and sell flags for each item.
            UCInventoryItem inventoryItem;

            foreach (InventoryItem messageInventoryItem in message.InventoryItems)
            {
                inventoryItem = new UCInventoryItem();
                inventoryItem.AllowNegativeStock = messageInventoryItem.AllowNegativeStock;
                inventoryItem.Available = messageInventoryItem.Available;
                inventoryItem.Buyable = messageInventoryItem.Buyable;
                inventoryItem.ItemId = messageInventoryItem.ItemId;
                inventoryItem.PurchasePrice = messageInventoryItem.PurchasePrice;
                inventoryItem.Quantity = messageInventoryItem.Quantity;
                inventoryItem.Reserved = messageInventoryItem.Reserved;
                inventoryItem.SalesPrice = messageInventoryItem.SalesPrice;
                inventoryItem.Sellable = messageInventoryItem.Sellable;
                inventoryItems.Add(inventoryItem);
            }

            // replace previous data
            this.ShoppingData.InventoryItems = inventoryItems;
            // The flag is raised after the new list is assigned.
            this.ShoppingData.RefreshInventoryItems = true;
        }

        // DoHandshake method
        public void DoHandshake()
        {
            // create handshake message
            MessageHandshake messageHandshake = new MessageHandshake(ProtocolVersion, this.ServerAddressSetting.ServerAddress, this.ServerAddressSetting.ServerPort);

            // send handshake message
            this.SendMessage(messageHandshake);
        }

        // LoginRequest method
        public void Login(string username, byte[] password)
        {
            // create login request message
            MessageLogin messageLogin = new MessageLogin(username, password);

            // send login request message
            this.SendMessage(messageLogin);
        }

        // EncryptionResponse method: Client -> Server
        public void EncryptionResponse(byte[] sharedKey, byte[] verificationToken)
        {
            // create encryption response
            MessageEncryptionResponse messageEncryptionResponse = new MessageEncryptionResponse(sharedKey, verificationToken);

            // send encryption response
            this.SendMessage(messageEncryptionResponse);

            // use encrypted communication
            this.InitializeEncryption();
        }

        /// <summary>
        /// Sends without checking State, unlike the mailbox, update, image and inventory requests
        /// further down.
        /// </summary>
        public void PurchaseOrderRequest(Guid purchaseRequest, Guid elementId, int quantity)
        {
            // create purchase request
            MessagePurchaseRequest messagePurchaseRequest = new MessagePurchaseRequest(purchaseRequest, elementId, quantity);

            // send purchase request
            this.SendMessage(messagePurchaseRequest);

            // use encrypted communication
            this.InitializeEncryption();
        }

        /// <summary>
        /// Sends whatever the state; the reply replaces the server list and empties the world list.
        /// </summary>
        public void RequestServerList()
        {
            // create list request message
            MessageRequestServerList messageRequestServerList = new MessageRequestServerList();

            // send list request message
            this.SendMessage(messageRequestServerList);
        }

        /// <summary>
        /// Sends whatever the state; the reply replaces the world list and triggers image requests
        /// for worlds whose images are not loaded.
        /// </summary>
        public void RequestWorldList(Guid serverId)
        {
            // create list request message
            MessageRequestWorldList messageRequestWorldList = new MessageRequestWorldList(serverId);

            // send list request message
            this.SendMessage(messageRequestWorldList);
        }

        /// <summary>
        /// The startServer value is passed to the server unchanged; nothing changes locally until a
        /// reply arrives.
        /// </summary>
        public void StartStopServerWorld(Guid serverId, Guid worldId, bool startServer)
        {
            // create start/stop message
            MessageStartStopServerWorld messageStartStopServerWorld = new MessageStartStopServerWorld(serverId, worldId, startServer);

            // send start/stop message
            this.SendMessage(messageStartStopServerWorld);
        }

        /// <summary>
        /// Sends whatever the state; no local data changes here.
        /// </summary>
        public void ChangeServer(Guid serverId)
        {
            // create change server message
            MessageChangeServer messageChangeServer = new MessageChangeServer(serverId);

            // send change server message
            this.SendMessage(messageChangeServer);
        }

        /// <summary>
        /// Sends whatever the state; no local data changes here.
        /// </summary>
        public void ChangeWorld(Guid serverId, Guid worldId)
        {
            // create change world message
            MessageChangeWorld messageChangeWorld = new MessageChangeWorld(serverId, worldId);

            // send change world message
            this.SendMessage(messageChangeWorld);
        }


        /// <summary>
        /// The guard drops the request silently when not Connected, so calls before LoginSuccess or
        /// after Disconnect do nothing; the reply replaces the chest items.
        /// </summary>
        public void RequestMailBoxChest()
        {
            //disable any activity when connection status is not connected
            if (this.State != ConnectionState.Connected)
                return;

            // create mailbox chest request message
            MessageRequestMailBoxChest messageRequestMailBoxChest = new MessageRequestMailBoxChest();

            // send mailbox chest request
            this.SendMessage(messageRequestMailBoxChest);
        }

        /// <summary>
        /// Image bytes and updateImage go to the server unchanged; the reply reaches
        /// ResponseUpdateWorld, which changes nothing locally.
        /// </summary>
        public void RequestUpdateWorld(Guid worldId, string name, byte[] image, bool updateImage)
        {
            //disable any activity when connection status is not connected
            if (this.State != ConnectionState.Connected)
                return;

            // create update request message
            MessageRequestUpdateWorld messageRequestUpdateWorld = new MessageRequestUpdateWorld(worldId, name, image, updateImage);

            // send update request
            this.SendMessage(messageRequestUpdateWorld);
        }

        /// <summary>
        /// Called by ResponseWorldList for each missing image; the reply is stored by
        /// ResponseWorldImage.
        /// </summary>
        public void RequestWorldImage(Guid worldImageId)
        {
            //disable any activity when connection status is not connected
            if (this.State != ConnectionState.Connected)
                return;

            // create image request message
            MessageRequestWorldImage messageRequestWorldImage = new MessageRequestWorldImage(worldImageId);

            // send image request
            this.SendMessage(messageRequestWorldImage);
        }

        /// <summary>
        /// Dropped unless Connected; the reply replaces ShoppingData.InventoryItems and raises its
        /// refresh flag.
        /// </summary>
        public void RequestWorldInventory()
        {
            //disable any activity when connection status is not connected
            if (this.State != ConnectionState.Connected)
                return;

            // create world inventory request message
            MessageRequestWorldInventory messageRequestWorldInventory = new MessageRequestWorldInventory();

            // send world inventory request
            this.SendMessage(messageRequestWorldInventory);
        }
    }
}
