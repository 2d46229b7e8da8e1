/*
 * Checks two things: the item collection finds items by Minecraft id even after an id changes, and
 * the item list's text filter decides which items fill its rows and which selection survives. A
 * subclass turns a row number into a mouse press.
 */
using System;
using System.Windows.Forms;
using FenteVel.Client.UserInterface;
using Xunit;

namespace FenteVel.Tests
{
    public class ClientListTests
    {
        private static UCItem Item(string name, string labelKey, string minecraftId)
        {
            return new UCItem { ItemId = Guid.NewGuid(), Name = name, LabelKey = labelKey, MinecraftId = minecraftId };
        }

        // A press on a row, as the mouse gives it.
        private class PressableItemList : UCItemList
        {
            public void PressRow(int row)
            {
                // Presses at x = 30, y = row * 18 + 9, which is halfway down the row if rows are
                // 18 pixels tall. Row 1 gives y = 27.
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 30, row * 18 + 9, 0));
            }
        }

        // The mailbox chest names its items by Minecraft id (FormMainWindow.tmrRefresh_Tick); the
        // editor may change an item's Minecraft id later.
        [Fact]
        public void ItemCollectionFindsItemsByMinecraftId()
        {
            var items = new UCItemCollection();
            UCItem stone = Item("Stone", null, "minecraft:stone");
            items.Add(stone);
            items.Add(Item("White Wool", null, "minecraft:wool:0"));

            Assert.True(items.Contains("minecraft:stone"));
            Assert.Same(stone, items["minecraft:stone"]);
            Assert.False(items.Contains("minecraft:dirt"));
            // The cast picks the string overload of Contains. A null id gives false rather than a
            // match.
            Assert.False(items.Contains((string)null));

            // The lookup follows the item's current id, so the collection must not keep the id it
            // saw at Add.
            stone.MinecraftId = "minecraft:smooth_stone";
            Assert.False(items.Contains("minecraft:stone"));
            Assert.Same(stone, items["minecraft:smooth_stone"]);
        }

        // The filter box narrows the tab's list on the translated label; a selection the filter
        // hides is dropped and reported.
        [Fact]
        public void ItemListFilterNarrowsOnLabel()
        {
            var list = new PressableItemList { Width = 200, Height = 200 };
            UCItem oakWood = Item("log", "tile.oak_wood.name", "minecraft:log");
            UCItem birchWood = Item("log:2", "tile.birch_wood.name", "minecraft:log:2");
            UCItem oakPlank = Item("planks", "tile.oak_wood_plank.name", "minecraft:planks");
            list.Items.Add(oakWood);
            list.Items.Add(birchWood);
            list.Items.Add(oakPlank);
            UCItem reported = null;
            list.SelectedItemChanged += (sender, e) => reported = e.Item;

            // The match ignores case and runs on the translated label, not on Name. Only the two
            // oak labels pass, so the rows are oakWood, then oakPlank.
            list.Filter = "OAK WOOD";
            list.PressRow(1);
            Assert.Same(oakPlank, list.SelectedItem);
            Assert.Same(oakPlank, reported);

            // The plank's label has no "birch", so it is filtered out and the selection is
            // cleared. The event reports null for the item.
            list.Filter = "birch";
            Assert.Null(list.SelectedItem);
            Assert.Null(reported);
            // Row 0 is now birchWood, the only row left.
            list.PressRow(0);
            Assert.Same(birchWood, list.SelectedItem);
            // The filter only hides rows; the collection still holds all three items.
            Assert.Equal(3, list.Items.Count);
        }
    }
}
