/*
 * Tests the item and recipe data: loading the shipped data file, saving it and loading it again
 * with the same contents, rebuilding a predefined group that was removed from the file,
 * translating label keys, loading a language from XML, and finding embedded images. ShippedXml
 * gives the raw text that LoadShipped passes to Data.Load. Groups and Recipes flatten groups and
 * recipes into string arrays, so one Assert.Equal can compare two loaded Data objects. The group
 * test points the static Data.Database at a temporary file and restores the old value in finally,
 * so it changes shared static state while it runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using FenteVel.Languages;
using FenteVel.Shared;
using FenteVel.XmlData;
using Xunit;

namespace FenteVel.Tests
{
    public class DataTests
    {
        // The data file the client ships, read as Function.LoadXml does (UTF-8 after the BOM).
        private static string ShippedXml()
        {
            byte[] data = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "FenteVelData.xml"));
            // Precondition: the file begins with the three-byte UTF-8 byte order mark, and these
            // bytes are dropped rather than decoded, so the text handed to Load does not start
            // with a U+FEFF character.
            return Encoding.UTF8.GetString(data, 3, data.Length - 3);
        }

        private static Data LoadShipped()
        {
            var data = new Data();
            data.Load(ShippedXml());
            return data;
        }

        private static string[] Groups(Data data)
        {
            // Each group becomes "id:name:member ids" with members in their stored order, so two
            // equal arrays mean the same groups, holding the same members in the same order.
            return data.RecipeItems.OfType<DCRecipeItem_ItemGroup>()
                .Select(g => g.ItemId + ":" + g.Name + ":" + string.Join(",", g.RecipeItems.Select(r => r.ItemId))).ToArray();
        }

        private static string[] Recipes(Data data)
        {
            // Each recipe is flattened to id, type, shapeless flag, output item and quantity, then
            // each input slot as item id, "x" and quantity. The ?. lets a slot with no RecipeItem
            // become just "x" plus its quantity (for example "x0") instead of throwing.
            return data.Recipes.Select(r => r.RecipeId + ":" + r.RecipeType + ":" + r.Shapeless + ":" + r.OutputItemSlot.RecipeItem.ItemId + "x" + r.OutputItemSlot.Quantity + ":"
                + string.Join(",", r.InputItemsSlot.Select(s => s.RecipeItem?.ItemId + "x" + s.Quantity))).ToArray();
        }

        [Fact]
        public void ShippedDataLoadsSavesAndLoadsAgain()
        {
            Data data = LoadShipped();
            // The shipped file must hold exactly 40 groups, so any edit to the data file that adds
            // or removes a group must also change this count.
            Assert.Equal(40, data.RecipeItems.OfType<DCRecipeItem_ItemGroup>().Count());
            Assert.Contains(data.Recipes, r => r.RecipeType == RecipeType.Crafting && r.Shapeless);
            Assert.Contains(data.Recipes, r => r.RecipeType == RecipeType.Melting);
            Assert.Contains(data.Recipes, r => r.RecipeType == RecipeType.Brewing);
            // a group made in the program has no image names until set; saving must still work
            data.AddRecipeItemGroup(new DCRecipeItem_ItemGroup("New group") { ItemId = Guid.NewGuid() });
            // a property value holding markup characters comes back as typed
            data.Items[0].Properties.Add(new DCProperty { Item = data.Items[0], Name = "Note", Value = "fire & <lava>" });

            // GetTempFileName creates an empty file that Save overwrites, and the finally block
            // deletes it even when an assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                data.Save(file);
                var again = new Data();
                // The second object is built only from the saved text, so every value compared
                // below has passed through the XML written by Save.
                again.Load(File.ReadAllText(file));

                // Items are compared in order as joined strings of their fields, so a reordered,
                // lost or changed item makes the sequences differ.
                Assert.Equal(data.Items.Select(i => i.ItemId + i.Name + i.MinecraftId + i.LabelKey + i.Category + i.Visible + i.ImageSmallFileName),
                    again.Items.Select(i => i.ItemId + i.Name + i.MinecraftId + i.LabelKey + i.Category + i.Visible + i.ImageSmallFileName));
                Assert.Equal("fire & <lava>", again.Items[0].Properties.Single(p => p.Name == "Note").Value);
                // This includes the group added above, which was saved without image names and
                // must come back with its id, name and (empty) member list.
                Assert.Equal(Groups(data), Groups(again));
                Assert.Equal(Recipes(data), Recipes(again));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PredefinedGroupDeletedFromTheFileIsMadeAgainFromTheStoredGroups()
        {
            // A file without "Any Fuel" and the recipes that use it: the load that makes the group
            // again saves it, and it must name the stored "Wood" group so that the load after
            // that finds every member.
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(ShippedXml());
            // The group is found by its Name child element. Its ID attribute then selects every
            // Recipe that holds an ItemGroup element whose ElementId points at it.
            XmlElement anyFuel = (XmlElement)xml.SelectSingleNode("//RecipeItemGroup[Name='Any Fuel']");
            // ToList collects the recipes and the group before any node is removed, so no removal
            // happens while the query result is being enumerated.
            foreach (XmlNode node in xml.SelectNodes("//Recipe[.//ItemGroup/@ElementId='" + anyFuel.GetAttribute("ID") + "']").Cast<XmlNode>().Append(anyFuel).ToList())
                node.ParentNode.RemoveChild(node);
            string saved = Data.Database;
            // Data.Database is static and names the file that the rebuilding load writes to. A
            // temporary path keeps the real file untouched, and finally restores the old value.
            Data.Database = Path.GetTempFileName();
            try
            {
                // The first Data object is thrown away. Only its side effect is used: the file
                // written at Data.Database, which the second load reads.
                new Data().Load(xml.OuterXml);
                Data again = new Data();
                again.Load(File.ReadAllText(Data.Database));
                DCRecipeItem_ItemGroup[] groups = again.RecipeItems.OfType<DCRecipeItem_ItemGroup>().ToArray();
                // Single also fails if either group name appears more than once in the reloaded
                // data, so this checks both that the group was not duplicated and that Wood is
                // among its members.
                Assert.Contains(groups.Single(g => g.Name == "Wood"), groups.Single(g => g.Name == "Any Fuel").RecipeItems);
            }
            finally
            {
                File.Delete(Data.Database);
                Data.Database = saved;
            }
        }

        [Fact]
        public void EnglishTranslatesEveryShippedLabelKey()
        {
            LanguageHandler handler = LanguageHandler.Handler;
            // LanguageHandler.Handler is a shared instance, and these checks assume its main
            // language is en_US.
            Assert.Equal("en_US", handler.MainLanguage.Code);
            foreach (DCItem item in LoadShipped().Items)
                Assert.True(handler.Translate(item.LabelKey) != null, item.LabelKey);
            Assert.Equal("Oak Wood", handler.Translate("tile.oak_wood.name"));
            // A key made of parts joined by "| |" yields one phrase, with the prefix part's text
            // placed before the item's name.
            Assert.Equal("Splash Potion of Healing", handler.Translate("potion.prefix.grenade| |item.potion_of_healing.name"));
            // An unknown key gives null rather than echoing the key back.
            Assert.Null(handler.Translate("tile.no_such_block.name"));
        }

        [Fact]
        public void XmlLanguageLoadsWithCodeAndName()
        {
            var language = new Language();
            // Code and Name come from attributes of the root element, and each Entry maps its Key
            // to its Label.
            language.LoadLanguageEntries("<Language Code=\"de-DE\" Name=\"Deutsch\"><Entry Key=\"tile.oak_wood.name\" Label=\"Eichenholz\"/></Language>");
            Assert.Equal("de-DE", language.Code);
            // ToString gives the Name attribute, not the code.
            Assert.Equal("Deutsch", language.ToString());
            // The explicit language argument makes Translate use this language instead of the
            // handler's main one.
            Assert.Equal("Eichenholz", LanguageHandler.Handler.Translate("tile.oak_wood.name", language));
        }

        [Fact]
        public void PublicResourcesGiveImages()
        {
            Assert.NotNull(PublicResources.GetImage("Stone_x16"));
            // An unknown image name gives null rather than throwing.
            Assert.Null(PublicResources.GetImage("No_Such_Image_x16"));
        }
    }
}
