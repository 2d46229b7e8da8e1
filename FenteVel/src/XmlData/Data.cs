/*
 * Keeps an in-memory catalogue of items, recipe item groups and recipes, and moves it to and from
 * one XML file. Load reads the document's first three child elements by position. It builds items,
 * each wrapped as a recipe item, then groups, then recipes, then patches item fields and adds
 * predefined groups. It writes the file back when either patch step changed something. Lists keep
 * order, Guid-keyed dictionaries give lookups, and every add goes through both so they stay in
 * step. Save writes the three sections in the order Load expects, and the Create methods add
 * entries at run time with fresh Guids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Dynamic;
using System.Reflection;

namespace FenteVel.XmlData
{
    /// <summary>
    /// Instance state is the lists and dictionaries below, while the path fields are static and
    /// shared by every instance. Load only adds to the existing collections. A second Load of the
    /// same file on one instance therefore throws on the first repeated dictionary key.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// The data file, next to the executing assembly (set by the static constructor), where
        /// the client reads it at start.
        /// </summary>
        public static string Database = "FenteVelData.xml";
        /// <summary>
        /// A const, so the static constructor leaves it alone while it rewrites the other path
        /// fields.
        /// </summary>
        public const string Images = "Images";

        /// <summary>
        /// These starting values are replaced in the static constructor before any other member of
        /// the type can read them. The folders actually used are therefore the Icons subfolders
        /// next to the executing assembly.
        /// </summary>
        public static string ImageSmallPath = @"C:\Dropbox\Projects\FenteVel\Icons\SmallIcons";
        public static string ImageNormalPath = @"C:\Dropbox\Projects\FenteVel\Icons\NormalIcons";
        public static string ImageLargePath =  @"C:\Dropbox\Projects\FenteVel\Icons\LargeIcons";
        /// <summary>
        /// Assembly executing path
        /// </summary>
        static Data()
        {
            // Location is the full path of the assembly file, and FileInfo.Directory strips the
            // file name. For example, a location ending in \bin\App.dll gives the \bin folder.
            string FilePath = Assembly.GetExecutingAssembly().Location;
            FilePath = new FileInfo(FilePath).Directory.FullName;

            // The subfolder strings contain backslashes, so these are Windows-style paths.
            // Path.Combine only inserts a separator between the two parts when one is needed.
            ImageSmallPath = Path.Combine(FilePath, @"Icons\SmallIcons");
            ImageNormalPath = Path.Combine(FilePath, @"Icons\NormalIcons");
            ImageLargePath = Path.Combine(FilePath, @"Icons\LargeIcons");
            // Database starts as a bare file name and becomes an absolute path here. A static
            // constructor runs once per type, so the folder is prefixed only once.
            Database = Path.Combine(FilePath, Database);

        }



        #region Load
        /// <summary>
        /// Items keeps file and insertion order and is what SaveItems walks. ItemDictionary indexes
        /// the same objects by ItemId for drop lookups. Both are filled only through AddItem, so
        /// they hold the same set of items.
        /// </summary>
        public List<DCItem> Items = new List<DCItem>();
        public Dictionary<Guid, DCItem> ItemDictionary = new Dictionary<Guid, DCItem>();
        /// <summary>
        /// Holds only items that had a MinecraftId when AddItem ran and are not technical blocks. A
        /// duplicate MinecraftId (a duplicated item or splash potion) keeps the first item.
        /// </summary>
        public Dictionary<string, DCItem> MinecraftIdToItemDictionary = new Dictionary<string, DCItem>();

        /// <summary>
        /// Recipes is re-sorted by Index while loading and saved in list order. RecipeDictionary
        /// indexes the same objects by RecipeId.
        /// </summary>
        public List<DCRecipe> Recipes = new List<DCRecipe>();
        public Dictionary<Guid, DCRecipe> RecipeDictionary = new Dictionary<Guid, DCRecipe>();

        /// <summary>
        /// RecipeItems mixes the per-item wrappers that AddItem creates with the groups. Recipe
        /// slots and group members resolve their ElementId Guids through RecipeItemDictionary, so
        /// anything a file refers to must already be registered here when it is read.
        /// </summary>
        public List<DCRecipeItem> RecipeItems = new List<DCRecipeItem>();
        public Dictionary<Guid, DCRecipeItem> RecipeItemDictionary = new Dictionary<Guid, DCRecipeItem>();

        /// <summary>
        /// Load all data from given xml file
        /// </summary>
        /// <param name="xml">Xml to load</param>
        public void Load(string xml)
        {
            // With XmlResolver set to null, the parser does not fetch external resources such as
            // an external DTD while it loads the text.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // LoadXml parses a string, not a path, so the caller must read the file itself.
            // Malformed XML throws XmlException before any collection is touched.
            xmlDoc.LoadXml(xml);
            XmlElement root = xmlDoc.DocumentElement;

            // Sections are taken by position, not by name: first the items, then the groups, then
            // the recipes, the order in which Save writes them. A non-element node in one of those
            // places, such as an XML comment, makes a cast yield null and the following step fail.
            XmlElement xmlItems = root.FirstChild as XmlElement;
            XmlElement xmlRecipeItemGroups = root.FirstChild.NextSibling as XmlElement;
            XmlElement xmlRecipes = xmlRecipeItemGroups.NextSibling as XmlElement;

            // Items come first because AddItem creates each item's recipe-item wrapper, which
            // groups and recipes then look up in RecipeItemDictionary. Groups are loaded before
            // recipes because a recipe slot may point at a group.
            LoadElements(xmlItems);
            bool needSave = false;
            // ProcessElements runs after every item is already in MinecraftIdToItemDictionary. A
            // MinecraftId derived here reaches that dictionary only when the saved file is loaded
            // again.
            needSave |= ProcessElements();
            LoadRecipeItemGroups(xmlRecipeItemGroups);
            LoadRecipes(xmlRecipes);
            // Runs last because its predefined members are fetched from RecipeItemDictionary and
            // its name check needs the groups just read from the file.
            needSave |= CreateRecipeItemGroups();
            // The write goes to the static Database path, not to wherever the xml string came
            // from. Once the patches are in that file, the next Load finds nothing to change and
            // skips the save.
            if (needSave)
                Save(Database);
        }

        /// <summary>
        /// Fills two fields the file may lack and reports whether it changed anything, which Load
        /// uses to decide whether to save. A second run over the same items changes nothing and
        /// returns false.
        /// </summary>
        private bool ProcessElements()
        {
            bool needSave = false;
            foreach (DCItem item in Items)
            {
                // The category string must match exactly, including case. The flag is only ever
                // set here, never cleared, so an item later moved out of the category keeps it.
                if (item.Category == "Technical blocks")
                {
                    if (!item.IsTechnicalBlock)
                    {
                        item.IsTechnicalBlock = true;
                        needSave = true;
                    }
                }

                // Example: ItemName "stone" with DataValueHigh 0 gives "minecraft:stone", and with
                // DataValueHigh 2 it gives "minecraft:stone:2". A non-empty MinecraftId is never
                // overwritten.
                if (string.IsNullOrEmpty(item.MinecraftId))
                {
                    if (item.DataValueHigh == 0)
                        item.MinecraftId = $"minecraft:{item.ItemName}";
                    else 
                        item.MinecraftId = $"minecraft:{item.ItemName}:{item.DataValueHigh}";
                    needSave = true;
                }
            }
            return needSave;
        }
        
        /// <summary>
        /// Supply some pre-defined groups
        /// </summary>
        public bool CreateRecipeItemGroups()
        {
            // Only names are collected, and HashSet<string> compares them ordinally and
            // case-sensitively, so "any fuel" in the file would not stop "Any Fuel" from being
            // added. The set is not updated as groups are registered below.
            HashSet<string> existingItemGroups = new HashSet<string>();
            foreach (DCRecipeItem recipeItem in RecipeItems)
            {
                // Item wrappers are skipped. Only groups already in RecipeItems, whether read from
                // the file or added earlier at run time, count as existing.
                DCRecipeItem_ItemGroup ig = recipeItem as DCRecipeItem_ItemGroup;
                if (ig == null)
                    continue;
                existingItemGroups.Add(recipeItem.Name);
            }

            // Becomes true as soon as one predefined group is registered, and the method returns
            // it to Load.
            bool needSave = false;
            DCRecipeItem_ItemGroup newItemGroup;

            // Every block below follows one pattern: build a group, give it a new Guid, add its
            // members by fixed Guid, and register it only when no group of that name exists. The
            // member lookups run before the name check, so each listed Guid must be in
            // RecipeItemDictionary even when the group is skipped. A missing one throws
            // KeyNotFoundException and stops Load.
            newItemGroup = new DCRecipeItem_ItemGroup("Wood");
            // The local variable is kept because "Any Fuel" nests this group. If "Wood" already
            // exists, "Any Fuel" receives the stored one instead.
            DCRecipeItem_ItemGroup woodGroup = newItemGroup;
            // A new Guid is drawn on every run. When the group already exists, this object and its
            // Guid are discarded and the stored group keeps its own ID.
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("55a4917a-b8a6-4d55-84b1-3586a49deae2")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2671f9ac-7124-4082-ba67-26c8f037414a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3fdf1abb-ac66-4be6-8e6c-76234cedfb3a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7c4cab9e-6669-4fd9-9dee-b0253a7365d6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("90407f47-1eda-461c-9b9d-2e9ca640f222")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("8bb9ee74-fc7c-418f-a077-826feb30fa7f")]);
            // A group found by name is left exactly as stored. Its members are not compared with,
            // or replaced by, the list built above.
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Wood Planks shares no key with the "Any wood planks, cobblestone, …" group further
            // down, so the two groups hold different member objects.
            newItemGroup = new DCRecipeItem_ItemGroup("Wood Planks");
            DCRecipeItem_ItemGroup woodPlanksGroup = newItemGroup;
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("79b8c4ab-b529-4770-bd21-f8caf87ab0d1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("254f2e6f-9cbe-41b6-9af8-6db357c96d36")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("8dce83b3-2180-4f61-af94-e3727fed7249")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("889933e2-dca5-4172-8e41-87f6252412a6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("bc790f22-545d-4836-9543-c314948a0500")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("d13f2d3f-99cd-477b-99bc-70a53b224a70")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Like Wood and Wood Planks, this group is built before Any Fuel because Any Fuel
            // nests it through the local variable.
            newItemGroup = new DCRecipeItem_ItemGroup("Wooden Slabs");
            DCRecipeItem_ItemGroup woodenSlabsGroup = newItemGroup;
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("95a7d77f-d622-4b67-8c84-f1a478226fbb")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("705feffc-b1e0-4930-bb5c-e9f0b0d5454f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ef3337c2-7e99-4a0a-8739-0fcc6ae85021")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6127f29f-0e54-43e5-8dc1-b47a0d21b62a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("05cae038-a749-45a6-94ae-3aa2cd02f1c0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e331008f-5b66-4886-b127-d66949e971c3")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Wood Saplings");
            DCRecipeItem_ItemGroup woodSaplingsGroup = newItemGroup;
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e800c601-79e3-42fa-a278-17ac8e6feab4")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("46a4f676-2825-4e31-bca3-73558eed0713")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ec8c4490-583e-4e77-9c20-a4446c8e3be0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6bc3a3df-7f7a-4885-8d33-cc3def299149")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4a51a313-105d-453f-895b-b80b2241aedc")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6e12bdc1-f8e3-460d-b845-93b8a7ea3bbd")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Each of the five members here is also the first member of one of Any shovel, Any
            // pickaxe, Any hoe, Any axe or Any sword. Those groups hold the very same recipe item
            // objects, so a flag set on one member, such as HideOnRecipes, shows in every group
            // that contains it.
            newItemGroup = new DCRecipeItem_ItemGroup("Wooden Tools and Weapons");
            DCRecipeItem_ItemGroup woodenToolsGroup = newItemGroup;
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("82ccedf0-07de-4933-bf8e-019585c8531f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f5eb6306-6030-4081-9d7c-65a6ba6d7388")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6af67cfb-a74f-46ec-b22e-e57a7f5c5fd7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("29cb1355-3e0f-4612-b8b1-c551ca1b3351")]);
             newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("cee3d9de-ccf0-4a91-8e5c-d3c93fafe7b5")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }
            // Wooden Stairs is also nested in Any Fuel, so its block must stay above that one.
            newItemGroup = new DCRecipeItem_ItemGroup("Wooden Stairs");
            DCRecipeItem_ItemGroup woodenStairsGroup = newItemGroup;
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f3fc529e-210f-463d-92b2-3b23fdcc96c1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b76a939b-8706-42af-b735-a831c9248fc4")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("117e625e-b1ad-4906-a6d2-87995e9408c5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c2eff58a-45c4-4f01-9b4b-08236ca2f606")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f70dfde2-e1d9-4bc3-8ef2-b7a846f6b6d1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("98b63ca1-0c3a-45ee-bd78-c918518318dc")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // The last of the seven groups that Any Fuel nests, with only two members.
            newItemGroup = new DCRecipeItem_ItemGroup("Huge Mushrooms");
            DCRecipeItem_ItemGroup hugeMushroomsGroup = newItemGroup;
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6d2fa0ba-1dfb-4a25-9408-686c1a46a4da")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("49724dd0-824b-48ff-ad25-2fb3fd46bb39")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Any Fuel combines single items with the seven groups kept in locals above. Its
            // HideOnRecipes flag is written by SaveRecipeItemGroups as a child element, only
            // because it is true.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Fuel");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.HideOnRecipes = true;
            //Predefined items
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("007df19b-6014-4878-875e-0d28101c92cf")]);
            // This key also appears in Coal or Charcoal, so both groups hold the same member
            // object.
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b783ea5d-d947-401b-bed8-b7c07c3c2f90")]);
            // Nested groups are added as objects, not by Guid, so this group points at the
            // registered instances of the groups named above.
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(woodGroup));
            // Each nested lookup scans RecipeItems from the start. When the named group was
            // registered earlier in this call, the scan finds that same new object.
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(woodPlanksGroup));
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(woodenSlabsGroup));
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(woodSaplingsGroup));
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(woodenToolsGroup));
            // The named argument item: is only the parameter name of List.Add and changes nothing.
            newItemGroup.RecipeItems.Add(item: RecipeItemDictionary[Guid.Parse("f25b7027-6c37-46b6-bbf2-f17b0371ac09")]);
            newItemGroup.RecipeItems.Add(item: RecipeItemDictionary[Guid.Parse("2abfc788-57c0-4a01-848d-41606161525d")]);
            // This key and the next one also open the Any Fence and Fence Gate lists below, so
            // those groups share these member objects with Any Fuel.
            newItemGroup.RecipeItems.Add(item: RecipeItemDictionary[Guid.Parse("2ed60373-d764-464b-ac42-541d17d3e5f9")]);
            newItemGroup.RecipeItems.Add(item: RecipeItemDictionary[Guid.Parse("7890f573-c79e-40c1-8b83-1d5db5f7a8e7")]);
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(woodenStairsGroup));
            newItemGroup.RecipeItems.Add(item: RecipeItemDictionary[Guid.Parse("bca59210-8298-4958-bcf9-f75a54842377")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c160db17-d088-410d-b0b9-e0ad7048b441")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c0d35d02-0549-439e-a131-81c0a51c7c54")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9c76fadb-376f-48e9-9a87-c8b4ac21ca08")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c3c05997-a05d-4de3-97b6-90741c6e84b7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("df6e7505-d7d4-440a-8b42-43efe66c74eb")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e4464c1f-4596-478b-b254-371db344659f")]);
            newItemGroup.RecipeItems.Add(item: RecipeItemDictionary[Guid.Parse("7572f041-79c7-4500-88fe-8054c429752b")]);
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(hugeMushroomsGroup));
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b062c4b9-2ddc-465d-bf85-7195e2cd793f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e3657616-df96-4848-b9cc-63fdf79f2fe7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c88b67c6-3b4e-4104-b064-bb78ddd8c02d")]);
            
            // If Any Fuel already exists, this whole object, including its nested-group lookups,
            // is dropped. The stored Any Fuel keeps the members and HideOnRecipes value it was
            // saved with.
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // From here on only Any Firework Ingredient nests another group. The order of the
            // other blocks affects only their position in RecipeItems and therefore in the saved
            // file.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Dyed Wool");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("eb62f4e8-34de-4a5a-913a-25da868ccbfb")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3eba0ca5-b9d0-4430-9788-8e264c2676b1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("536e8796-50ab-4457-bc6d-859df0420bed")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("cc398a3a-6821-49c0-a5d8-69f7667ab2e3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("872c990c-4d42-42d1-a57e-d22f33c4583b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("df532211-1975-43eb-9eaa-e28e43b8190d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2c14ea59-457b-4c14-8b31-fa9985a8b8ba")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("acc97f4f-a008-49df-9185-2f1d76557619")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e807215e-83c7-4931-bb1c-d1a5d82517e3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3e2ccadd-085f-4711-9140-41f11295308e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b4ef4ccc-b402-4f2c-94e6-d337a160661f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("32674dfd-265d-49e9-8176-bec642a42c6c")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e04d762d-75d0-459f-8576-a45b20f2f1f5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2b270902-4567-4f7b-b578-8cd5ad9d574e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f72f996f-08c8-47d6-b2e8-370d35500117")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c054b3eb-7a52-47cf-b5b3-5ecfa38dba41")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Sand or Red Sand");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("10ac6025-bf4c-4177-8e87-4b01520af75d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("71a96503-7c01-4300-af59-b00f2451ff86")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Sixteen single items and no nested group. Members keep the order written here, which
            // is also the order SaveRecipeItemGroups writes them in.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Dye");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c7c1935e-dffe-41c2-bc7e-c6dab6c94344")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f987520f-f622-4d59-9f21-8f073e402786")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f2164ef7-68fb-40f6-b632-3d053ddc85a2")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f91b9a03-d3ef-4cc3-a416-6ea6c8b0a96e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("42282fcd-eecd-4980-a092-53f71d1f42e3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6b526890-05ac-42c9-8a91-f3713f17b32b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("16fc074a-ed3e-4bd9-9fec-39640a7658f8")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("51f164cc-ef7f-4b4f-9e2a-0ef1181a04fe")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1aa43a89-87ca-4e17-b69d-b6afadb23924")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("021060ab-14f6-4e88-bf64-2d6719e1df51")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3f401fa5-730b-4123-84b2-d741e90eb7d0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ed7d8fee-65d4-4466-98c7-8c54b4957e2f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f5468b2d-2ca2-4661-8588-359b3461aa93")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("107c388c-b1b2-4256-bc3e-a9dbb6084eb6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3810a9d9-b9b5-456b-ba16-5b03c48e96a3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("91263bbc-03fe-4ff6-be60-74e3c4d645a6")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Another sixteen-member list. A malformed key string would make Guid.Parse throw
            // FormatException rather than KeyNotFoundException, and either one aborts Load.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Stained Glass");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ffbc8981-9520-4abb-9e4f-87ac37b3b201")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1d9de882-0067-45b5-8ebd-f06101cc98a9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3f791eed-96af-4f29-b0d6-37ae6c88f090")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1a880f82-a6bb-4eb7-8e02-012e1b14f1f9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("d44e573d-8295-4f65-ac77-bc4cd08e2f1d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ed226e02-27ab-4737-8c25-cf3317148831")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("db402fa8-dd8d-49ff-88f5-79dfb935bbb0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0eedca74-cb4d-4b88-94a0-883c505087ed")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("bb879218-7f06-4aef-a2ae-ef4bd5587fd6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f696e49e-b48d-4088-8eec-74038ca16cc5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("59aabb59-c8d0-45ee-b272-60bb5c681165")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("aae2ada8-37a5-428f-a6ec-7cb78bc3b8c3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5fa0c906-9c8b-42e0-874c-982ca19b5c93")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("aeb3363a-9de4-4c10-8943-a13ae5a6230f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7e7881aa-3a4a-42fe-bcde-4b8f2d91f468")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("483de935-afa9-4f11-b8d1-340c8d31c710")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Sandstone");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f8164659-47a3-44ba-bbbd-8b1daa38533a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c70dc072-4e0a-4e87-a1f9-339fb852c533")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("56a06886-4661-4a2c-87c1-6979b746de21")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }
            
            newItemGroup = new DCRecipeItem_ItemGroup("Any Carpet");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("cb35c530-2840-4454-b5fc-b99c8dd9b364")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0e44b8f7-41e7-4b73-9c59-5037041c967f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("989e221c-10b5-4772-b966-9fb78d6f4a65")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("722d666e-72ba-49d5-b189-bacc3d992239")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("10796e2a-eab8-4a6f-9c84-fa11752f760c")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f4c7bae0-ec11-4e1e-91ea-e8049834a7b3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5a279206-dcdf-4165-b192-350b01b1a192")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0c0450e4-616c-48ce-9bbe-26a968ad6e17")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("133fd29b-dd82-4ee4-9bba-39b94778323a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("a936b82d-934b-42ff-97af-5dd6b8e4b410")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("774a3698-a902-4143-8786-28c9bdc74546")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ac05ff42-a3e7-4648-bfe4-745d9d282aa7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("14364f9a-6fd6-46a0-9c2a-c552180f0dc1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("facc7ae2-fe6d-4a74-8967-1d64e7c97ad2")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6e98ae98-c249-45e2-bf95-8c0cf2dea69c")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f008706b-9972-4dd9-a49f-45e44149e26d")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // This group and the three after it list only two or three items each, but are checked
            // and registered exactly like the longer lists.
            newItemGroup = new DCRecipeItem_ItemGroup("Dandelion or Sunflower");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("dae17ae9-6e39-4ffb-838c-2b2a6155effd")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("749746b5-cf9d-401a-bf2f-2b45655d6972")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Azure Bluet, Oxeye Daisy or White Tulip");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e9e53cec-a2af-4dbf-9a58-1cd874aa06ea")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4f5c8850-d8f4-4f91-a43d-31be913b46df")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("aebe5f3b-5ed8-4193-be44-6c630eeef473")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Allium or Lilac");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("dd3ff4d0-0418-4908-a61b-1cd8fa64cad0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("46b8798f-da25-411f-bc9d-a70063a804ae")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Poppy, Red Tulip or Rose Bush");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("39262901-dce6-4e98-8208-d944bdcf1393")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ffe25f35-5d51-428f-bb9b-e11f3e14dff1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("780b160e-ca76-4939-a155-7766df711364")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Its second key equals one Any Fuel member, so that object sits in both groups.
            newItemGroup = new DCRecipeItem_ItemGroup("Coal or Charcoal");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9f6c0462-2690-4c7b-9237-73c96821d402")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b783ea5d-d947-401b-bed8-b7c07c3c2f90")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Stained Glass Pane");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4e3e7d38-884c-40f2-9ceb-49c477b0066d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("17be0a3f-314c-4c40-8887-583bf5a3bbca")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("57222244-001d-4f77-95bd-99f6183b1e92")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0fe70cb7-5f95-4245-9187-33b2bc94f036")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("bcc03d0f-4325-43a6-8d02-584296afaca2")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("aa8569be-226b-418c-a6dd-e7a43c4cb66e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("65d55db1-54c0-42f8-9404-aca3518637f3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("358ef4c7-f9f6-4acc-9c89-a7b7d6028718")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("8230f972-cbff-4251-b1a4-5cd2f677ddfb")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c425ff3e-eca3-46de-adcc-5aee7849ff25")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("871dab4d-06f1-426d-9011-20b82916b043")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("030b2077-6503-48c1-9b6c-df0a0fb75964")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5cd4851d-0d50-4014-abb9-9286f2c40c22")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0b7f637b-f5f2-40e5-9de7-ceeeb12bd3b9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c541ba1f-d998-40c8-87cd-1013fcb2bab0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("69976702-9294-4055-9b34-2f84aec757ec")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Stone Brick");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("bf21d113-cbe7-41ed-8862-f69e8f7ab8f3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("10d04f98-7eb5-483d-b7e8-e5df96ef0297")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("95312234-9cd8-4291-8533-12c1a1f009d1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("97620be1-3b3e-4589-abea-c0e0009772f7")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Stained Clay");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("196e0a83-4cf4-43e8-bc97-fad9fd864a60")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0909316b-7298-4b8a-ad45-91e76e576080")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1c4558a7-860e-455f-b072-65a54f8aab3a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0f8a32bb-1dbd-4dc8-a87f-eed0bb726bf3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c34e8816-b606-403e-b8f0-225a5a853ef6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("cf6a779b-c524-4c1d-afc4-c5418da15070")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f99dfac8-00f0-418a-91ec-e18d3ef7ce65")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ba0e0743-ef25-42bc-9e8b-b553c86c0be1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e2ae2ff4-19b9-400a-becf-ef3bac733d6b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("af67ac59-77cc-4268-b8e9-b8f48b03657e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2c1281d2-2e15-4c6a-9b0f-c081b1ec8300")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0301708d-7e7a-412e-99df-e458039cac27")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0c6b7c50-2477-486e-be22-ff5a91a684ad")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("08d4483c-1f8e-4290-9aab-55ec456dae58")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("57006747-083e-4b1d-849a-396817d4958a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("346f04e9-5b4b-435c-9418-b513cebf4086")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Its last key is also the first member of Any Firework Ingredient, so the two groups
            // share that object.
            newItemGroup = new DCRecipeItem_ItemGroup("Any wood planks, cobblestone, iron ingot, gold ingot or diamond");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2b592a8e-5139-46f5-b262-bb06e4ad3479")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b475a381-e9a4-4139-bb39-4ca819687120")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0274239c-b128-45aa-b20a-5f69d92a07f6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("a5a5b833-33fe-4798-86f2-e41e0d05fb67")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e00f83d4-ea64-48dd-93c2-1d0d535979ae")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any shovel");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("29cb1355-3e0f-4612-b8b1-c551ca1b3351")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ac873865-3685-4036-9de2-e623b6c3bf06")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7268c737-9186-4d0b-9131-247bc518abd6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("92ea87d1-1dfb-4d28-b9d1-0ff53705c89d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b83c70c2-edf6-41ae-9b6d-699f8ceaf414")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any pickaxe");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6af67cfb-a74f-46ec-b22e-e57a7f5c5fd7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("47094a40-2e7b-44f1-b417-0941e3c35a89")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2911da7f-bfc5-4076-ba21-ef834044be9d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("44f0ed17-7e0a-4817-8908-2a03c56f3d9c")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("02f49d57-bd7f-4ddf-9d8b-23d5f234171f")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any hoe");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("cee3d9de-ccf0-4a91-8e5c-d3c93fafe7b5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c5a9ff23-0b00-4982-8e9f-5c42e0862547")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f85dbb5e-e43c-4501-a7ac-23503fa80089")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("550f8852-60f6-468b-a4e3-a1fe538db4bb")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ed1b91f3-05a4-4ba1-a335-6de9cbfbda74")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any axe");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("82ccedf0-07de-4933-bf8e-019585c8531f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1fdaaca4-bc7d-4970-b583-a16277d126b2")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9d372175-6ec0-49f4-9975-892dcdcbcc82")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("a8d6ea99-c80f-49f9-bfc8-b88acc7014f2")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("da548792-251c-4abf-8e85-b1674ad8c4bd")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any sword");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("f5eb6306-6030-4081-9d7c-65a6ba6d7388")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("18f3a130-8acf-4160-a920-a13c293d0ab7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0370ab03-1d02-492e-a8f1-a32487478899")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ce06f072-59f0-4c95-b32c-b8673e1a50de")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("721e8a0e-74bc-41a7-8883-8f2d96d3aa4b")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // These keys are written in upper case. Guid.Parse ignores case, so they resolve to
            // the same dictionary entries as lower-case text would.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Colored Firework Star");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1B7A2F76-E839-4274-8F07-EC6DA0C2ADEC")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("FB857645-A684-4016-AE9D-2A27140A01B0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("12DBA1D8-2646-46FB-A768-7E2680BB7E6E")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2B642D2D-F0FA-4C74-802B-5F8ED9D0932E")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("098F5E19-3778-49EB-87CC-D03C78C3E37F")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("212EBE12-CADD-475C-AE37-F0B7077E28C3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("B86732FF-A23D-4E65-85CF-5FAED6E92E35")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3C6991CA-2A3D-48CE-B437-C2EC869B5F0D")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6739D3B9-F3D9-488D-92E1-BD416F804A1F")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("846AFBCD-38EE-43FC-A4AB-615B1AED05C3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4C4D5847-0740-419A-9F80-55B340EAE107")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("05946FD2-5A61-4C76-BEE0-FCA406688480")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("CF275A49-933F-448E-9D55-0BEAD369081B")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3EC9FF94-F31F-4D78-8F63-CC756DB7E571")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("C345AB27-4231-4496-9F73-349B444A2FB7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("D1A8F403-5774-45BB-A390-930C620BB561")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Sixteen members, again in upper-case key form.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Banner");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2A06FC0A-011D-498B-AD82-71950DA45F6D")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("F22B0B77-82DE-4C1E-A156-9D4A78E04BDB")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("16B55C35-D45A-47AC-AA11-A73068E49EF8")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("60431210-CF9D-4990-872F-A440E5CD21D3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("03CBA33F-54B1-4B70-BEB5-7649CCEA6FCC")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("963513AE-E471-440A-B9C3-044B375217AC")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("90BB5D8F-0272-4904-9811-51353EA88F64")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0A980B19-B4AB-48B2-BC0E-AB67FABFA6FB")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6F00F894-0A33-4C6E-8327-16617DBFB4F7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("837F5AAB-387C-4022-BEC9-AF72AB940101")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7AE8E366-1CB6-4F4D-9112-32545449E12D")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1BC89F26-8B8A-4249-9A47-8CE72573F1C6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("30A84819-D0C8-48AE-A28D-E50A826B9820")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("1C092A41-C1B8-41A8-9EEE-95D8F388046D")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("8B1E8729-54AC-4A5B-AF52-33219DEE8319")]);
             newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("0A2DD724-C0D0-416F-91E4-FDB25D339028")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // The first member is shared with Any Fuel, and the other five are looked up like any
            // other member.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Fence");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2ed60373-d764-464b-ac42-541d17d3e5f9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("CC1C9AE6-C79F-4763-AFDD-DC418D3FE8A5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5381A3A0-EEEE-4775-8D84-4C2FC57948F5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7938940C-F60D-4A3C-82FE-08D8D9780A4C")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("96F6C38F-AF71-4BE2-AE54-D62C76370777")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4D3079F3-7E81-4EF8-BF01-EFC7FE03A708")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // The first member is shared with Any Fuel, as noted at Any Fuel's list.
            newItemGroup = new DCRecipeItem_ItemGroup("Fence Gate");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7890f573-c79e-40c1-8b83-1d5db5f7a8e7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5B5AF9ED-00CD-46E3-B43C-128F324EBCB9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("FDB875A9-A7B6-4BC8-9738-9A2DEE93DE94")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("CB693159-6631-4B1B-9789-E63623CD3216")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ABFB2F83-F079-459E-8057-4368F9A6BF94")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("C8FBE245-681B-470F-8228-8B8B0F04F886")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Mushroom");
            newItemGroup.ItemId = Guid.NewGuid();
           newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4d99ed6d-a77b-403c-bd6c-a30431485d1b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("56b9e5a3-002a-4e06-a038-5724089956e7")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any head");
            // Kept in a local because Any Firework Ingredient, built next, nests it through
            // RegisteredGroupOr.
            DCRecipeItem_ItemGroup anyHeadGroup = newItemGroup;
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2ba1506f-2941-43d7-ad0c-6769bea3fa6b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e4991df3-1779-40c8-8cf3-4a44f36ba30d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9fe5d6f1-bcc7-471d-80f4-49eeeff2b64a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("a56488dd-c538-44c5-ae34-1a82a08a6847")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("eae81eba-dd6a-4f37-b8d7-b3062b7a67e2")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Firework Ingredient");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e00f83d4-ea64-48dd-93c2-1d0d535979ae")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9e9ccc47-b8ff-47e9-a24c-82a5d8b164c9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4926e7ac-7fd3-4f53-a2db-e53ccbae54b6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("487aefab-1879-4830-bc87-490e45de6546")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ac27b9ae-e2b6-43cc-9fa8-e6b323f57f37")]);
            // Resolves to the stored Any head when one exists, otherwise to the object built
            // above, in the same way as the nested groups of Any Fuel.
            newItemGroup.RecipeItems.Add(RegisteredGroupOr(anyHeadGroup));
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Wooden Door");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9287c0e5-de13-4654-934e-69311b84b210")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("a60281f0-bdf8-47c9-90a2-a24fea633f50")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2154d4db-a9e0-4796-acbd-7ed70d3e39d9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("301bd064-03be-4152-8006-1274e753d788")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("164cc927-1137-4722-b7fa-3c37d0154359")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("65afc4cb-b090-4899-94e6-f7e76bf13c11")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Red Sandstone");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2b899fcd-48d5-40b9-8b02-351905f9eeae")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b70a0510-d08b-498b-afb1-a3970301d53c")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7b57acd8-03a9-4ad3-ae4e-e070ca02e21c")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            newItemGroup = new DCRecipeItem_ItemGroup("Any Mundane Ingredient");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("53c0950c-1794-419c-8601-e9ee2c4d4286")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("d387d110-fcb2-4256-a4ba-bd3cd302df6a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("39491992-aa34-4503-858a-ae3d54d12ce0")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("d59649b2-db21-4306-a04c-3357e6d2afe5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("eb5c1e97-6b28-4d0e-a099-01fd1d67dfc3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("fbf1d5b5-017b-4319-b54f-bf2a5a987193")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("44ce28da-7c3b-4c92-856f-be392ee32a77")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // Thirty-one members, the same count as Any Splash Potion below. Each must already be
            // loaded, or the lookup throws before the name check is reached.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Potion");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("cd0ad0f8-fd33-46ea-a25f-a5cce32e08ad")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5f8bbb78-1526-4db9-8c21-23782150ee56")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ccdcb950-3b7b-4272-b4c4-dc48b5474716")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5e181c7d-145a-49a1-88ed-12e0514a4278")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9ec529ed-c518-4fed-984a-abbfa76f5332")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e4cbe8cc-40b4-4258-871c-51f7f47f6fac")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6332e46b-6722-4244-9769-f035ab4c8fef")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("03364ca7-4190-4415-8857-89ffde5c43c1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("446a6847-3093-4808-8e9b-4562a52c2f6d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("de02c953-5890-48e8-95a8-322b10bf92fe")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("7c7a76d2-b4c7-40d5-9ca1-b8401c029c5b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("92a96e5d-74fe-4700-9a0d-110b113c3923")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("d9e7af7a-5ecf-48c0-9a10-a19972c27304")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("2d8cb7b6-e6d0-4a44-bd96-84763f41c55b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("4f1a4d29-5787-46f7-a1f3-6f3625217d98")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("51e70c44-4a62-4708-abad-1116d7f69d3e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("bbf9b08f-3f69-44f7-a111-16033ddf6d1f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("36a5bd9e-74f8-479d-8391-9c34a56cb77e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("d975e60d-97d2-4291-a1ba-0db92591ac70")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("9f31e8ac-3dfc-4047-8c90-2e4a6994a0f2")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c346faa2-57ad-49db-af04-c43312fce6cc")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("45959b19-5904-4b7d-a896-a43d3a39b26f")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("888f083b-df96-4e19-b972-44d1b74e983b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("5374ae87-5a64-4cc1-8d69-0914c0d12a70")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("39e9dd09-d0f0-45f4-a355-681678677871")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("ad72aaec-a86d-4eb1-9548-2ce254f0f6c6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c7e01502-674e-4328-aeff-53f1bebf2dc6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("78f1b74c-5b23-4c6b-9ce3-275661db2a03")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("90e9a660-8508-44fd-b189-a94e66d67588")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b919e7bb-4b32-4e93-8f71-d345b63bf0f1")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c9d269ed-9cc3-4135-844f-e81f83285c8a")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // The last predefined group, with thirty-one members. After it the method only reports
            // whether anything was registered.
            newItemGroup = new DCRecipeItem_ItemGroup("Any Splash Potion");
            newItemGroup.ItemId = Guid.NewGuid();
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("435472d0-5e63-495e-9444-d2022141e219")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b06d870d-49dc-45d8-9e7f-67ebb4a5cfbc")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b2a896b2-af5c-4fd0-8c43-3aefd90d25c6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("c60101a7-aa91-4020-8acc-7d0bad4bf269")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("61e15059-e694-45ed-a11c-650c1dd38cba")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("81592189-3f90-477c-a3c8-b74e7408898d")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("8a496fd1-2c8c-4247-92e3-1d1218eafad9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("fd4b2ad0-119c-44f0-9ea1-2904b3746a16")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("29f53b13-fb31-4dcf-8cbe-c31f91076691")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3bbbcd85-62e8-4443-8a90-14c842bc9fa8")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("76553494-f9f5-4183-9011-0b4c06114a25")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("78bd4963-410d-4f0a-91b6-2726203cf75b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b6df3234-b197-4806-88c0-6dadd7d9889b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("aafc2d61-6b48-425e-a83d-14e7e7a3abc5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("8c2481d0-3096-4849-9f91-10e3d80ff5f6")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3f807e15-0108-4250-8817-81cf08bf66fd")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("01942e30-4e60-4a1a-acc9-ff4812ac79c5")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("664a1a93-70da-4d7c-a862-66974cc2135b")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("d568df44-8a96-400e-8e3d-5ac355a078d7")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("a004f278-573c-494d-aa4b-b5f8049c301e")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("04619cf1-53ec-48a8-b840-a742fb1c4d55")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("72050f37-f147-44e3-8960-86c2c2b36d73")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("6f7085ba-dddd-4ca4-b31e-28100d5f70c9")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("fcb5b1e3-9b26-45ca-86aa-f76e4fa99b59")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("bad3a5dc-29e4-43b8-9a73-cd271a72e817")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("49f647d4-35f3-4fa8-8edb-b9da28386468")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("b5cb4bd8-ebcc-41fb-b47b-4646ceae386a")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("74b53ba2-8757-4bac-ba6c-11745fd91683")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("3d09f6d1-d017-4244-a6b3-0cef2e015d97")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("e49de8c8-b879-450a-a683-c4b280ac39d3")]);
            newItemGroup.RecipeItems.Add(RecipeItemDictionary[Guid.Parse("45709d51-1fdb-420c-b5ff-1c29328106ef")]);
            if (!existingItemGroups.Contains(newItemGroup.Name))
            {
                RecipeItems.Add(newItemGroup);
                RecipeItemDictionary.Add(newItemGroup.ItemId, newItemGroup);
                needSave = true;
            }

            // True if at least one group was registered. Nothing is ever removed, so groups
            // present in the file but not built here stay untouched.
            return needSave;
        }

        /// <summary>
        /// Returns the registered group with the same name, or the given group if none is registered.
        /// </summary>
        private DCRecipeItem_ItemGroup RegisteredGroupOr(DCRecipeItem_ItemGroup group)
        {
            // String == is ordinal and case-sensitive, and FirstOrDefault takes the first match in
            // list order. If two groups share a name, the earlier one wins, and the argument is
            // returned only when nothing matches.
            DCRecipeItem_ItemGroup registered = RecipeItems.OfType<DCRecipeItem_ItemGroup>().FirstOrDefault(g => g.Name == group.Name);
            return registered ?? group;
        }
        
        /// <summary>
        /// Builds one DCItem per child element of the items section and registers it through
        /// AddItem once that element is read. Each child node must be an element, because foreach
        /// casts every node to XmlElement. DropItems elements are set aside and resolved only after
        /// the whole section is read, so a drop may name an item that appears later in the file.
        /// </summary>
        void LoadElements(XmlElement Elements)
        {
            DCItem dcItem;
            List<KeyValuePair<XmlElement, DCItem>> dropItemsRefs = new List<KeyValuePair<XmlElement, DCItem>>();

            foreach (XmlElement xmlElement in Elements.ChildNodes)
            {
                // Defaults for values the element may omit: both timestamps get the load time,
                // ServerVersion gets 0 and StatusColor gets White. Any matching attribute or child
                // below overrides them.
                dcItem = new DCItem();
                dcItem.CreatedDateTime = DateTime.Now;
                dcItem.ModifiedDateTime = DateTime.Now;
                dcItem.ServerVersion = 0;
                dcItem.StatusColor = "White";
                
                foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
                {
                    // Attribute names must match exactly, and others are ignored, including the
                    // Name attribute that SaveItems writes. int.Parse and Guid.Parse throw on
                    // malformed text, which aborts the whole Load.
                    switch (xmlAttribute.Name)
                    {
                        case "ID":
                            dcItem.ItemId = Guid.Parse(xmlAttribute.InnerText);
                            break;
                        case "MinecraftID":
                            dcItem.MinecraftId = xmlAttribute.InnerText;
                            break;
                        case "DataValue":
                            dcItem.DataValue = int.Parse(xmlAttribute.InnerText);
                            break;
                        case "DataValueLow":
                            dcItem.DataValueLow = int.Parse(xmlAttribute.InnerText);
                            break;
                        case "DataValueHigh":
                            dcItem.DataValueHigh = int.Parse(xmlAttribute.InnerText);
                            break;
                        case "CreatedDateTime":
                            // ParseExact with a null provider uses the current culture, as
                            // ToString does in every Save method. Using the same pattern on both
                            // sides keeps dates readable across a round trip, to the second.
                            dcItem.CreatedDateTime = DateTime.ParseExact(xmlAttribute.InnerText, "yyyy-MM-dd HH:mm:ss", null);
                            break;
                        case "ModifiedDateTime":
                            dcItem.ModifiedDateTime = DateTime.ParseExact(xmlAttribute.InnerText, "yyyy-MM-dd HH:mm:ss", null);
                            break;
                        case "ServerVersion":
                            dcItem.ServerVersion = int.Parse(xmlAttribute.InnerText);
                            break;
                    }
                }

                foreach (XmlElement xmlElementChildNode in xmlElement.ChildNodes)
                {
                    // Children are matched by name. Text fields take InnerText unchanged, and
                    // unknown names fall through to default and are ignored.
                    switch (xmlElementChildNode.Name)
                    {
                        case "Name":
                            dcItem.Name = xmlElementChildNode.InnerText;
                            break;
                        case "LabelKey":
                            dcItem.LabelKey = xmlElementChildNode.InnerText;
                            break;
                        case "WikiLink":
                            dcItem.WikiLink = xmlElementChildNode.InnerText;
                            break;
                        case "Requirements":
                            dcItem.Requirements = xmlElementChildNode.InnerText;
                            break;
                        case "Physics":
                            dcItem.Physics = xmlElementChildNode.InnerText;
                            break;
                        case "Transparency":
                            dcItem.Transparency = xmlElementChildNode.InnerText;
                            break;
                        case "Luminance":
                            dcItem.Luminance = xmlElementChildNode.InnerText;
                            break;
                        case "BlastResistance":
                            dcItem.BlastResistance = xmlElementChildNode.InnerText;
                            break;
                        case "Hardness":
                            dcItem.Hardness = xmlElementChildNode.InnerText;
                            break;
                        case "Tool":
                            dcItem.Tool = xmlElementChildNode.InnerText;
                            break;
                        case "Renewable":
                            dcItem.Renewable = xmlElementChildNode.InnerText;
                            break;
                        case "Stackable":
                            dcItem.Stackable = xmlElementChildNode.InnerText;
                            break;
                        case "Flammable":
                            dcItem.Flammable = xmlElementChildNode.InnerText;
                            break;
                        case "Availability":
                            dcItem.Availability = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceGeneral":
                            dcItem.ExperienceGeneral = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceKill":
                            dcItem.ExperienceKill = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceTrade":
                            dcItem.ExperienceTrade = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceTradeWillingy":
                            dcItem.ExperienceTradeWillingy = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceBreeding":
                            dcItem.ExperienceBreeding = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceThrown":
                            dcItem.ExperienceThrown = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceSmelted":
                            dcItem.ExperienceSmelted = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceMining":
                            dcItem.ExperienceMining = xmlElementChildNode.InnerText;
                            break;
                        case "ExperienceCooked":
                            dcItem.ExperienceCooked = xmlElementChildNode.InnerText;
                            break;
                        case "Drops":
                            dcItem.Drops = xmlElementChildNode.InnerText;
                            break;
                        case "FirstAppearance":
                            dcItem.FirstAppearance = xmlElementChildNode.InnerText;
                            break;
                        case "FlowSpeed":
                            dcItem.FlowSpeed = xmlElementChildNode.InnerText;
                            break;
                        case "PlayerMovementSpeed":
                            dcItem.PlayerMovementSpeed = xmlElementChildNode.InnerText;
                            break;
                        case "Restores":
                            dcItem.Restores = xmlElementChildNode.InnerText;
                            break;
                        case "Cookable":
                            dcItem.Cookable = xmlElementChildNode.InnerText;
                            break;
                        case "Durability":
                            dcItem.Durability = xmlElementChildNode.InnerText;
                            break;
                        case "NetworkId":
                            dcItem.NetworkId = xmlElementChildNode.InnerText;
                            break;
                        case "SavegameId":
                            dcItem.SavegameId = xmlElementChildNode.InnerText;
                            break;
                        case "HealthPoints":
                            dcItem.HealthPoints = xmlElementChildNode.InnerText;
                            break;
                        case "ArmorPoints":
                            dcItem.ArmorPoints = xmlElementChildNode.InnerText;
                            break;
                        case "AttackStrength":
                            dcItem.AttackStrength = xmlElementChildNode.InnerText;
                            break;
                        case "Spawn":
                            dcItem.Spawn = xmlElementChildNode.InnerText;
                            break;
                        case "ScorePoints":
                            dcItem.ScorePoints = xmlElementChildNode.InnerText;
                            break;
                        case "Effects":
                            dcItem.Effects = xmlElementChildNode.InnerText;
                            break;
                        case "Type":
                            dcItem.Type = xmlElementChildNode.InnerText;
                            break;
                        case "EntityType":
                            dcItem.EntityType = xmlElementChildNode.InnerText;
                            break;
                        case "ItemName":
                            dcItem.ItemName = xmlElementChildNode.InnerText;
                            break;
                        case "BlockEntityID":
                            dcItem.BlockEntityID = xmlElementChildNode.InnerText;
                            break;
                        case "Duration":
                            dcItem.Duration = xmlElementChildNode.InnerText;
                            break;
                        case "Effect":
                            dcItem.Effect = xmlElementChildNode.InnerText;
                            break;
                        case "Redirect":
                            dcItem.Redirect = xmlElementChildNode.InnerText;
                            break;
                        case "Category":
                            dcItem.Category = xmlElementChildNode.InnerText;
                            break;
                        case "IconImageId":
                            dcItem.IconImageId = xmlElementChildNode.InnerText;
                            break;
                        case "ImageSmallFileName":
                            dcItem.ImageSmallFileName = xmlElementChildNode.InnerText;
                            break;
                        case "ImageNormalFileName":
                            dcItem.ImageNormalFileName = xmlElementChildNode.InnerText;
                            break;
                        case "ImageLargeFileName":
                            dcItem.ImageLargeFileName = xmlElementChildNode.InnerText;
                            break;
                        case "IsBlock":
                            // bool.Parse accepts True or False in any case, the form bool.ToString
                            // writes in SaveItems. Anything else throws FormatException.
                            dcItem.IsBlock = bool.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "IsTechnicalBlock":
                            dcItem.IsTechnicalBlock = bool.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "StatusColor":
                            dcItem.StatusColor = xmlElementChildNode.InnerText;
                            break;
                        case "Comment":
                            dcItem.Comment = xmlElementChildNode.InnerText;
                            break;
                        case "DropItems":
                            // Only the element is remembered now. Its DropItem children are read
                            // in the second pass, when ItemDictionary holds every item.
                            dropItemsRefs.Add(new KeyValuePair<XmlElement, DCItem>(xmlElementChildNode, dcItem));
                            break;
                        case "Visible":
                            dcItem.Visible = bool.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "Properties":
                            // Properties are read at once, because they refer only to the item
                            // being built.
                            LoadProperties(dcItem, xmlElementChildNode);
                            break;
                        default:
                            break;
                    }
                }

                // AddItem keys the dictionaries by ItemId, so it must come after the attribute
                // loop. A repeated ID throws from the dictionary add.
                AddItem(dcItem);
            }

            // Second pass over the saved pairs. A drop whose ID is not a loaded item is skipped in
            // LoadDropItems. Save writes only what is in memory, so a later save drops it from the
            // file.
            foreach (KeyValuePair<XmlElement, DCItem> elementKeyValuePair in dropItemsRefs)
            {
                LoadDropItems(elementKeyValuePair.Key, elementKeyValuePair.Value);
            }
        }

        /// <summary>
        /// Each child becomes one DCProperty. Value is the element's text, as Save writes it, and
        /// the Name attribute is optional.
        /// </summary>
        private void LoadProperties(DCItem dcItem, XmlElement xmlProperties)
        {
            foreach (XmlElement xmlProperty in xmlProperties.ChildNodes)
            {
                DCProperty property = new DCProperty();
                // Back-reference from the property to the item that owns it.
                property.Item = dcItem;
                property.Value = xmlProperty.InnerText;
                // Only the Name attribute is read. Without it, the property keeps whatever Name
                // DCProperty starts with.
                foreach (XmlAttribute xmlAttribute in xmlProperty.Attributes)
                {
                    switch(xmlAttribute.Name)
                    {
                        case "Name":
                            property.Name = xmlAttribute.InnerText;
                            break;
                    }
                }
                dcItem.Properties.Add(property);
            }
        }

        /// <summary>
        /// Turns each DropItem child into a DCDropItem on dcItem.DropItems, resolving its ID
        /// against ItemDictionary. It must run after all items are loaded, which LoadElements
        /// ensures by calling it in a second pass.
        /// </summary>
        void LoadDropItems(XmlElement DropItems, DCItem dcItem)
        {
            DCDropItem dropItem;
            bool dropItemIsCancelled = false;

            Guid guid;
            foreach (XmlElement xmlElement in DropItems.ChildNodes)
            {
                // The flag is reset for each drop, so one unresolved drop does not suppress the
                // next.
                dropItemIsCancelled = false;
                dropItem = new DCDropItem();
                foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
                {
                    switch (xmlAttribute.Name)
                    {
                        case "ID":
                            guid = Guid.Parse(xmlAttribute.InnerText);
                            if (!ItemDictionary.ContainsKey(guid))
                            {
                                dropItemIsCancelled = true;
                                // This continue only advances the attribute loop. The flag is what
                                // makes the outer loop skip the drop below.
                                continue;
                            }
                            dropItem.Item = ItemDictionary[guid];
                            break;
                    }
                }

                if (dropItemIsCancelled)
                    continue;

                // Name is written by SaveDropItems only for people reading the file. The item
                // itself always comes from the ID attribute.
                foreach (XmlElement xmlElementChildNode in xmlElement.ChildNodes)
                {
                    switch (xmlElementChildNode.Name)
                    {
                        //Not required just used for reading
                        case "Name":
                            break;
                        case "Quantity":
                            // int.Parse throws on empty or non-numeric text, which stops Load.
                            // When QuantityTo is absent it keeps its default value.
                            dropItem.Quantity = int.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "QuantityTo":
                            dropItem.QuantityTo = int.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "Note":
                            dropItem.Note = xmlElementChildNode.InnerText;
                            break;
                    }
                }

                dcItem.DropItems.Add(dropItem);
            }
        }

        /// <summary>
        /// Builds one DCRecipeItem_ItemGroup per child and registers it after its members are read.
        /// Members resolve through RecipeItemDictionary at that moment. A group may therefore
        /// contain items and groups that appear earlier in the section, but not ones that come
        /// later and not itself.
        /// </summary>
        void LoadRecipeItemGroups(XmlElement RecipeItemGroups)
        {
            DCRecipeItem_ItemGroup recipeItem;
            foreach (XmlElement xmlElement in RecipeItemGroups.ChildNodes)
            {
                recipeItem = new DCRecipeItem_ItemGroup();
                // Same defaults as for items, except that groups have no status color.
                recipeItem.CreatedDateTime = DateTime.Now;
                recipeItem.ModifiedDateTime = DateTime.Now;
                recipeItem.ServerVersion = 0;

                foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
                {
                    switch (xmlAttribute.Name)
                    {
                        case "ID":
                            recipeItem.ItemId = Guid.Parse(xmlAttribute.InnerText);
                            break;
                        case "CreatedDateTime":
                            recipeItem.CreatedDateTime = DateTime.ParseExact(xmlAttribute.InnerText, "yyyy-MM-dd HH:mm:ss", null);
                            break;
                        case "ModifiedDateTime":
                            recipeItem.ModifiedDateTime = DateTime.ParseExact(xmlAttribute.InnerText, "yyyy-MM-dd HH:mm:ss", null);
                            break;
                        case "ServerVersion":
                            recipeItem.ServerVersion = int.Parse(xmlAttribute.InnerText);
                            break;
                    }
                }

                foreach (XmlElement xmlElementChildNode in xmlElement.ChildNodes)
                {
                    switch (xmlElementChildNode.Name)
                    {
                        case "Index":
                            // Groups are not re-sorted by this Index. They stay in file order in
                            // RecipeItems, unlike recipes.
                            recipeItem.Index = int.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "Name":
                            recipeItem.Name = xmlElementChildNode.InnerText;
                            break;
                        case "HideOnRecipes":
                            recipeItem.HideOnRecipes = bool.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "ImageSmallFileName":
                        // ImageTinyFileName is read as another name for the small image.
                        // SaveRecipeItemGroups always writes ImageSmallFileName, so a save
                        // converts the old tag.
                        case "ImageTinyFileName":
                            recipeItem.ImageSmallFileName = xmlElementChildNode.InnerText;
                            break;
                        case "ImageNormalFileName":
                            recipeItem.ImageNormalFileName = xmlElementChildNode.InnerText;
                            break;
                        case "ItemList":
                            LoadRecipeItemGroupItem(xmlElementChildNode, recipeItem);
                            break;
                    }
                }

                // Registered directly rather than through AddRecipeItemGroup, with the same
                // effect. A repeated ID throws.
                RecipeItems.Add(recipeItem);
                RecipeItemDictionary.Add(recipeItem.ItemId, recipeItem);
            }
        }

        /// <summary>
        /// Reads each Recipe element into a DCRecipe whose slots are filled by LoadRecipeItem. The
        /// RecipeType attribute is read before anything else and is required. A missing one throws
        /// NullReferenceException, and a name that is not an exact, case-sensitive enum member
        /// throws from Enum.Parse.
        /// </summary>
        void LoadRecipes(XmlElement Recipes)
        {
            DCRecipe recipe;
            RecipeType type;
            foreach (XmlElement xmlElement in Recipes.ChildNodes)
            {
                type = (RecipeType)Enum.Parse(typeof(RecipeType), xmlElement.Attributes["RecipeType"].Value);
                recipe = new DCRecipe(type);
                recipe.CreatedDateTime = DateTime.Now;
                recipe.ModifiedDateTime = DateTime.Now;
                recipe.ServerVersion = 0;
                foreach (XmlAttribute xmlAttribute in xmlElement.Attributes)
                {
                    switch (xmlAttribute.Name)
                    {
                        case "ID":
                            recipe.RecipeId = Guid.Parse(xmlAttribute.InnerText);
                            break;
                        case "CreatedDateTime":
                            recipe.CreatedDateTime = DateTime.ParseExact(xmlAttribute.InnerText, "yyyy-MM-dd HH:mm:ss", null);
                            break;
                        case "ModifiedDateTime":
                            recipe.ModifiedDateTime = DateTime.ParseExact(xmlAttribute.InnerText, "yyyy-MM-dd HH:mm:ss", null);
                            break;
                        case "ServerVersion":
                            recipe.ServerVersion = int.Parse(xmlAttribute.InnerText);
                            break;
                    }
                }
                
                foreach (XmlElement xmlElementChildNode in xmlElement.ChildNodes)
                {
                    switch (xmlElementChildNode.Name)
                    {
                        case "Index":
                            recipe.Index = int.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "Shapeless":
                            recipe.Shapeless = bool.Parse(xmlElementChildNode.InnerText);
                            break;
                        case "OutputItem":
                        // Both sections go to the same method because every entry carries its own
                        // SlotId: 0 fills the output slot and any other value fills an input slot.
                        case "InputItems":
                            LoadRecipeItem(xmlElementChildNode, recipe);
                            break;
                    }
                }
                
                this.Recipes.Add(recipe);
                // The whole list is re-sorted after each add, so it ends ordered by Index.
                // List.Sort is not stable, so recipes with equal Index may end up in a different
                // order than in the file.
                this.Recipes.Sort((a, b) => a.Index.CompareTo(b.Index));

                RecipeDictionary.Add(recipe.RecipeId, recipe);
            }
        }

        /// <summary>
        /// Fills recipe slots from Item or ItemGroup children. Both tag names resolve the same way,
        /// through RecipeItemDictionary, so the tag only has to be one of those two. Any other tag
        /// throws NotImplementedException.
        /// </summary>
        public void LoadRecipeItem(XmlElement RecipeItems, DCRecipe recipe)
        {
            DCRecipeItem recipeItem;
            Guid guid;
            int slotId;
            int quantity;
            foreach (XmlElement xmlElement in RecipeItems.ChildNodes)
            {
                // Attributes[name] returns null for a missing attribute, so ElementId and SlotId
                // are required. Only Quantity is checked first and defaults to 1, the value
                // SaveRecipes leaves out.
                guid = Guid.Parse(xmlElement.Attributes["ElementId"].Value);
                slotId = int.Parse(xmlElement.Attributes["SlotId"].Value);
                quantity = 1;
                if (xmlElement.Attributes["Quantity"] != null)
                    quantity = int.Parse(xmlElement.Attributes["Quantity"].Value);
                if (xmlElement.Name == "Item" || xmlElement.Name == "ItemGroup")
                    recipeItem = RecipeItemDictionary[guid];
                else
                    throw new NotImplementedException($"Not implemented yet {xmlElement.Name}");
                // Example: SlotId 0 sets the output, and SlotId 3 writes InputItemsSlot[2]. A
                // SlotId past the array throws IndexOutOfRangeException, and a repeated SlotId
                // overwrites the earlier entry. The code writes into slot objects the recipe
                // already holds rather than creating them.
                if (slotId == 0)
                {
                    recipe.OutputItemSlot.RecipeItem = recipeItem;
                    recipe.OutputItemSlot.Quantity = quantity;
                }
                else
                {
                    recipe.InputItemsSlot[slotId - 1].RecipeItem = recipeItem;
                    recipe.InputItemsSlot[slotId - 1].Quantity = quantity;
                }
            }
        }


        /// <summary>
        /// Appends each listed member to the group in file order. Duplicates are not checked, so a
        /// member listed twice is held twice.
        /// </summary>
        public void LoadRecipeItemGroupItem(XmlElement RecipeItemGroupItems, DCRecipeItem_ItemGroup recipeItem_ItemGroup)
        {
            DCRecipeItem recipeItem;
            Guid guid;
            foreach (XmlElement xmlElement in RecipeItemGroupItems.ChildNodes)
            {
                guid = Guid.Parse(xmlElement.Attributes["ElementId"].Value);
                if (xmlElement.Name == "Item" || xmlElement.Name == "ItemGroup")
                    recipeItem = RecipeItemDictionary[guid];
                else
                    throw new NotImplementedException($"Not implemented yet {xmlElement.Name}");
                // The flag is set on the shared member object, not on this membership, so it
                // changes that member in every group and recipe that uses it. SaveRecipeItemGroups
                // writes it back from the same object.
                if (xmlElement.Attributes["HideOnRecipes"] != null)
                    recipeItem.HideOnRecipes = bool.Parse(xmlElement.Attributes["HideOnRecipes"].Value);

                recipeItem_ItemGroup.RecipeItems.Add(recipeItem);
                
            }
        }
        #endregion



        #region helper
        /// <summary>
        /// Walks every item, counts image problems into missingFiles and prints the count to the
        /// console. It also rewrites each item's three image file names to a form derived from its
        /// Name. The new names keep the extension of the previous file name and stay in memory only
        /// until Save is called.
        /// </summary>
        public bool CheckImages()
        {
            bool isOk = false;

            string FilePath = Assembly.GetExecutingAssembly().Location;
            FileInfo file = new FileInfo(FilePath);
            FilePath = file.Directory.FullName;

            FilePath = Path.Combine(FilePath, Data.Images);
            

            FileInfo fileInfo;
            int missingFiles = 0;
            int nonConverted = 0;
            HashSet<string> filenames = new HashSet<string>();
            string shortFilename = "";
            foreach(DCItem item in Items)
            {
                // An item whose EntityType is not one of these three exact strings also adds to
                // the count.
                if (item.EntityType != "Block" && item.EntityType != "Item" && item.EntityType != "Mob")
                {
                    missingFiles++;
                    nonConverted++;
                }
                //image normal
                FilePath = Data.ImageNormalPath;
                // The path is joined with a literal backslash rather than Path.Combine. Existence
                // is tested on the file name the item had before this method renames it.
                FilePath = string.Format(@"{0}\{1}", FilePath, item.ImageNormalFileName);
                fileInfo = new FileInfo(FilePath);
                if (!fileInfo.Exists)
                {
                    missingFiles++;
                }

                // Example: Name "Jack o'Lantern (lit)" becomes "Jack_o_Lantern_lit", then
                // "Jack_o_Lantern_lit_x32". Only spaces, hyphens, parentheses and apostrophes are
                // handled, and any other punctuation left over fails CheckCharacters.
                shortFilename = item.Name;
                shortFilename = shortFilename.Replace(' ', '_');
                shortFilename = shortFilename.Replace('-', '_');
                shortFilename = shortFilename.Replace("(", "");
                shortFilename = shortFilename.Replace(")", "");
                shortFilename = shortFilename.Replace("'", "_");

                shortFilename += "_x32";
                if (!CheckCharacters(shortFilename))
                {
                    missingFiles++;
                }
                // One set holds the names for all three sizes. The suffixes differ, so a clash
                // means two items produced the same base name.
                if (filenames.Contains(shortFilename))
                {
                    missingFiles++;
                }
                else
                    filenames.Add(shortFilename);
                // The item is renamed even when a check above failed. The extension comes from the
                // old name: for example, "a.png" yields ".png".
                item.ImageNormalFileName = shortFilename + fileInfo.Extension;

                //image small
                FilePath = Data.ImageSmallPath;
                FilePath = string.Format(@"{0}\{1}", FilePath, item.ImageSmallFileName);
                fileInfo = new FileInfo(FilePath);
                if (!fileInfo.Exists)
                {
                    missingFiles++;
                }

                shortFilename = item.Name;
                shortFilename = shortFilename.Replace(' ', '_');
                shortFilename = shortFilename.Replace('-', '_');
                shortFilename = shortFilename.Replace("(", "");
                shortFilename = shortFilename.Replace(")", "");
                shortFilename = shortFilename.Replace("'", "_");

                // _x16 for the small image here and _x150 for the large one below, beside _x32 for
                // the normal size.
                shortFilename += "_x16";
                if (!CheckCharacters(shortFilename))
                {
                    missingFiles++;
                }
                if (filenames.Contains(shortFilename))
                {
                    missingFiles++;
                }
                else
                    filenames.Add(shortFilename);
                item.ImageSmallFileName = shortFilename + fileInfo.Extension;

                //image large
                FilePath = Data.ImageLargePath;
                FilePath = string.Format(@"{0}\{1}", FilePath, item.ImageLargeFileName);
                fileInfo = new FileInfo(FilePath);
                if (!fileInfo.Exists)
                {
                    missingFiles++;
                }

                shortFilename = item.Name;
                shortFilename = shortFilename.Replace(' ', '_');
                shortFilename = shortFilename.Replace('-', '_');
                shortFilename = shortFilename.Replace("(", "");
                shortFilename = shortFilename.Replace(")", "");
                shortFilename = shortFilename.Replace("'", "_");

                shortFilename += "_x150";
                if (!CheckCharacters(shortFilename))
                {
                    missingFiles++;
                }
                if (filenames.Contains(shortFilename))
                {
                    missingFiles++;
                }
                else
                    filenames.Add(shortFilename);
                item.ImageLargeFileName = shortFilename + fileInfo.Extension;
            }

            // Only the total reaches the caller, through standard output, and it is not broken
            // down by cause.
            Console.Write(missingFiles);
            return isOk;
        }
        #endregion
        /// <summary>
        /// Returns true when every character is an ASCII letter, digit or underscore, and an empty
        /// string passes. The allowed set is rebuilt on every call. Example: "Stone_x32" passes,
        /// while "Café_x32" fails on the accented letter.
        /// </summary>
        private bool CheckCharacters(string input)
        {

            HashSet<char> chars = new HashSet<char>();

            for (int i = (int)'A'; i <= (int)'Z'; i++)
                chars.Add((char)i);
            for (int i = (int)'a'; i <= (int)'z'; i++)
                chars.Add((char)i);
            for (int i = (int)'0'; i <= (int)'9'; i++)
                chars.Add((char)i);
            chars.Add('_');

            foreach (char c in input.ToCharArray())
            {
                if (!chars.Contains(c))
                    return false;
            }
            return true;
        }
        #region Save
        /// <summary>
        /// Save all data to xml file
        /// </summary>
        public void Save(string filename = "FenteVelData.xml")
        {
            XmlDocument xmlDoc = new XmlDocument();

            
            XmlNode root = xmlDoc.CreateElement("FenteVel");
            // The document element becomes FenteVelData; only its children's positions matter to
            // Load.
            xmlDoc.LoadXml("<FenteVelData/>");
            // The sections are written in the order Load reads them by position: items, groups,
            // recipes. Reordering these three calls would make Load parse the wrong section in
            // each step.
            XmlElement rootElement = xmlDoc.DocumentElement;

            SaveItems(xmlDoc, rootElement);
            SaveRecipeItemGroups(xmlDoc, rootElement);
            SaveRecipes(xmlDoc, rootElement);
            
            // Four-space indentation and an XML declaration. XmlWriter.Create replaces any
            // existing file at the path. The default file name is relative to the current
            // directory, while Load passes the absolute Database path.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "    ";
            settings.OmitXmlDeclaration = false;
            
            XmlWriter xmlWriter = XmlWriter.Create(filename, settings);
            xmlDoc.WriteTo(xmlWriter);
            // Flush then Close pushes the buffered text to disk and releases the file.
            xmlWriter.Flush();
            xmlWriter.Close();
        }

        /// <summary>
        /// Writes one Element per item, in Items order. Optional text fields are written only when
        /// non-empty, so an empty string reads back as the DCItem default. Visible and IsBlock are
        /// always written, and IsTechnicalBlock only when true, so a missing tag reads back as the
        /// default.
        /// </summary>
        void SaveItems(XmlDocument xmlDoc, XmlElement parent)
        {
            XmlElement elementsElement = AddTag(xmlDoc, parent, "Elements", "");
            XmlElement elementSingle;
            foreach (DCItem item in Items)
            {

                elementSingle = AddTag(xmlDoc, elementsElement, "Element", "");
                AddAttribute(xmlDoc, elementSingle, "ID", item.ItemId.ToString());
                // The Name attribute is only for people reading the file. Load ignores it and
                // takes the name from the Name child.
                AddAttribute(xmlDoc, elementSingle, "MinecraftID", item.MinecraftId);
                AddAttribute(xmlDoc, elementSingle, "Name", item.Name);
                AddAttribute(xmlDoc, elementSingle, "DataValue", item.DataValue.ToString());
                AddAttribute(xmlDoc, elementSingle, "DataValueLow", item.DataValueLow.ToString());
                AddAttribute(xmlDoc, elementSingle, "DataValueHigh", item.DataValueHigh.ToString());
                // Same pattern as the ParseExact calls in Load. Fractions of a second are lost on
                // the round trip.
                AddAttribute(xmlDoc, elementSingle, "CreatedDateTime", item.CreatedDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                AddAttribute(xmlDoc, elementSingle, "ModifiedDateTime", item.ModifiedDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                AddAttribute(xmlDoc, elementSingle, "ServerVersion", item.ServerVersion.ToString());

                AddTag(xmlDoc, elementSingle, "Name", item.Name);
                if (!string.IsNullOrEmpty(item.LabelKey))
                    AddTag(xmlDoc, elementSingle, "LabelKey", item.LabelKey);
                if (!string.IsNullOrEmpty(item.Requirements))
                    AddTag(xmlDoc, elementSingle, "Requirements", item.Requirements);
                if (!string.IsNullOrEmpty(item.Physics))
                    AddTag(xmlDoc, elementSingle, "Physics", item.Physics);
                if (!string.IsNullOrEmpty(item.Transparency))
                    AddTag(xmlDoc, elementSingle, "Transparency", item.Transparency);
                if (!string.IsNullOrEmpty(item.Luminance))
                    AddTag(xmlDoc, elementSingle, "Luminance", item.Luminance);
                if (!string.IsNullOrEmpty(item.BlastResistance))
                    AddTag(xmlDoc, elementSingle, "BlastResistance", item.BlastResistance);
                if (!string.IsNullOrEmpty(item.Hardness))
                    AddTag(xmlDoc, elementSingle, "Hardness", item.Hardness);
                if (!string.IsNullOrEmpty(item.Tool))
                    AddTag(xmlDoc, elementSingle, "Tool", item.Tool);
                if (!string.IsNullOrEmpty(item.Renewable))
                    AddTag(xmlDoc, elementSingle, "Renewable", item.Renewable);
                if (!string.IsNullOrEmpty(item.Stackable))
                    AddTag(xmlDoc, elementSingle, "Stackable", item.Stackable);
                if (!string.IsNullOrEmpty(item.Flammable))
                    AddTag(xmlDoc, elementSingle, "Flammable", item.Flammable);
                if (!string.IsNullOrEmpty(item.Availability))
                    AddTag(xmlDoc, elementSingle, "Availability", item.Availability);
                if (!string.IsNullOrEmpty(item.ExperienceGeneral))
                    AddTag(xmlDoc, elementSingle, "ExperienceGeneral", item.ExperienceGeneral);
                if (!string.IsNullOrEmpty(item.ExperienceKill))
                    AddTag(xmlDoc, elementSingle, "ExperienceKill", item.ExperienceKill);
                if (!string.IsNullOrEmpty(item.ExperienceTrade))
                    AddTag(xmlDoc, elementSingle, "ExperienceTrade", item.ExperienceTrade);
                if (!string.IsNullOrEmpty(item.ExperienceTradeWillingy))
                    AddTag(xmlDoc, elementSingle, "ExperienceTradeWillingy", item.ExperienceTradeWillingy);
                if (!string.IsNullOrEmpty(item.ExperienceBreeding))
                    AddTag(xmlDoc, elementSingle, "ExperienceBreeding", item.ExperienceBreeding);
                if (!string.IsNullOrEmpty(item.ExperienceThrown))
                    AddTag(xmlDoc, elementSingle, "ExperienceThrown", item.ExperienceThrown);
                if (!string.IsNullOrEmpty(item.ExperienceSmelted))
                    AddTag(xmlDoc, elementSingle, "ExperienceSmelted", item.ExperienceSmelted);
                if (!string.IsNullOrEmpty(item.ExperienceMining))
                    AddTag(xmlDoc, elementSingle, "ExperienceMining", item.ExperienceMining);
                if (!string.IsNullOrEmpty(item.ExperienceCooked))
                    AddTag(xmlDoc, elementSingle, "ExperienceCooked", item.ExperienceCooked);
                if (!string.IsNullOrEmpty(item.Drops))
                    AddTag(xmlDoc, elementSingle, "Drops", item.Drops);
                if (!string.IsNullOrEmpty(item.FirstAppearance))
                    AddTag(xmlDoc, elementSingle, "FirstAppearance", item.FirstAppearance);
                if (!string.IsNullOrEmpty(item.FlowSpeed))
                    AddTag(xmlDoc, elementSingle, "FlowSpeed", item.FlowSpeed);
                if (!string.IsNullOrEmpty(item.PlayerMovementSpeed))
                    AddTag(xmlDoc, elementSingle, "PlayerMovementSpeed", item.PlayerMovementSpeed);
                if (!string.IsNullOrEmpty(item.Restores))
                    AddTag(xmlDoc, elementSingle, "Restores", item.Restores);
                if (!string.IsNullOrEmpty(item.Cookable))
                    AddTag(xmlDoc, elementSingle, "Cookable", item.Cookable);
                if (!string.IsNullOrEmpty(item.Durability))
                    AddTag(xmlDoc, elementSingle, "Durability", item.Durability);
                if (!string.IsNullOrEmpty(item.NetworkId))
                    AddTag(xmlDoc, elementSingle, "NetworkId", item.NetworkId);
                if (!string.IsNullOrEmpty(item.SavegameId))
                    AddTag(xmlDoc, elementSingle, "SavegameId", item.SavegameId);
                if (!string.IsNullOrEmpty(item.HealthPoints))
                    AddTag(xmlDoc, elementSingle, "HealthPoints", item.HealthPoints);
                if (!string.IsNullOrEmpty(item.ArmorPoints))
                    AddTag(xmlDoc, elementSingle, "ArmorPoints", item.ArmorPoints);
                if (!string.IsNullOrEmpty(item.AttackStrength))
                    AddTag(xmlDoc, elementSingle, "AttackStrength", item.AttackStrength);
                if (!string.IsNullOrEmpty(item.Spawn))
                    AddTag(xmlDoc, elementSingle, "Spawn", item.Spawn);
                if (!string.IsNullOrEmpty(item.ScorePoints))
                    AddTag(xmlDoc, elementSingle, "ScorePoints", item.ScorePoints);
                if (!string.IsNullOrEmpty(item.Effects))
                    AddTag(xmlDoc, elementSingle, "Effects", item.Effects);
                if (!string.IsNullOrEmpty(item.Type))
                    AddTag(xmlDoc, elementSingle, "Type", item.Type);
                if (!string.IsNullOrEmpty(item.EntityType))
                    AddTag(xmlDoc, elementSingle, "EntityType", item.EntityType.ToString());
                if (!string.IsNullOrEmpty(item.ItemName))
                    AddTag(xmlDoc, elementSingle, "ItemName", item.ItemName);
                if (!string.IsNullOrEmpty(item.BlockEntityID))
                    AddTag(xmlDoc, elementSingle, "BlockEntityID", item.BlockEntityID);
                if (!string.IsNullOrEmpty(item.Duration))
                    AddTag(xmlDoc, elementSingle, "Duration", item.Duration);
                if (!string.IsNullOrEmpty(item.Effect))
                    AddTag(xmlDoc, elementSingle, "Effect", item.Effect);
                if (!string.IsNullOrEmpty(item.Redirect))
                    AddTag(xmlDoc, elementSingle, "Redirect", item.Redirect);
                // Visible is written for every item, so Load always finds it and overrides
                // DCItem's starting value.
                AddTag(xmlDoc, elementSingle, "Visible", item.Visible.ToString());

                if (!string.IsNullOrEmpty(item.Category))
                    AddTag(xmlDoc, elementSingle, "Category", item.Category.ToString());
                
                if (!string.IsNullOrEmpty(item.WikiLink))
                    AddTag(xmlDoc, elementSingle, "WikiLink", item.WikiLink);
                if (!string.IsNullOrEmpty(item.IconImageId))
                    AddTag(xmlDoc, elementSingle, "IconImageId", item.IconImageId.ToString());
                AddTag(xmlDoc, elementSingle, "IsBlock", item.IsBlock.ToString());
                if (item.IsTechnicalBlock)
                    AddTag(xmlDoc, elementSingle, "IsTechnicalBlock", item.IsTechnicalBlock.ToString());
                // When StatusColor is empty it is omitted, and Load then sets White. An empty
                // color therefore becomes White after a reload.
                if (!string.IsNullOrEmpty(item.StatusColor))
                AddTag(xmlDoc, elementSingle, "StatusColor", item.StatusColor);
                if (!string.IsNullOrEmpty(item.Comment))
                    AddTag(xmlDoc, elementSingle, "Comment", item.Comment);
                if (!string.IsNullOrEmpty(item.ImageSmallFileName))
                    AddTag(xmlDoc, elementSingle, "ImageSmallFileName", item.ImageSmallFileName.ToString());
                if (!string.IsNullOrEmpty(item.ImageNormalFileName))
                    AddTag(xmlDoc, elementSingle, "ImageNormalFileName", item.ImageNormalFileName.ToString());
                if (!string.IsNullOrEmpty(item.ImageLargeFileName))
                    AddTag(xmlDoc, elementSingle, "ImageLargeFileName", item.ImageLargeFileName.ToString());

                // Load picks children by name, so writing properties and drops after the plain
                // fields only affects how the file reads.
                SaveProperties(xmlDoc, elementSingle, item);
                SaveDropItems(xmlDoc, elementSingle, item);
            }
        }

        /// <summary>
        /// Writes no DropItems element when an item has no drops, which Load treats as an empty
        /// list. Each drop is identified by its item's Guid, which LoadDropItems resolves back to
        /// an item.
        /// </summary>
        void SaveDropItems(XmlDocument xmlDoc, XmlElement parent, DCItem item)
        {
            if (item.DropItems.Count == 0)
                return;
            XmlElement dropItemsElement = AddTag(xmlDoc, parent, "DropItems", "");
            XmlElement xmlElement;
            foreach (DCDropItem dropItem in item.DropItems)
            {
                xmlElement = AddTag(xmlDoc, dropItemsElement, "DropItem", "");
                // Quantity is always written. Name is for people reading the file and is ignored
                // on load.
                AddAttribute(xmlDoc, xmlElement, "ID", dropItem.Item.ItemId.ToString());
                AddTag(xmlDoc, xmlElement, "Name", dropItem.Item.Name);
                AddTag(xmlDoc, xmlElement, "Quantity", dropItem.Quantity.ToString());
                // A QuantityTo of zero or less is omitted, and Load then leaves the field at its
                // default.
                if(dropItem.QuantityTo>0)
                    AddTag(xmlDoc, xmlElement, "QuantityTo", dropItem.QuantityTo.ToString());
                if (!string.IsNullOrEmpty(dropItem.Note))
                    AddTag(xmlDoc, xmlElement, "Note", dropItem.Note);
            }
        }

        /// <summary>
        /// Writes each property's Value as element text and its Name as an attribute, the shape
        /// LoadProperties reads back.
        /// </summary>
        void SaveProperties(XmlDocument xmlDoc, XmlElement parent, DCItem item)
        {
            if (item.Properties.Count == 0)
                return;
            XmlElement propertiesElement = AddTag(xmlDoc, parent, "Properties", "");
            XmlElement xmlProperty;
            foreach (DCProperty property in item.Properties)
            {
                xmlProperty = AddTag(xmlDoc, propertiesElement, "Property", property.Value);
                AddAttribute(xmlDoc, xmlProperty, "Name", property.Name);
            }
        }

        /// <summary>
        /// Writes each recipe with the RecipeType attribute that LoadRecipes reads first, then
        /// Index and Shapeless. The output slot goes under OutputItem as SlotId 0, and each filled
        /// input slot goes under InputItems as SlotId i + 1.
        /// </summary>
        void SaveRecipes(XmlDocument xmlDoc, XmlElement parent)
        {
            XmlElement recipesElement = AddTag(xmlDoc, parent, "Recipes", "");
            XmlElement xmlElement, itemsEle, slotEle, inputItemsElement;
            DCRecipeItem recipeItem;
            DCRecipeItemSlot recipeItemSlot;
            foreach (DCRecipe recipe in Recipes)
            {
                xmlElement = AddTag(xmlDoc, recipesElement, "Recipe", "");
                // The enum is written by its name, which Enum.Parse in LoadRecipes turns back into
                // the value.
                AddAttribute(xmlDoc, xmlElement, "RecipeType", recipe.RecipeType.ToString());
                AddAttribute(xmlDoc, xmlElement, "ID", recipe.RecipeId.ToString());
                AddAttribute(xmlDoc, xmlElement, "CreatedDateTime", recipe.CreatedDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                AddAttribute(xmlDoc, xmlElement, "ModifiedDateTime", recipe.ModifiedDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                AddAttribute(xmlDoc, xmlElement, "ServerVersion", recipe.ServerVersion.ToString());

                AddTag(xmlDoc, xmlElement, "Index", recipe.Index.ToString());
                AddTag(xmlDoc, xmlElement, "Shapeless", recipe.Shapeless.ToString());

                itemsEle = AddTag(xmlDoc, xmlElement, "OutputItem", "");
                // LoadRecipeItem resolves Item and ItemGroup tags the same way, so which of the
                // two names is written here does not change what is read back. The output slot
                // must hold a recipe item, since its ItemId is read on the next line.
                slotEle = AddTag(xmlDoc, itemsEle, recipe.OutputItemSlot.GetType() == typeof(DCItem) ? "Item" : "ItemGroup", "");
                AddAttribute(xmlDoc, slotEle, "ElementId", recipe.OutputItemSlot.RecipeItem.ItemId.ToString());
                AddAttribute(xmlDoc, slotEle, "SlotId", 0.ToString());
                // Quantity 1 is omitted because LoadRecipeItem defaults to 1. Every other value,
                // including 0, is written.
                if (recipe.OutputItemSlot.Quantity != 1)
                    AddAttribute(xmlDoc, slotEle, "Quantity", recipe.OutputItemSlot.Quantity.ToString());

                inputItemsElement = AddTag(xmlDoc, xmlElement, "InputItems", "");
                for (int i = 0; i < recipe.InputItemsSlot.Length; i++)
                {
                    recipeItemSlot = recipe.InputItemsSlot[i];
                    recipeItem = recipeItemSlot.RecipeItem;
                    // Empty input slots are skipped, and Load leaves them untouched, so gaps
                    // survive a round trip. Example: a filled slot at index 4 is written with
                    // SlotId 5 and read back into index 4.
                    if (recipeItem == null)
                        continue;
                    slotEle = AddTag(xmlDoc, inputItemsElement, recipeItem.GetType() == typeof(DCItem) ? "Item" : "ItemGroup", "");
                    AddAttribute(xmlDoc, slotEle, "ElementId", recipeItem.ItemId.ToString());
                    AddAttribute(xmlDoc, slotEle, "SlotId", (i + 1).ToString());
                    if (recipeItemSlot.Quantity != 1)
                        AddAttribute(xmlDoc, slotEle, "Quantity", recipeItemSlot.Quantity.ToString());
                }
            }
        }
        /// <summary>
        /// Writes only the group entries of RecipeItems. Item wrappers are left out because AddItem
        /// recreates them on load. Load resolves a nested group only if it was written earlier, so
        /// a group must sit in RecipeItems after every group it contains.
        /// </summary>
        void SaveRecipeItemGroups(XmlDocument xmlDoc, XmlElement parent)
        {
            XmlElement groupsElement = AddTag(xmlDoc, parent, "RecipeItemGroups", "");
            DCRecipeItem_ItemGroup recipeItemGroup;
            XmlElement xmlElement, itemListElement, itemEle;
            foreach (DCRecipeItem recipeItem in RecipeItems)
            {
                if (recipeItem is DCRecipeItem_ItemGroup)
                {
                    recipeItemGroup = recipeItem as DCRecipeItem_ItemGroup;

                    xmlElement = AddTag(xmlDoc, groupsElement, "RecipeItemGroup", "");
                    AddAttribute(xmlDoc, xmlElement, "ID", recipeItem.ItemId.ToString());
                    AddAttribute(xmlDoc, xmlElement, "CreatedDateTime", recipeItem.CreatedDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    AddAttribute(xmlDoc, xmlElement, "ModifiedDateTime", recipeItem.ModifiedDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    AddAttribute(xmlDoc, xmlElement, "ServerVersion", recipeItem.ServerVersion.ToString());


                    AddTag(xmlDoc, xmlElement, "Index", recipeItem.Index.ToString());
                    AddTag(xmlDoc, xmlElement, "Name", recipeItem.Name.ToString());
                    // HideOnRecipes is written only when true, and Load then reads a missing tag
                    // as the group's default.
                    if (recipeItem.HideOnRecipes)
                        AddTag(xmlDoc, xmlElement, "HideOnRecipes", recipeItem.HideOnRecipes.ToString());
                    // Both image names are written for every group, even when empty.
                    AddTag(xmlDoc, xmlElement, "ImageSmallFileName", recipeItem.ImageSmallFileName.ToString());
                    AddTag(xmlDoc, xmlElement, "ImageNormalFileName", recipeItem.ImageNormalFileName.ToString());

                    itemListElement = AddTag(xmlDoc, xmlElement, "ItemList", "");
                    foreach (DCRecipeItem recipeItemChild in recipeItemGroup.RecipeItems)
                    {
                        // Members are written by ElementId, with a Name for people reading the
                        // file. HideOnRecipes is added only when the member's own flag is true,
                        // and LoadRecipeItemGroupItem sets it back on that shared object.
                        itemEle = AddTag(xmlDoc, itemListElement, recipeItemChild.GetType() == typeof(DCItem) ? "Item" : "ItemGroup", "");
                        AddAttribute(xmlDoc, itemEle, "ElementId", recipeItemChild.ItemId.ToString());
                        AddAttribute(xmlDoc, itemEle, "Name", recipeItemChild.Name);
                        if (recipeItemChild.HideOnRecipes)
                            AddAttribute(xmlDoc, itemEle, "HideOnRecipes", recipeItemChild.HideOnRecipes.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Creates a child element, sets its text and appends it. InnerText escapes markup
        /// characters, so values are stored as plain text, and an empty value gives an element with
        /// no content.
        /// </summary>
        XmlElement AddTag(XmlDocument xmlDoc, XmlElement parentElement, string name, string value)
        {
            XmlElement el = xmlDoc.CreateElement(name);
            el.InnerText = value;

            parentElement.AppendChild(el);

            return el;
        }
        /// <summary>
        /// Creates and appends one attribute. Appending a second attribute with the same name to
        /// one element replaces the first.
        /// </summary>
        XmlAttribute AddAttribute(XmlDocument xmlDoc, XmlElement parentElement, string name, string value)
        {
            XmlAttribute at = xmlDoc.CreateAttribute(name);
            at.Value = value;

            parentElement.Attributes.Append(at);

            return at;

        }
        #endregion



        #region Create
        /// <summary>
        /// Add new recipe
        /// </summary>
        /// <remarks>
        /// Item has to be added first, by calling AddItem(DCItem dcItem)
        /// </remarks>
        public void AddRecipe(DCRecipe recipe)
        {
            // A new RecipeId is always assigned, replacing any value the caller set.
            recipe.RecipeId = Guid.NewGuid();
            recipe.CreatedDateTime = DateTime.Now;
            // An Index of 0 means unassigned and becomes one more than the largest Index present.
            // Example: indexes 3, 7 and 5 give 8, and an empty list gives 1. The recipe is
            // appended without re-sorting, so a caller-chosen Index may leave the list out of
            // order.
            if (recipe.Index == 0)
            {
                int index = 0;
                foreach (DCRecipe item in Recipes)
                    index = Math.Max(item.Index, index);
                recipe.Index = index + 1;
            }
            Recipes.Add(recipe);
            RecipeDictionary.Add(recipe.RecipeId, recipe);
        }
        /// <summary>
        /// Add/Create new Item
        /// </summary>
        public DCItem CreateElement()
        {
            // Creates, names and registers a blank item and returns it. New items get StatusColor
            // Orange, while items loaded without a color get White.
            DCItem new_DCItem = new DCItem();
            new_DCItem.CreatedDateTime = DateTime.Now;
            new_DCItem.ModifiedDateTime = DateTime.Now;
            new_DCItem.ServerVersion = 0;
            new_DCItem.StatusColor = "Orange";

            new_DCItem.ItemId = Guid.NewGuid();
            new_DCItem.DataValue = 0;
            new_DCItem.DataValueLow = 0;
            new_DCItem.DataValueHigh = 0;

            string format_NewElementName = "NewItem{0}";
            string new_ElementName = "";
            bool foundMatch = true;
            // Candidates are NewItem, NewItem1, NewItem2 and so on, each compared
            // case-insensitively with every existing name. Trying Items.Count + 1 candidates
            // always finds a free one, since there are only Items.Count names. Example: with
            // NewItem and newitem1 present, the result is NewItem2.
            for (int i = 0; i <= Items.Count; i++)
            {
                // The string array is passed as the params object array of string.Format, so its
                // single element fills {0}. Index 0 uses an empty string to give plain NewItem.
                new_ElementName = string.Format(format_NewElementName, new string[] { i == 0 ? "" : i.ToString() });
                foundMatch = false;
                foreach (DCItem ElementItem in Items)
                {
                    if (ElementItem.Name.ToLower().Equals(new_ElementName.ToLower()))
                    {
                        foundMatch = true;
                        break;
                    }
                }

                if (!foundMatch)
                {
                    break;
                }
            }

            new_DCItem.Name = new_ElementName;
            // AddItem also creates the recipe-item wrapper, so the new item can be placed in
            // recipes and groups straight away.
            AddItem(new_DCItem);


            return new_DCItem;
        }
        
        /// <summary>
        /// Add new Item to dictionary and list
        /// </summary>
        public void AddItem(DCItem dcItem)
        {
            // Every item goes into both Items and ItemDictionary, and a repeated ItemId throws
            // from the dictionary add.
            Items.Add(dcItem);
            ItemDictionary.Add(dcItem.ItemId, dcItem);

            
            if (!dcItem.IsTechnicalBlock)
            {
                if (!string.IsNullOrEmpty(dcItem.MinecraftId) && !dcItem.IsTechnicalBlock && !MinecraftIdToItemDictionary.ContainsKey(dcItem.MinecraftId))
                    MinecraftIdToItemDictionary.Add(dcItem.MinecraftId, dcItem);
            }

            //create recipe item for item
            DCRecipeItem recipeItem = new DCRecipeItem_Item(dcItem);
            // Every item gets a DCRecipeItem_Item wrapper, registered under the wrapper's own
            // ItemId. Recipe slots and group lists refer to items only through these wrappers.
            RecipeItems.Add(recipeItem);
            RecipeItemDictionary.Add(recipeItem.ItemId, recipeItem);

        }

        /// <summary>
        /// Registers a group in the list and the dictionary without checking its name. A second
        /// group with an existing name is kept alongside the first, and RegisteredGroupOr returns
        /// whichever comes earlier in RecipeItems.
        /// </summary>
        public void AddRecipeItemGroup(DCRecipeItem_ItemGroup recipeItemGroup)
        {
            RecipeItems.Add(recipeItemGroup);
            RecipeItemDictionary.Add(recipeItemGroup.ItemId, recipeItemGroup);
        }
        #endregion
    }
}
