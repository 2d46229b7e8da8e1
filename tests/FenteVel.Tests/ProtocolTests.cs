/*
 * Tests the protocol clients against small programs started from the test output folder. It covers
 * the query client over UDP, the remote console client over TCP, the profile lookup over HTTP with
 * its base address redirected, and the process-to-port map using a netstat program placed first on
 * PATH. Stub starts a program, waits for a line starting "ready", and kills it on Dispose.
 * FreeTcpPort and FreeUdpPort find ports by binding to port 0 and releasing the socket. Tests that
 * change static state, MojangAPI.BaseAddress and the PATH variable, restore it in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using FenteVel.Protocols.MCQuery;
using FenteVel.Protocols.MCRCON;
using FenteVel.Protocols.Mojang;
using FenteVel.Protocols.NetStat;
using Xunit;

namespace FenteVel.Tests
{
    public class ProtocolTests
    {
        const string Motd = "FenteVel stand-in server";

        [Fact]
        public void QueryReturnsServerState()
        {
            int queryPort = FreeUdpPort();
            // The arguments are the query port, the console port, the console password and the
            // player names. Only the query port is used by this test.
            using (Stub.Start("GameServer.exe", queryPort + " " + FreeTcpPort() + " secret Alice Bob"))
            {
                MCQueryProtocol query = new MCQueryProtocol("127.0.0.1", queryPort, null);
                query.RequestFullQuery();
                // The query is requested twice, and all checks run after the second request.
                query.RequestFullQuery();
                Assert.True(query.QueryData.IsConnected);
                Assert.Equal(Motd, query.QueryData.HostName);
                Assert.Equal("stand-in", query.QueryData.Version);
                Assert.Equal(new[] { "Alice", "Bob" }, query.QueryData.Players);
                Assert.Equal(queryPort, query.QueryData.HostPort);

                // The base query fills MOTD and NumPlayers, with the count as a string, and leaves
                // HostPort as the query port.
                query.RequestBaseQuery();
                Assert.Equal(Motd, query.QueryData.MOTD);
                Assert.Equal("2", query.QueryData.NumPlayers);
                Assert.Equal(queryPort, query.QueryData.HostPort);
            }
        }

        [Fact]
        public void RconRunsCommandAndRefusesWrongPassword()
        {
            int rconPort = FreeTcpPort();
            using (Stub.Start("GameServer.exe", FreeUdpPort() + " " + rconPort + " secret Alice Bob"))
            {
                MCRconCommandInfo info;
                // On success RequestRCon returns true and puts the console's reply in
                // info.Response.
                Assert.True(new MCRconProtocol("127.0.0.1", rconPort, "secret").RequestRCon("list", out info));
                Assert.Equal("2/20 players online: Alice, Bob", info.Response);

                MCRconProtocol wrong = new MCRconProtocol("127.0.0.1", rconPort, "wrong");
                // With a wrong password the call returns false, the client is not logged in, and
                // Response is an empty string rather than null.
                Assert.False(wrong.RequestRCon("list", out info));
                Assert.False(wrong.isLoggedIn);
                Assert.Equal("", info.Response);
            }
        }

        [Fact]
        public void ProfileLookUpFindsKnownNameOnly()
        {
            int port = FreeTcpPort();
            string previous = MojangAPI.BaseAddress;
            // The program answers only for the name given after the port. Its 32 hex digits come
            // back as the dashed Guid checked below.
            using (Stub.Start("ProfileService.exe", port + " Alice=069a79f444e94726a5befca90e38aaf5"))
            {
                try
                {
                    // Redirects lookups to the local program. The old address is put back in
                    // finally, even if an assertion fails.
                    MojangAPI.BaseAddress = "http://127.0.0.1:" + port;
                    MojangUserInfo known = MojangAPI.RequestProfile("Alice");
                    Assert.Equal(new Guid("069a79f4-44e9-4726-a5be-fca90e38aaf5"), known.ID);
                    Assert.Equal("Alice", known.Name);
                    Assert.Null(known.Error);

                    MojangUserInfo unknown = MojangAPI.RequestProfile("Nobody");
                    // An unknown name gives the error "Blank response" and an empty Guid rather
                    // than an exception.
                    Assert.Equal("Blank response", unknown.Error);
                    Assert.Equal(Guid.Empty, unknown.ID);
                }
                finally
                {
                    MojangAPI.BaseAddress = previous;
                }
            }
        }

        [Fact]
        public void ProcessPortMapFindsOwnListeningPort()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // Putting this folder first on PATH makes ProcessPorts run the netstat program
                // found there. PATH is restored in finally.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(Stub.RepositoryRoot, "stubs", "netstat") + Path.PathSeparator + path);
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                Process self = Process.GetCurrentProcess();

                // Several entries may share the port, so the entries are filtered by port and then
                // one of them must match this process by both id and name.
                Assert.Contains(ProcessPorts.ProcessPortMap.FindAll(x => x.PortNumber == port),
                    x => x.ProcessId == self.Id && x.ProcessName == self.ProcessName);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                listener.Stop();
            }
        }

        static int FreeTcpPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static int FreeUdpPort()
        {
            // The socket is bound only long enough to read its port, and using then closes it.
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)udp.Client.LocalEndPoint).Port;
            }
        }

        /// <summary>
        /// A stand-in program from the test's output folder, running until disposed; Start returns
        /// once it has printed its "ready" line.
        /// </summary>
        class Stub : IDisposable
        {
            private readonly Process process;

            public static string RepositoryRoot
            {
                get
                {
                    DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                    while (!File.Exists(Path.Combine(dir.FullName, "FenteVel.slnx"))) dir = dir.Parent;
                    return dir.FullName;
                }
            }

            private Stub(Process process)
            {
                this.process = process;
            }

            public static Stub Start(string exe, string arguments)
            {
                string exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
                // On Mono, the mono command runs the program, with its quoted path as the first
                // argument. Otherwise the program runs directly.
                bool mono = Type.GetType("Mono.Runtime") != null;
                ProcessStartInfo info = new ProcessStartInfo(mono ? "mono" : exePath, mono ? "\"" + exePath + "\" " + arguments : arguments);
                // Output can only be redirected with UseShellExecute set to false.
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                Stub stub = new Stub(Process.Start(info));
                // ReadLine blocks until the program prints its first line. It returns null if the
                // output closes first.
                string line = stub.process.StandardOutput.ReadLine();
                if (line == null || !line.StartsWith("ready"))
                {
                    // The process is killed before throwing, so a failed start does not leave it
                    // running.
                    stub.Dispose();
                    throw new InvalidOperationException(exe + " did not start: " + line);
                }
                return stub;
            }

            public void Dispose()
            {
                // Kill is skipped if the process has already exited. WaitForExit then makes sure
                // it is gone before its handle is released.
                if (!process.HasExited) process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }
    }
}
