using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FenteVel.Client;
using FenteVel.Client.UserInterface;
using FenteVel.XmlData;
using Xunit;

namespace FenteVel.Tests
{
    public class ClientTests
    {
        private static readonly string[] MobCategories = { "Hostile Mobs", "Passive Mobs", "Neutral Mobs" };

        // Runs the body on its own STA thread, as Program.Main runs the window.
        internal static void RunSta(Action body)
        {
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(() =>
            {
                // An error in a paint or a timer, which the message loop would only show, fails the
                // test.
                Application.ThreadException += (sender, e) => error = error ?? ExceptionDispatchInfo.Capture(e.Exception);
                try { body(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                error.Throw();
        }

        private static IEnumerable<T> Descendants<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T descendant in Descendants<T>(child))
                    yield return descendant;
            }
        }

        [Fact]
        public void MainWindowStartsDockedLeftWithTheDataFilesItemsInItsTabs()
        {
            RunSta(() =>
            {
                using (FormMainWindow form = new FormMainWindow())
                {
                    form.Show();
                    Application.DoEvents();

                    // Docking 1 (the default) puts the window at the left edge, full height.
                    Rectangle area = Screen.FromControl(form).WorkingArea;
                    Assert.Equal(new Rectangle(area.Left, area.Top, form.Width, area.Height), form.Bounds);

                    List<DCItem> items = form.Function.Data.Items;
                    Assert.True(items.Count > 100);
                    Dictionary<string, UCItemList> lists = Descendants<UCItemList>(form).ToDictionary(list => list.Name);
                    Assert.Equal(16, lists.Count);
                    Assert.Equal(items.Count(item => item.Visible && !MobCategories.Contains(item.Category)), lists["ilsearch"].Items.Count);
                    Assert.Equal(items.Count(item => item.Visible && item.Category == "Food"), lists["ilFood"].Items.Count);
                    Assert.Contains(lists["ilFood"].Items, item => item.Category == "Food");

                    // Search is selected at start; selecting it leaves the other item tabs offered,
                    // while the Worlds and Sale tabs wait for a connection.
                    SideTabControl sideTab = Descendants<SideTabControl>(form).Single();
                    Assert.Equal("search", sideTab.SelectedTabPage.Name);
                    Assert.All(sideTab.TabPages, page => Assert.Equal(page.Controls[0] is UCItemList, page.Visible));

                    // Text in the filter box reaches the list on the selected tab.
                    UCTextBox filter = (UCTextBox)form.Controls.Find("uctFilter", true).Single();
                    filter.Text = "oak";
                    Assert.Equal("oak", lists["ilsearch"].Filter);
                    // Another tab empties the box; back on Search the list matches the empty box.
                    sideTab.SelectedIndex = ((SideTabPage)lists["ilFood"].Parent).Index;
                    sideTab.SelectedIndex = ((SideTabPage)lists["ilsearch"].Parent).Index;
                    Assert.Equal("", filter.Text);
                    Assert.Equal("", lists["ilsearch"].Filter);

                    // Keys typed into the box once it has the keyboard: Shift gives a capital, and
                    // Backspace at the first character shown of a long text scrolls back while the
                    // cursor is drawn.
                    typeof(Control).GetMethod("OnGotFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { EventArgs.Empty });
                    MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                    foreach (Keys key in new[] { Keys.Shift | Keys.O, Keys.A, Keys.K })
                        keyDown.Invoke(filter, new object[] { new KeyEventArgs(key) });
                    Assert.Equal("Oak", filter.Text);
                    foreach (Keys key in Enumerable.Repeat(Keys.W, 40).Concat(Enumerable.Repeat(Keys.Left, 30)).Concat(new[] { Keys.Back, Keys.Back }))
                        keyDown.Invoke(filter, new object[] { new KeyEventArgs(key) });
                    Assert.Equal("Oak" + new string('w', 38), filter.Text);

                    form.Close();
                    Assert.False(UCImageLoader.Running);
                }
            });
        }

        internal static void CallHandler(FormMainWindow form, string name, EventArgs e)
        {
            typeof(FormMainWindow).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }

        [Fact]
        public void OpeningAnItemShowsItsPropertiesAndRecipeGroupsAndBackReturnsToTheList()
        {
            RunSta(() =>
            {
                using (FormMainWindow form = new FormMainWindow())
                {
                    form.Show();
                    Application.DoEvents();
                    UCItemList search = Descendants<UCItemList>(form).Single(list => list.Name == "ilsearch");
                    UCItem stick = search.Items.Single(item => item.Name == "Stick");

                    // as a double-click on the Search list's row
                    CallHandler(form, "itemList_ItemDoubleClicked", new UCItemEventArgs(stick));
                    UCItemView view = Descendants<UCItemView>(form).Single();
                    Assert.Same(stick, view.Item);
                    Assert.True(form.Controls.Find("pnlShowItem", true).Single().Visible);
                    Assert.Same(stick, Descendants<PropertyBox>(view).Single().Item);
                    // Stick is made by one crafting recipe and used in another.
                    Assert.Equal(new[] { "Crafting", "Crafting ingredient" }, Descendants<LabelBox>(view).Where(box => box.Visible).Select(box => box.Text));

                    CallHandler(form, "ucBackButton_MouseClick", null);
                    Assert.False(form.Controls.Find("pnlShowItem", true).Single().Visible);
                    Assert.True(search.Visible);
                    form.Close();
                }
            });
        }

        // FormMainWindow leaves Item unset for a mailbox slot whose id the data file lacks.
        [Fact]
        public void MailboxChestWithAnUnknownItemPaints()
        {
            RunSta(() =>
            {
                using (FormMainWindow form = new FormMainWindow())
                {
                    form.Show();
                    Application.DoEvents();
                    ShoppingData shopping = form.Function.ShoppingData;
                    lock (shopping)
                    {
                        shopping.InventoryChestItems = new List<UCInventoryItem>
                        {
                            new UCInventoryItem { Id = "minecraft:no_such_item", Slot = 0, Count = 1 },
                            new UCInventoryItem { Id = "minecraft:stick", Slot = 1, Count = 2 }
                        };
                        shopping.RefreshInventoryChestItems = true;
                    }
                    while (shopping.RefreshInventoryChestItems)
                        Application.DoEvents();

                    UCInventoryGrid grid = Descendants<UCInventoryGrid>(form).Single();
                    Assert.Null(grid.InventoryItems[0].Item);
                    using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                        grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));

                    // An item whose picture names no resource paints once its image has loaded.
                    grid.InventoryItems[1].Item.ImageNormalKey = "no_such_picture";
                    using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                    {
                        grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                        while (!UCImageLoader.Contains("no_such_picture"))
                            Application.DoEvents();
                        grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
                    }
                    form.Close();
                }
            });
        }

