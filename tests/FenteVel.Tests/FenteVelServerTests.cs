using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using FenteVel.Communication;
using FenteVel.Messages;
using FenteVel.Shared;
using FenteVel.Stubs;
using Xunit;

namespace FenteVel.Tests
{
    /// <summary>
    /// The FenteVel server stand-in (stubs/FenteVelServer) with its shipped seed, driven through
    /// the library's Connection the way the client's ServerConnection does.
    /// </summary>
    public class FenteVelServerTests
    {
        static readonly Guid Diamond = new Guid("e00f83d4-ea64-48dd-93c2-1d0d535979ae");

        static FenteVelServer StartServer()
        {
            return FenteVelServer.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
        }

        private class LibraryClient : Connection
        {
            public readonly BlockingCollection<Message> Received = new BlockingCollection<Message>();

            public LibraryClient(int port, string username, string password) : base(new TcpClient("127.0.0.1", port))
            {
                StartClient();
                SendMessage(new MessageHandshake(Connection.ProtocolVersion, "127.0.0.1", port));
                SendMessage(new MessageLogin(username, Cryption.GetSHA1Hash(password)));
            }

            protected override void ProcessMessage(Message message)
            {
                MessageEncryptionRequest request = message as MessageEncryptionRequest;
                if (request != null)
                {
                    RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                    rsa.ImportCspBlob(request.PublicKey);
                    SharedSecret = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
                    SendMessage(new MessageEncryptionResponse(rsa.Encrypt(SharedSecret, true), rsa.Encrypt(request.VerificationToken, true)));
                    InitializeEncryption();
                }
                Received.Add(message);
            }

            public T Next<T>() where T : Message
            {
                Message message;
                Assert.True(Received.TryTake(out message, 10000), "no message arrived");
                return Assert.IsType<T>(message);
            }
        }

        [Fact]
        public void LogsOnEncryptedAndAnswersFromItsState()
        {
            using (FenteVelServer server = StartServer())
            {
                LibraryClient client = new LibraryClient(server.Port, "alice", "alice-pass");
                client.Next<MessageEncryptionRequest>();
                Assert.Equal("Alice", client.Next<MessageLoginSuccess>().PlayerName);
                MessagePlayerData player = client.Next<MessagePlayerData>();
                Assert.Equal(1000, player.Money);
                Assert.True(player.EnableShopping);
                ServerCollection servers = client.Next<MessageResponseServerList>().ServerList;
                Assert.Equal(new[] { "Main server", "Test server" }, servers.Select(s => s.Name));
                Assert.True(servers[0].Selected);

                client.SendMessage(new MessageChangeServer(servers[1].ServerId));
                World sandbox = client.Next<MessageResponseWorldList>().WorldList.Single();
                Assert.Equal("Sandbox", sandbox.Name);
                client.SendMessage(new MessageStartStopServerWorld(servers[1].ServerId, sandbox.WorldId, true));
                Assert.True(client.Next<MessageResponseWorldList>().WorldList[0].IsRunning);
                client.SendMessage(new MessageRequestWorldImage(sandbox.WorldImageId));
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(client.Next<MessageResponseWorldImage>().ImageBytes)))
                    Assert.Equal(64, image.Width);

                client.SendMessage(new MessagePurchaseRequest(Guid.NewGuid(), Diamond, 2));
                Assert.Equal(200, client.Next<MessageMoneyUpdated>().Money);
                client.SendMessage(new MessagePurchaseRequest(Guid.NewGuid(), Diamond, 1));
                client.SendMessage(new MessageRequestWorldInventory());
                Assert.Equal(6, client.Next<MessageResponseWorldInventory>().InventoryItems.Single(i => i.ItemId == Diamond).Available);
                client.Disconnect();
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithItsReason()
        {
            using (FenteVelServer server = StartServer())
            {
                LibraryClient client = new LibraryClient(server.Port, "alice", "wrong");
                Assert.Equal(DisconnectReason.InvalidUsernameOrPassword, client.Next<MessageDisconnect>().Reason);
                client.Disconnect();
            }
        }
    }
}
