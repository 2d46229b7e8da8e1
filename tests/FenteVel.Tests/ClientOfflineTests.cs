/*
 * Drives the WinForms client through four tests: the item editor saving to a temporary data file
 * that a fresh Data then loads, settings and login round-tripping through Mono's registry under
 * the test host's HOME, the settings dialog refusing bad values while staying open, and item
 * labels following the chosen language. Modal dialogs are driven by WinForms timers. WhenShown
 * waits for a form type to become visible and acts on it once, while CloseMessageBoxes closes and
 * counts every other visible form. Data.Database, the registry key and LanguageHandler.Handler are
 * shared across tests, so each test that changes them puts them back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenteVel.Client;
using FenteVel.Client.UserInterface;
using FenteVel.Languages;
using FenteVel.XmlData;
using Xunit;

// The client's language, settings and forms are process-wide state: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenteVel.Tests
{
    public class ClientOfflineTests
    {
        // Mono reads HOME once, at start, and keeps the registry in $HOME/.mono/registry;
        // test.runsettings starts the test host with its own HOME.
        private static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        // Runs action on the open form of type T once the modal loop shows it.
        internal static void WhenShown<T>(Action<T> action) where T : Form
        {
            // A WinForms timer ticks from the message loop, so it still runs while ShowDialog
            // blocks the code that opened the dialog; it polls every 50 ms.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null || !form.Visible)
                    return;
                // The timer is stopped before the action runs, so the action runs once even if it
                // pumps messages itself.
                timer.Stop();
                action(form);
            };
            timer.Start();
        }

        // Closes, and counts, each message box shown over the main window or a dialog of type T.
        internal static System.Windows.Forms.Timer CloseMessageBoxes<T>(Action counted) where T : Form
        {
            // Returned so the caller can stop it; until then it keeps closing boxes.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // ToList snapshots OpenForms first, because Close changes that collection during
                // the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is FormMainWindow) && !(f is T)).ToList())
                {
                    counted();
                    box.Close();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Searches all descendants; Single throws unless exactly one control has the name.
        /// </summary>
        private static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The menu items are non-public instance fields, so they are fetched by reflection;
        /// PerformClick raises Click as a user click would.
        /// </summary>
        private static void ClickMenu(FormMainWindow form, string name)
        {
            ((ToolStripMenuItem)typeof(FormMainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
        }

        [Fact]
        public void ItemEditorOkSavesTheDataFileTheNextStartReads()
        {
            // Kept so the real data path can be put back after the window closes.
            string saved = Data.Database;
            string file = Path.Combine(Path.GetTempPath(), "FenteVelData-" + Guid.NewGuid().ToString("N") + ".xml");
            Guid oakWoodId = Guid.Empty;
            Exception headerClick = null;
            ClientTests.RunSta(() =>
            {
                using (FormMainWindow form = new FormMainWindow())
                {
                    form.Show();
                    // Lets pending layout and paint messages run before the assertions.
                    Application.DoEvents();
                    // The editor saves beside the assemblies (library and exe share a folder), where
                    // Function.LoadXml reads at start.
                    Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(Data).Assembly.Location), "FenteVelData.xml"), Data.Database);
                    // From here on, saves go to the temporary file, not to the data file beside
                    // the assemblies.
                    Data.Database = file;

                    // A click on the Search tab's first row (Oak Wood) selects it.
                    UCItemList search = (UCItemList)form.Controls.Find("ilsearch", true).Single();
                    // OnMouseDown is protected, so it is invoked by reflection at (30, 9), inside
                    // the first row.
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 30, 9, 0) });
                    UCItem oakWood = form.SelectedItem;
                    Assert.Equal("Oak Wood", oakWood.Name);
                    oakWoodId = oakWood.ItemId;
                    // The copies keep Oak Wood's Minecraft id.
                    ClickMenu(form, "miDuplicateItem");
                    // These two copies are the later "Oak Wood" and "Splash Oak Wood" entries that
                    // share Oak Wood's Minecraft id.
                    ClickMenu(form, "miCreateSplashPotion");

                    // Registered before the tsProperties click, which is expected to open the
                    // editor modally; the action then runs from the editor's message loop.
                    WhenShown<FormItemEdit>(editor =>
                    {
                        Find<ComboBox>(editor, "cboHardness").Text = "2.5";
                        // Oak Wood drops 3 of itself, so the saved drop must refer back to the
                        // same item.
                        editor.AddDropItem(new UCDropItem(oakWood) { Quantity = 3 });
                        // A click on the quantity column's header counts for no row.
                        DataGridView drops = Find<DataGridView>(editor, "dgvDropItems");
                        // Row -1 is the header row. Record.Exception keeps any error so it can be
                        // asserted after the STA thread returns, instead of inside the timer.
                        headerClick = Record.Exception(() => typeof(FormItemEdit).GetMethod("dgvDropItems_CellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(editor, new object[] { drops, new DataGridViewCellMouseEventArgs(0, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) }));
                        // Single requires the editor to list exactly one crafting recipe for Oak
                        // Wood.
                        UCRecipe planks = editor.Recipes.Single(recipe => recipe.RecipeType == RecipeType.Crafting);
                        planks.OutputItemSlot.Quantity = 5;
                        planks.Modified = true;
                        // OK is expected to write Data.Database, now the temporary file, and close
                        // the editor, which returns control to the tsProperties handler.
                        Find<Button>(editor, "btnOK").PerformClick();
                    });
                    ClickMenu(form, "tsProperties");
                    form.Close();
                }
            });
            Data.Database = saved;
            Assert.Null(headerClick);

            // A fresh Data reads only the saved text, so every value checked below came through
            // the file.
            Data data = new Data();
            data.Load(File.ReadAllText(file));
            File.Delete(file);
            DCItem item = data.ItemDictionary[oakWoodId];
            Assert.Equal("2.5", item.Hardness);
            Assert.Equal(3, item.DropItems.Single().Quantity);
            Assert.Same(item, item.DropItems.Single().Item);
            // The planks recipe is found by Oak Wood appearing among its inputs.
            DCRecipe recipe = data.Recipes.Single(r => r.RecipeType == RecipeType.Crafting && r.InputItemsSlot.Any(slot => slot.RecipeItem != null && slot.RecipeItem.ItemId == item.ItemId));
            Assert.Equal(5, recipe.OutputItemSlot.Quantity);
            Assert.Equal(new[] { "Oak Wood", "Oak Wood", "Splash Oak Wood" }, data.Items.Where(i => i.MinecraftId == item.MinecraftId).Select(i => i.Name));
            // The Minecraft-id lookup must resolve to the original item, not to one of its copies.
            Assert.Same(item, data.MinecraftIdToItemDictionary[item.MinecraftId]);
        }

        [Fact]
        public void SettingsAndLoginRoundTripThroughTheRegistry()
        {
            // Guards that the registry writes land under the test's own HOME rather than the
            // user's.
            Assert.EndsWith("fentevel-tests-home", Home);
            // Every field gets a value other than its default, so a field that is not saved or
            // loaded shows up.
            Parameters parameters = new Parameters
            {
                Username = "alice",
                Password = new byte[] { 1, 2, 3, 250 },
                RememberUsername = true,
                RememberPassword = true,
                AutoLogon = true,
                PasswordLength = 8,
                FenteVelServerAddress = "127.0.0.1",
                FenteVelServerPort = 1234,
                AlwaysOnTop = false,
                Docking = 2,
                CurrentLanguageName = "de-DE"
            };
            try
            {
                parameters.Save();
                Parameters loaded = new Parameters();
                loaded.Load();

                Assert.Equal("alice", loaded.Username);
                // The byte 250, above 127, checks that stored bytes come back unchanged.
                Assert.Equal(new byte[] { 1, 2, 3, 250 }, loaded.Password);
                Assert.True(loaded.RememberUsername && loaded.RememberPassword && loaded.AutoLogon);
                Assert.Equal(8, loaded.PasswordLength);
                Assert.Equal("127.0.0.1", loaded.FenteVelServerAddress);
                Assert.Equal(1234, loaded.FenteVelServerPort);
                Assert.False(loaded.AlwaysOnTop);
                Assert.Equal(2, loaded.Docking);
                Assert.Equal("de-DE", loaded.CurrentLanguageName);

                // The login travels encrypted: the name is not in the stored blob.
                byte[] blob = (byte[])Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\FenteVel").GetValue("AutoLogon");
                Assert.DoesNotContain("alice", System.Text.Encoding.UTF8.GetString(blob));
                // The values went to this test's own HOME.
                Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\FenteVel").Flush();
                Assert.True(File.Exists(Path.Combine(Home, ".mono", "registry", "CurrentUser", "software", "fentevel", "values.xml")));
            }
            finally
            {
                // Later windows in this process start with the defaults again.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\FenteVel", false);
            }
        }

        [Fact]
        public void SettingsRefuseAnEmptyAddressAndAPortOutOfRangeAndStayOpen()
        {
            ClientTests.RunSta(() =>
            {
                // A fresh Parameters that OK is expected to fill from the dialog's fields.
                Parameters parameters = new Parameters();
                int messages = 0;
                // Each step runs on its own tick, so a dialog that closed on a refused value ends
                // ShowDialog before the next step.
                Queue<Action<FormSettings>> steps = new Queue<Action<FormSettings>>();
                // An address of only whitespace should be refused.
                steps.Enqueue(settings => { Find<ComboBox>(settings, "cboServerAddress").Text = " "; Find<Button>(settings, "btnOK").PerformClick(); });
                // 65536 is one past the highest TCP port, 65535.
                steps.Enqueue(settings => { Find<ComboBox>(settings, "cboServerAddress").Text = "127.0.0.1"; Find<TextBox>(settings, "txtServerPort").Text = "65536"; Find<Button>(settings, "btnOK").PerformClick(); });
                // Only this step leaves valid values, so only its OK should close the dialog.
                steps.Enqueue(settings => { Find<TextBox>(settings, "txtServerPort").Text = "1234"; Find<Button>(settings, "btnOK").PerformClick(); });

                System.Windows.Forms.Timer stepper = new System.Windows.Forms.Timer { Interval = 100 };
                stepper.Tick += (sender, e) =>
                {
                    FormSettings settings = Application.OpenForms.OfType<FormSettings>().FirstOrDefault();
                    // Waits until the dialog is visible, and does nothing once every step has run.
                    if (settings == null || !settings.Visible || steps.Count == 0)
                        return;
                    // Stopping during the step keeps the message box's own modal loop from running
                    // the next step re-entrantly; the timer restarts after the step returns.
                    stepper.Stop();
                    steps.Dequeue()(settings);
                    stepper.Start();
                };
                // Closes each refusal box from inside the box's modal loop and counts it.
                System.Windows.Forms.Timer boxes = CloseMessageBoxes<FormSettings>(() => messages++);
                stepper.Start();
                try
                {
                    using (FormSettings settings = new FormSettings(parameters))
                        Assert.Equal(DialogResult.OK, settings.ShowDialog());
                }
                finally
                {
                    // Stopped in finally, so no tick reaches a disposed dialog or a later test.
                    stepper.Stop();
                    boxes.Stop();
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\FenteVel", false);
                }
                // All three steps ran before ShowDialog returned.
                Assert.Empty(steps);
                // One box for each of the two refused values.
                Assert.Equal(2, messages);
                Assert.Equal("127.0.0.1", parameters.FenteVelServerAddress);
                Assert.Equal(1234, parameters.FenteVelServerPort);
            });
        }

        [Fact]
        public void ChoosingAnotherLanguageChangesTheItemLabels()
        {
            // LoadLanguages fills the shared LanguageHandler.Handler that Label reads.
            new Function { Parameters = new Parameters() }.LoadLanguages();
            LanguageHandler handler = LanguageHandler.Handler;
            Language english = handler.MainLanguage;
            // First throws if no de-DE language was loaded.
            Language german = handler.Languages.First(language => language.Code == "de-DE");
            // LabelKey is the key looked up in the current language, and Name is the fallback.
            UCItem oakWood = new UCItem { Name = "Oak Wood", LabelKey = "tile.oak_wood.name" };
            UCItem bookshelf = new UCItem { Name = "Bookshelf", LabelKey = "tile.bookshelf.name" };
            UCItem newItem = new UCItem { Name = "NewItem" };
            try
            {
                Assert.Equal("Oak Wood", oakWood.Label);
                // Label is expected to follow MainLanguage on each read, so the same item changes
                // after the switch.
                handler.MainLanguage = german;
                Assert.Equal("Eichenholz", oakWood.Label);
                // A label the language lacks shows the item's name.
                Assert.Equal("Bookshelf", bookshelf.Label);
                // So does an item added without a label key.
                Assert.Equal("NewItem", newItem.Label);
                handler.MainLanguage = english;
                Assert.Equal("Oak Wood", oakWood.Label);
            }
            finally
            {
                // Puts English back even when an assertion fails, since the handler is shared by
                // later tests.
                handler.MainLanguage = english;
            }
        }
    }
}