        [Fact]
        public void HidingTheSelectedLastTabSelectsTheFirstOfferedOne()
        {
            // as the Sale tab (the last page) is hidden on log-off while selected
            SideTabControl sideTab = new SideTabControl();
            sideTab.TabPages.Add(new SideTabPage { Name = "worlds", Visible = false });
            sideTab.TabPages.Add(new SideTabPage { Name = "search" });
            sideTab.TabPages.Add(new SideTabPage { Name = "shop" });
            sideTab.SelectedIndex = 2;
            sideTab.TabPages[2].Visible = false;
            Assert.Equal("search", sideTab.SelectedTabPage.Name);

            // Removing every page leaves nothing selected; a page added again is selected.
            while (sideTab.TabPages.Count > 0)
                sideTab.TabPages.Remove(sideTab.TabPages[sideTab.TabPages.Count - 1]);
            Assert.Null(sideTab.SelectedTabPage);
            sideTab.TabPages.Add(new SideTabPage { Name = "search" });
            Assert.Equal("search", sideTab.SelectedTabPage.Name);
        }

        // A press on the strip, as the mouse gives it, on the buttons last painted.
        private class PressableSideTab : SideTabControl
        {
            public void Press(int x, int y)
            {
                using (Bitmap bitmap = new Bitmap(Width, Height))
                    DrawToBitmap(bitmap, new Rectangle(Point.Empty, Size));
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        [Fact]
        public void AfterScrollingDownAPressOnTheTopButtonSelectsThePageShownThere()
        {
            // 240 pixels high: four buttons fit, the first at the top of 31; the down arrow is at
            // the bottom.
            PressableSideTab sideTab = new PressableSideTab();
            for (int i = 0; i < 6; i++)
                sideTab.TabPages.Add(new SideTabPage { Name = "page" + i, Image = new Bitmap(1, 1) });
            sideTab.Press(20, sideTab.Height - 8);
            sideTab.Press(20, 40);
            Assert.Equal("page1", sideTab.SelectedTabPage.Name);
        }
    }
}
