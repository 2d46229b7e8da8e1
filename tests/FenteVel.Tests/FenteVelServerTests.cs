/*
 * Runs the client's online jobs end to end against a server started on port 0 from the seed file,
 * which the client reaches through the port the server reports. xUnit builds a new instance for
 * each test, so each test gets its own server and Function; Dispose logs out, stops the server and
 * deletes the saved settings key. Tests wait by polling: WaitFor only sleeps between checks, while
 * PumpUntil also runs the message loop so the window's timer can copy data onto controls.
 * PumpUntil must therefore run on the window's STA thread, inside WithWindow.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
        /// <summary>
        /// These ids must match items in the seed file.
        /// </summary>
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
            // Checks up to 200 times, 50 ms apart, so it gives up after about 10 seconds.
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            // Checks once more after the loop, so a condition met during the last sleep still
            // passes.
            Assert.True(condition(), "timed out");
        }

        // WaitFor on the window's thread: its timer moves the data onto the controls.
        static void PumpUntil(Func<bool> condition)
        {
            WaitFor(() => { Application.DoEvents(); return condition(); });
        }

        void LogOn()
        {
            function.Login("alice", "alice-pass", 10, false, false, false);
            // A filled server list shows that login has completed; callers rely on that before
            // they go on.
            WaitFor(() => function.ServerData.ServerList.Count > 0);
        }

        // Logs on, then runs body with the main window shown on an STA thread, as Program.Main
        // runs it, joined to the logged-on Function; the Worlds and Sale pages are offered by then.
        void WithWindow(Action<FormMainWindow, SideTabPage, SideTabPage> body)
        {
            LogOn();
            ClientTests.RunSta(() =>
            {
                using (FormMainWindow form = new FormMainWindow())
                {
                    form.Show();
                    // Assigned after Show, this replaces the window's own Function with the one
                    // this test logged on with.
                    form.Function = function;
                    SideTabPage worlds = (SideTabPage)form.Controls.Find("Worlds", true).Single();
                    SideTabPage shop = (SideTabPage)form.Controls.Find("stpSales", true).Single();
                    // Waits until the window sees the connection and offers both pages, so bodies
                    // start with them shown.
                    PumpUntil(() => worlds.Visible && shop.Visible);
                    body(form, worlds, shop);
                    form.Close();
                }
            });
        }

        [Fact]
        public void LogsOnThenWorksWithServersAndWorlds()
        {
            // refused: the Disconnect message's reason changes the state
            function.Login("alice", "wrong", 5, false, false, false);
            // A refused login ends with Disconnected and leaves the player name empty.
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
            // The assert on a single world below shows that the repeated call does not list the
            // world twice.
            function.ChangeServer(testServer.ServerId);
            function.ChangeServer(testServer.ServerId);
            WaitFor(() => function.WorldData.WorldList.Count == 1);
            World sandbox = function.WorldData.WorldList[0];
            Assert.Equal("Sandbox", sandbox.Name);
            Assert.False(sandbox.IsRunning);
            // the list asks for each picture it lacks
            WaitFor(() => UCImageLoader.Contains(sandbox.WorldImageKey));

            // Passes the opposite of IsRunning, which starts the stopped world; the wait below
            // checks it.
            function.StartStopServerWorld(testServer.ServerId, sandbox.WorldId, !sandbox.IsRunning);
            WaitFor(() => function.WorldData.WorldList[0].IsRunning);

            function.ChangeWorld(testServer.ServerId, sandbox.WorldId);
            WaitFor(() => function.WorldData.SelectedWorld != null);
            Assert.Equal(sandbox.WorldId, function.WorldData.SelectedWorld.WorldId);
        }

        [Fact]
        public void WorldEditDialogRefusesAnEmptyNameThenRenamesTheWorldWithItsPicture()
        {
            WithWindow((form, worlds, shop) =>
            {
                UCWorldList worldList = (UCWorldList)worlds.Controls[0];
                // The list has two worlds; the first one is the one opened and renamed below.
                PumpUntil(() => worldList.WorldItems.Count == 2);
                UCWorldItem survival = worldList.WorldItems[0];
                int version = ((World)survival.Tag).WorldImageVersion;

                int messages = 0;
                // Closes each message box the dialog raises and counts it, so the refusal can be
                // checked without anyone clicking.
                System.Windows.Forms.Timer boxes = ClientOfflineTests.CloseMessageBoxes<FormEditCreateWorld>(() => messages++);
                bool stayedOpen = false;
                ClientOfflineTests.WhenShown<FormEditCreateWorld>(dialog =>
                {
                    TextBox name = (TextBox)dialog.Controls.Find("txtName", true).Single();
                    Button ok = (Button)dialog.Controls.Find("btnOK", true).Single();
                    // A name of only whitespace should keep the dialog open and raise exactly one
                    // message box.
                    name.Text = " ";
                    ok.PerformClick();
                    stayedOpen = dialog.Visible;
                    // as FormGrabPicture hands back the picture chosen with "Choose picture..."
                    name.Text = "Renamed";
                    // Setting newImage makes the save upload a picture, which the version check
                    // below relies on.
                    typeof(FormEditCreateWorld).GetField("newImage", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, new Bitmap(64, 64));
                    ok.PerformClick();
                });
                // as a double-click on the world's row
                ClientTests.CallHandler(form, "worldList_ItemDoubleClicked", new UCListItemEventArgs(survival));
                // The handler returns only after the dialog has closed, so the message-box timer
                // can stop here.
                boxes.Stop();
                Assert.True(stayedOpen);
                Assert.Equal(1, messages);

                PumpUntil(() => worldList.WorldItems.Count == 2 && worldList.WorldItems[0].Name == "Renamed");
                World renamed = (World)worldList.WorldItems[0].Tag;
                // Uploading the new picture raises the world's image version by exactly one.
                Assert.Equal(version + 1, renamed.WorldImageVersion);
                PumpUntil(() => UCImageLoader.Contains(renamed.WorldImageKey));
            });
        }

        [Fact]
        public void LogOffLeavesTheConnectionAndTheWorldsAndSalePages()
        {
            WithWindow((form, worlds, shop) =>
            {
                // the login button while connected
                ClientTests.CallHandler(form, "upbLogin_MouseClick", null);
                // Logging off hides both pages and leaves the client Offline.
                PumpUntil(() => !worlds.Visible && !shop.Visible);
                Assert.Equal(ConnectionState.Disconnected, function.ConnectionData.State);
                Assert.Equal(ClientState.Offline, function.ClientState);
            });
        }

        [Fact]
        public void ShopListsItsChestAndInventoryAndChargesOnlyWhatTheMoneyCovers()
        {
            LogOn();
            function.RequestMailBoxChest();
            WaitFor(() => function.ShoppingData.RefreshInventoryChestItems);
            Assert.Equal(new[] { "minecraft:cobblestone", "minecraft:coal", "minecraft:oak_wood_plank" }, function.ShoppingData.InventoryChestItems.Select(i => i.Id));
            // Slots keep their gaps (0, 1, 4); they are not renumbered.
            Assert.Equal(new[] { 0, 1, 4 }, function.ShoppingData.InventoryChestItems.Select(i => i.Slot));

            function.RequestWorldInventory();
            WaitFor(() => function.ShoppingData.RefreshInventoryItems);
            Assert.Equal(7, function.ShoppingData.InventoryItems.Count);
            Assert.Equal(400m, function.ShoppingData.InventoryItems.Single(i => i.ItemId == Diamond).PurchasePrice);

            function.PurchaseOrderRequest(Diamond, 2);
            // Two diamonds at 400 from 1000 leaves 200.
            WaitFor(() => function.PlayerData.Money == 200);

            // 400 more than the 200 left: not charged, stock kept
            function.ShoppingData.RefreshInventoryItems = false;
            // Refresh was cleared first, so the wait below needs a new inventory reply. The
            // refused order leaves money at 200 and stock as it was.
            function.PurchaseOrderRequest(Diamond, 1);
            function.RequestWorldInventory();
            WaitFor(() => function.ShoppingData.RefreshInventoryItems);
            Assert.Equal(6, function.ShoppingData.InventoryItems.Single(i => i.ItemId == Diamond).Available);
            Assert.Equal(200, function.PlayerData.Money);
        }

        [Fact]
        public void BuySellPanelBuysTheItemClickedInTheSaleGrid()
        {
            WithWindow((form, worlds, shop) =>
            {
                // selecting the Sale tab asks for the inventory the grid shows
                ((SideTabControl)shop.Parent).SelectedIndex = shop.Index;
                UCBuySellInventoryGrid grid = (UCBuySellInventoryGrid)shop.Controls.Find("ucBuySellInventoryGrid", true).Single();
                PumpUntil(() => grid.InventoryItems != null && grid.InventoryItems.Count > 0);

                // a click on the Stick's slot makes it the panel's item, at the grid's price
                object[] index = { grid.InventoryItems.FindIndex(item => item.ItemId == Stick) };
                // Gets the Stick's slot from the grid's own layout, so the press does not depend
                // on slot sizes.
                Rectangle slot = (Rectangle)typeof(UCBuySellInventoryGrid).GetMethod("GetSlotRectangle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, index);
                // Pressing 4 pixels inside the slot's top-left corner lands within the slot.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, slot.X + 4, slot.Y + 4, 0) });
                Assert.Equal(Stick, form.SelectedItem.ItemId);
                Assert.Equal("1", form.Controls.Find("uclItemPrice", true).Single().Text);

                // buy mode, the quantity box's 64 sticks at 1 each
                ClientTests.CallHandler(form, "upbBuySell_MouseClick", null);
                // Buying the default 64 sticks at 1 each takes the money from 1000 to 936.
                PumpUntil(() => function.PlayerData.Money == 1000 - 64);
            });
        }
    }
}
