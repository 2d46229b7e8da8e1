using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using FenteVel.Client;
using FenteVel.Client.UserInterface;
using FenteVel.Messages;
using FenteVel.Stubs;
using Microsoft.Win32;
using Xunit;

namespace FenteVel.Tests
{
    /// <summary>
    /// The client's online jobs (Function and ServerConnection as the main window calls them)
    /// against the FenteVel server stand-in (stubs/FenteVelServer) with its shipped seed.
    /// </summary>
    public class FenteVelServerTests : IDisposable
    {
        static readonly Guid Diamond = new Guid("e00f83d4-ea64-48dd-93c2-1d0d535979ae");
        static readonly Guid Stick = new Guid("f25b7027-6c37-46b6-bbf2-f17b0371ac09");

        private readonly FenteVelServer server = FenteVelServer.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
        private readonly Function function = new Function();

        public FenteVelServerTests()
        {
            function.Load();
            // as the settings dialog sets them
            function.Parameters.FenteVelServerAddress = "127.0.0.1";
            function.Parameters.FenteVelServerPort = server.Port;
        }

        public void Dispose()
        {
            function.Logout();
            server.Dispose();
            // Function.Login saved the settings (in the test host's own HOME): later windows start with the defaults again
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\FenteVel", false);
        }

        static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            Assert.True(condition(), "timed out");
        }

        void LogOn()
        {
            function.Login("alice", "alice-pass", 10, false, false, false);
            WaitFor(() => function.ServerData.ServerList.Count > 0);
        }

        [Fact]
        public void LogsOnThenWorksWithServersAndWorlds()
        {
            // refused: the Disconnect message's reason changes the state
            function.Login("alice", "wrong", 5, false, false, false);
            WaitFor(() => function.ServerConnection.State == ConnectionState.Disconnected);
            Assert.Equal("", function.PlayerData.PlayerName);

            LogOn();
            Assert.Equal(ConnectionState.Connected, function.ConnectionData.State);
            Assert.Equal("Alice", function.PlayerData.PlayerName);
            Assert.Equal(1000, function.PlayerData.Money);
            Assert.True(function.PlayerData.EnableShopping);
            Assert.Equal(new[] { "Main server", "Test server" }, function.ServerData.ServerList.Select(s => s.Name));
            Assert.Equal("Main server", function.ServerData.SelectedServer.Name);

            // twice, as the window does for the pushed and the requested server list
            Server testServer = function.ServerData.ServerList[1];
            function.ChangeServer(testServer.ServerId);
            function.ChangeServer(testServer.ServerId);
            WaitFor(() => function.WorldData.WorldList.Count == 1);
            World sandbox = function.WorldData.WorldList[0];
            Assert.Equal("Sandbox", sandbox.Name);
            Assert.False(sandbox.IsRunning);
            // the list asks for each picture it lacks
            WaitFor(() => UCImageLoader.Contains(sandbox.WorldImageKey));

            function.StartStopServerWorld(testServer.ServerId, sandbox.WorldId, !sandbox.IsRunning);
            WaitFor(() => function.WorldData.WorldList[0].IsRunning);

            function.ChangeWorld(testServer.ServerId, sandbox.WorldId);
            WaitFor(() => function.WorldData.SelectedWorld != null);
            Assert.Equal(sandbox.WorldId, function.WorldData.SelectedWorld.WorldId);

            byte[] picture;
            using (Bitmap bitmap = new Bitmap(64, 64))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                picture = stream.ToArray();
            }
            function.RequestUpdateWorld(sandbox.WorldId, "Renamed", picture, true);
            WaitFor(() => function.WorldData.WorldList[0].Name == "Renamed");
            World renamed = function.WorldData.WorldList[0];
            Assert.Equal(sandbox.WorldImageVersion + 1, renamed.WorldImageVersion);
            WaitFor(() => UCImageLoader.Contains(renamed.WorldImageKey));
        }

        [Fact]
        public void ShopListsItsChestAndInventoryAndChargesOnlyWhatTheMoneyCovers()
        {
            LogOn();
            function.RequestMailBoxChest();
            WaitFor(() => function.ShoppingData.RefreshInventoryChestItems);
            Assert.Equal(new[] { "minecraft:cobblestone", "minecraft:coal", "minecraft:oak_wood_plank" }, function.ShoppingData.InventoryChestItems.Select(i => i.Id));
            Assert.Equal(new[] { 0, 1, 4 }, function.ShoppingData.InventoryChestItems.Select(i => i.Slot));

            function.RequestWorldInventory();
            WaitFor(() => function.ShoppingData.RefreshInventoryItems);
            Assert.Equal(7, function.ShoppingData.InventoryItems.Count);
            Assert.Equal(400m, function.ShoppingData.InventoryItems.Single(i => i.ItemId == Diamond).PurchasePrice);

            function.PurchaseOrderRequest(Diamond, 2);
            WaitFor(() => function.PlayerData.Money == 200);

            // 400 more than the 200 left: not charged, stock kept
            function.ShoppingData.RefreshInventoryItems = false;
            function.PurchaseOrderRequest(Diamond, 1);
            function.RequestWorldInventory();
            WaitFor(() => function.ShoppingData.RefreshInventoryItems);
            Assert.Equal(6, function.ShoppingData.InventoryItems.Single(i => i.ItemId == Diamond).Available);
            Assert.Equal(200, function.PlayerData.Money);
        }

        [Fact]
        public void BuySellPanelBuysTheSelectedItem()
        {
            using (FormMainWindow form = new FormMainWindow())
            {
                form.Function = function;
                LogOn();

                // buy mode, the quantity box's 64 sticks at 1 each
                form.SelectedItem = new UCItem { ItemId = Stick };
                typeof(FormMainWindow).GetMethod("upbBuySell_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                WaitFor(() => function.PlayerData.Money == 1000 - 64);
            }
        }
    }
}
