/*
 * Tests the messaging layer: serialising each shape of message and reading it back, refusing a
 * serialised message whose bytes were altered, the Cryption helpers, and two Connection objects
 * exchanging messages over a loopback TCP socket. TestConnection subclasses Connection so that
 * each message reaching ProcessMessage is put in a blocking queue, which the test thread drains
 * with Next, waiting up to ten seconds. Encryption is switched on by giving both ends the same
 * SharedSecret and calling InitializeEncryption before more messages are sent. One test writes a
 * length-prefixed frame through a raw socket in pieces to check that the receiver joins a split
 * length.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using FenteVel.Communication;
using FenteVel.Messages;
using FenteVel.Shared;
using Xunit;

namespace FenteVel.Tests
{
    public class MessagingTests
    {
        private static T RoundTrip<T>(T message) where T : Message
        {
            // Deserialize returns a Message. IsType checks the exact runtime type and casts to it,
            // so a message that comes back as another type fails here.
            return Assert.IsType<T>(Message.Deserialize(message.Serialize()));
        }

        [Fact]
        public void MessagesOfEachShapeRoundTrip()
        {
            // no payload
            var request = new MessageRequestServerList();
            // The header values are set explicitly so the round trip can be checked against known
            // values.
            request.InitMessage(42, 3, new DateTime(2020, 5, 6, 7, 8, 9));
            var requestBack = RoundTrip(request);
            Assert.Equal(42, requestBack.MessageId);
            Assert.Equal(3, requestBack.Version);
            Assert.Equal(request.MessageDateTime, requestBack.MessageDateTime);

            // a null string
            Assert.Equal("", RoundTrip(new MessageLogin(null, new byte[] { 1, 2 })).Username);

            // a collection
            var worlds = new WorldCollection();
            worlds.Add(new World { Name = "Alpha", WorldId = Guid.NewGuid(), IsRunning = true, WorldImageVersion = 2 });
            worlds.Add(new World { Name = "Beta", WorldId = Guid.NewGuid() });
            var list = RoundTrip(new MessageResponseWorldList(worlds)).WorldList;
            Assert.Equal(new[] { "Alpha", "Beta" }, list.Select(w => w.Name));
            Assert.Equal(worlds[0].WorldId, list[0].WorldId);
            Assert.True(list[0].IsRunning);
            Assert.Equal(2, list[0].WorldImageVersion);

            // a large byte[]
            var image = Enumerable.Range(0, 100000).Select(i => (byte)i).ToArray();
            var imageBack = RoundTrip(new MessageResponseWorldImage(Guid.NewGuid(), 7, image));
            Assert.Equal(image, imageBack.ImageBytes);
            Assert.Equal(7, imageBack.ImageVersion);
        }

        [Fact]
        public void TamperedMessageIsRefused()
        {
            var bytes = new MessageLogin("user", new byte[20]).Serialize();
            // Every bit of the last byte is flipped. Deserialize must notice this and throw
            // VerificationException or a subclass of it, which ThrowsAny accepts.
            bytes[bytes.Length - 1] ^= 0xFF;
            Assert.ThrowsAny<System.Security.VerificationException>(() => Message.Deserialize(bytes));
        }

        [Fact]
        public void CryptionDecryptsWhatItEncryptedAndFailsOnAWrongKey()
        {
            var data = Encoding.UTF8.GetBytes("FenteVel frame");
            var key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
            var wrongKey = Enumerable.Range(2, 16).Select(i => (byte)i).ToArray();
            // The key is 16 bytes, 1 to 16. The wrong key, 2 to 17, differs in every byte, and
            // decrypting with it must throw rather than return other bytes.
            var encrypted = Cryption.Encrypt(data, key);
            Assert.Equal(data, Cryption.DecryptToBytes(encrypted, key));
            Assert.ThrowsAny<CryptographicException>(() => Cryption.DecryptToBytes(encrypted, wrongKey));

            // EncryptWithoutHash takes a string key. Only that the data comes back unchanged is
            // checked here.
            var stored = Cryption.EncryptWithoutHash(data, "registry key");
            Assert.Equal(data, Cryption.DecryptWithoutHash(stored, "registry key"));
            // 16 and 20 are the MD5 and SHA-1 digest sizes in bytes.
            Assert.Equal(16, Cryption.GetMd5Hash(data).Length);
            Assert.Equal(20, Cryption.GetSHA1Hash("secret").Length);
        }

        private class TestConnection : Connection
        {
            /// <summary>
            /// A BlockingCollection lets whichever thread calls ProcessMessage add messages while
            /// the test thread waits in TryTake.
            /// </summary>
            public readonly BlockingCollection<Message> Received = new BlockingCollection<Message>();

            public TestConnection(TcpClient tcpClient) : base(tcpClient) { }

            public void Encrypt(byte[] secret)
            {
                // The secret is set before InitializeEncryption is called, and both ends are set
                // up this same way.
                SharedSecret = secret;
                InitializeEncryption();
            }

            protected override void ProcessMessage(Message message)
            {
                Received.Add(message);
            }

            public Message Next()
            {
                Message message;
                // TryTake waits at most 10000 ms. If nothing arrives, the assertion fails with "no
                // message arrived" instead of the test hanging.
                Assert.True(Received.TryTake(out message, 10000), "no message arrived");
                return message;
            }
        }

        [Fact]
        public void ConnectionsExchangeMessagesBeforeAndAfterEncryption()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new TestConnection(new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            // The TcpClient constructor above has already connected, so AcceptTcpClient returns at
            // once with the server end.
            var server = new TestConnection(listener.AcceptTcpClient());
            // Stopping the listener only ends new accepts. The accepted connection stays open.
            listener.Stop();
            client.StartClient();
            server.StartClient();

            client.SendMessage(new MessageLogin("user", new byte[20]));
            // This first message is sent before either end has a secret, so it travels
            // unencrypted.
            Assert.Equal("user", Assert.IsType<MessageLogin>(server.Next()).Username);

            var secret = Enumerable.Range(0, 16).Select(i => (byte)(i * 7)).ToArray();
            client.Encrypt(secret);
            server.Encrypt(secret);
            // 50000 bytes with values 0 to 250 repeating, so the payload has no simple alignment
            // with a power-of-two buffer size.
            var image = Enumerable.Range(0, 50000).Select(i => (byte)(i % 251)).ToArray();
            server.SendMessage(new MessageResponseWorldImage(Guid.NewGuid(), 1, image));
            server.SendMessage(new MessageRequestServerList());
            // Both messages were sent in order and are expected back in the same order from the
            // queue.
            Assert.Equal(image, Assert.IsType<MessageResponseWorldImage>(client.Next()).ImageBytes);
            Assert.IsType<MessageRequestServerList>(client.Next());

            bool disconnected = false;
            // The handler is attached before Disconnect and sets the flag from whatever thread
            // raises the event.
            server.Disconnected += (s, e) => disconnected = true;
            client.Disconnect();
            // Polls up to 100 times, 50 ms apart, so it waits at most about five seconds.
            for (int i = 0; i < 100 && !disconnected; i++) System.Threading.Thread.Sleep(50);
            Assert.True(disconnected);
        }

        [Fact]
        public void LengthSplitAcrossReadsIsJoined()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var raw = new TcpClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            var server = new TestConnection(listener.AcceptTcpClient());
            listener.Stop();
            server.StartClient();

            var body = new MessageRequestServerList().Serialize();
            // The frame is a 4-byte length from BitConverter, in the machine's byte order,
            // followed by the body.
            var frame = BitConverter.GetBytes(body.Length).Concat(body).ToArray();
            var stream = raw.GetStream();
            // The stream gets bytes 0-1, then 2 to the end, then 0-2 again, then 3 to the end.
            // That is two full frames: the first has its length split after 2 bytes, the second
            // after 3. Two messages must therefore arrive.
            foreach (var part in new[] { frame.Take(2), frame.Skip(2).Concat(frame.Take(3)), frame.Skip(3) })
            {
                var bytes = part.ToArray();
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                // The pause makes it likely that each part arrives in a separate read on the
                // receiving side.
                System.Threading.Thread.Sleep(100);
            }
            Assert.IsType<MessageRequestServerList>(server.Next());
            Assert.IsType<MessageRequestServerList>(server.Next());
            raw.Close();
        }

        [Fact]
        public void DisconnectBeforeStartDoesNotThrow()
        {
            // With no TcpClient and no StartClient call, Disconnect must still return without
            // throwing.
            new TestConnection(null).Disconnect();
        }
    }
}
