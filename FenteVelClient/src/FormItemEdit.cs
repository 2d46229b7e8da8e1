/*
 * Edits one UCItem in a modal dialog. FormItemEdit_Load copies the item's fields into the
 * controls. It also fills each combo box's drop-down with the distinct non-empty values that other
 * items in ItemList already use, and builds the recipe list and the searchable item selector.
 * btnOK_Click writes every control back into Item, including the image file names and the
 * drop-item rows. Drop items are cloned into grid rows on load, so grid edits reach Item only
 * through OK. Recipe edits change the Recipes list, and deletions made from the context menu are
 * also recorded in DeleteRecipes. Item and ItemList must be set before the form loads, because
 * both are read without null checks, while RecipeItems may be null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenteVel.XmlData;
using FenteVel.Client.UserInterface;
using System.Drawing;
using System.IO;
using System.Linq;

namespace FenteVel.Client
{
    public partial class FormItemEdit : Form
    {
        /// <summary>
        /// Placeholder shown in an empty note cell of the drop-item grid; dgvDropItems_CellEndEdit
        /// turns it back into an empty note so it is never stored.
        /// </summary>
        public const string EnterNoteNote = "<Enter note>";

        /// <summary>
        /// The record being edited; it is read on load, written on OK, and a few handlers (icon
        /// picking, use-as-template) change it directly before OK.
        /// </summary>
        public UCItem Item { get; set; }
        /// <summary>
        /// All known items; used to collect suggestion values for the combo boxes and to count
        /// status colors in btnStatus_Click.
        /// </summary>
        public UCItemCollection ItemList { get; set; }
        /// <summary>
        /// Source for the selector list on the right; when it is null the selector stays empty.
        /// </summary>
        public UCRecipeItemCollection RecipeItems { get; set; }
        /// <summary>
        /// Recipes shown below the three fixed "Create new" rows; adding, saving and deleting in
        /// this form change this list in place.
        /// </summary>
        public List<UCRecipe> Recipes { get; set; }
        /// <summary>
        /// Recipes removed through the context menu, so whoever opens the form can see what was
        /// deleted; it is recreated on every load.
        /// </summary>
        public List<UCRecipe> DeleteRecipes { get; set; }

        /// <summary>
        /// Drag cursor built from the dragged item's image in lvwSelector_MouseDown and applied in
        /// lvwSelector_GiveFeedback; null until the first drag starts.
        /// </summary>
        private Cursor DragCursorMove = null;

        public FormItemEdit()
        {
            InitializeComponent();
            // Recipes is created here, before Load, so that a caller can assign or fill it before
            // showing the form.
            Recipes = new List<UCRecipe>();
        }

        /// <summary>
        /// Full path of the small icon chosen in the file dialog, or the stored file name from
        /// Item; btnOK_Click copies the image only when this is non-empty.
        /// </summary>
        private string ImageSmallFilename { get; set; }
        private string ImageNormalFilename { get; set; }
        private string ImageLargeFilename { get; set; }

        #region Init

        /// <summary>
        /// Load handler: copies Item into the controls, clones its drop items into the grid, builds
        /// the suggestion lists from ItemList, and then builds the recipe and selector lists.
        /// </summary>
        private void FormItemEdit_Load(object sender, EventArgs e)
        {
            // Layout is suspended while many controls are filled, and resumed at the end of this
            // method.
            SuspendLayout();

            DeleteRecipes = new List<UCRecipe>();

            // The recipe list shares the application-wide 16 px image list, so images keyed by
            // item name in RefreshCraftingRecipes are cached across forms.
            lvwRecipes.SmallImageList = ImageLists.ImageListx16;

            // Each icon picker opens in its own folder from the XML data settings.
            ofdOpenSmallImage.InitialDirectory = XmlData.Data.ImageSmallPath;
            ofdOpenNormalImage.InitialDirectory = XmlData.Data.ImageNormalPath;
            ofdOpenLargeImage.InitialDirectory = XmlData.Data.ImageLargePath;

            txtName.Text = Item.Name;
            cboItemName.Text = Item.ItemName;
            cboLabelKey.Text = Item.LabelKey;
            cboWikiName.Text = Item.WikiLink;
            cboType.Text = Item.Type;
            // The data value is edited as two separate numbers, low and high, which btnOK_Click
            // combines again.
            txtDataValue.Text = Item.DataValueLow.ToString();
            txtSubDataValue.Text = Item.DataValueHigh.ToString();
            cboRequirements.Text = Item.Requirements;
            cboPhysics.Text = Item.Physics;
            cboTransparency.Text = Item.Transparency;
            cboLuminance.Text = Item.Luminance;
            cboBlastResistance.Text = Item.BlastResistance;
            cboHardness.Text = Item.Hardness;
            cboTool.Text = Item.Tool;
            cboRenewable.Text = Item.Renewable;
            cboStackable.Text = Item.Stackable;
            cboFlammable.Text = Item.Flammable;
            cboAvailability.Text = Item.Availability;
            cboFirstAppearance.Text = Item.FirstAppearance;
            txtExperienceGeneral.Text = Item.ExperienceGeneral;
            txtExperienceKill.Text = Item.ExperienceKill;
            txtExperienceTrade.Text = Item.ExperienceTrade;
            txtExperienceTradeWillingly.Text = Item.ExperienceTradeWillingy;
            txtExperienceBreeding.Text = Item.ExperienceBreeding;
            txtExperienceThrown.Text = Item.ExperienceThrown;
            txtExperienceSmelted.Text = Item.ExperienceSmelted;
            txtExperienceMining.Text = Item.ExperienceMining;
            txtExperienceCooked.Text = Item.ExperienceCooked;
            cboDrops.Text = Item.Drops;
            cboCategory.Text = Item.Category;
            cboBlockEntityId.Text = Item.BlockEntityID;
            cboDuration.Text = Item.Duration;
            cboEffect.Text = Item.Effect;
            cboColor.Text = Item.StatusColor;
            cbxIsBlock.Checked = Item.IsBlock;
            chxIsTechnicalBlock.Checked = Item.IsTechnicalBlock;
            cbxVisible.Checked = Item.Visible;
            txtComment.Text = Item.Comment;
            cboFlowSpeed.Text = Item.FlowSpeed;
            cboPlayerMovementSpeed.Text = Item.PlayerMovementSpeed;
            cboDurability.Text = Item.Durability;
            cboRestores.Text = Item.Restores;
            cboCookable.Text = Item.Cookable;
            cboDurability.Text = Item.Durability;
            cboNetworkId.Text = Item.NetworkId;
            cboSavegameId.Text = Item.SavegameId;
            cboHealthPoints.Text = Item.HealthPoints;
            cboArmorPoints.Text = Item.ArmorPoints;
            cboAttackStrength.Text = Item.AttackStrength;
            cboSpawn.Text = Item.Spawn;
            cboScorePoints.Text = Item.ScorePoints;
            cboEntityType.Text = Item.EntityType;
            cboMinecraftId.Text = Item.MinecraftId;   

            // A red background marks an icon for which the item uses a fallback image; picking a
            // new file resets it to the control color.
            pbxSmallIcon.Image = Item.ImageSmall;
            if (Item.ImageSmallUseFallBackImage) pbxSmallIcon.BackColor = Color.Red;
            
            pbxNormalIcon.Image = Item.ImageNormal;
            if (Item.ImageNormalUseFallBackImage) pbxNormalIcon.BackColor = Color.Red;

            pbxLargeIcon.Image = Item.ImageLarge;
            if (Item.ImageLargeUseFallBackImage) pbxLargeIcon.BackColor = Color.Red;

            // The stored file names are kept so that OK still writes the images back when the user
            // did not pick a new file.
            ImageSmallFilename = Item.ImageSmallFileName;
            ImageNormalFilename = Item.ImageNormalFileName;
            ImageLargeFilename = Item.ImageLargeFileName;

            foreach (var dropItem in Item.DropItems)
            {
                // Each drop item is cloned, so changing quantities or notes in the grid leaves
                // Item.DropItems untouched if the dialog is cancelled.
                AddDropItem(dropItem.Clone());
            }

            // One set per combo box; the sets remove duplicates so every suggestion appears once.
            HashSet<string> categories = new HashSet<string>();
            HashSet<string> tools = new HashSet<string>();
            HashSet<string> firstAppearance = new HashSet<string>();
            HashSet<string> types = new HashSet<string>();
            HashSet<string> requirements = new HashSet<string>();
            HashSet<string> physics = new HashSet<string>();
            HashSet<string> transparency = new HashSet<string>();
            HashSet<string> luminances = new HashSet<string>();
            HashSet<string> blastResistances = new HashSet<string>();
            HashSet<string> hardnesses = new HashSet<string>();
            HashSet<string> renewables = new HashSet<string>();
            HashSet<string> stackables = new HashSet<string>();
            HashSet<string> flammables = new HashSet<string>();
            HashSet<string> availabilities = new HashSet<string>();
            HashSet<string> statuses = new HashSet<string>();
            HashSet<string> flowSpeeds = new HashSet<string>();
            HashSet<string> playerMovementSpeeds = new HashSet<string>();
            HashSet<string> drops = new HashSet<string>();
            HashSet<string> blockEntityIds = new HashSet<string>();
            HashSet<string> durations = new HashSet<string>();
            HashSet<string> effects = new HashSet<string>();
            HashSet<string> itemNames = new HashSet<string>();
            HashSet<string> wikiNames = new HashSet<string>();
            HashSet<string> labelKeys = new HashSet<string>();
            HashSet<string> durabilities = new HashSet<string>();
            HashSet<string> restores = new HashSet<string>();
            HashSet<string> cookables = new HashSet<string>();
            HashSet<string> networkIds = new HashSet<string>();
            HashSet<string> savegameIds = new HashSet<string>();
            HashSet<string> healthPoints = new HashSet<string>();
            HashSet<string> armors = new HashSet<string>();
            HashSet<string> attacks = new HashSet<string>();
            HashSet<string> spawns = new HashSet<string>();
            HashSet<string> scores = new HashSet<string>();
            HashSet<string> entityTypes = new HashSet<string>();

            HashSet<string> minecraftIds = new HashSet<string>();
            
            // Gathers every distinct non-empty value per field across all items; these become the
            // drop-down suggestions, while the text boxes stay free to hold any value.
            foreach (var item in ItemList)
            {
                CheckValue(itemNames, item.ItemName);
                CheckValue(wikiNames, item.WikiLink);
                CheckValue(labelKeys, item.LabelKey);
                CheckValue(categories, item.Category);
                CheckValue(tools, item.Tool);
                CheckValue(firstAppearance, item.FirstAppearance);
                CheckValue(types, item.Type);
                CheckValue(requirements, item.Requirements);
                CheckValue(physics, item.Physics);
                CheckValue(transparency, item.Transparency);
                CheckValue(luminances, item.Luminance);
                CheckValue(blastResistances, item.BlastResistance);
                CheckValue(hardnesses, item.Hardness);
                CheckValue(renewables, item.Renewable);
                CheckValue(stackables, item.Stackable);
                CheckValue(flammables, item.Flammable);
                CheckValue(availabilities, item.Availability);
                CheckValue(statuses, item.StatusColor);
                CheckValue(flowSpeeds, item.FlowSpeed);
                CheckValue(playerMovementSpeeds, item.PlayerMovementSpeed);
                CheckValue(drops, item.Drops);
                CheckValue(blockEntityIds, item.BlockEntityID);
                CheckValue(effects, item.Effect);
                CheckValue(durations, item.Duration);
                CheckValue(durabilities, item.Durability);
                CheckValue(restores, item.Restores);
                CheckValue(cookables, item.Cookable);
                CheckValue(networkIds, item.NetworkId);
                CheckValue(savegameIds, item.SavegameId);
                CheckValue(healthPoints, item.HealthPoints);
                CheckValue(armors, item.ArmorPoints);
                CheckValue(attacks, item.AttackStrength);
                CheckValue(spawns, item.Spawn);
                CheckValue(scores, item.ScorePoints);
                CheckValue(entityTypes, item.EntityType);
                CheckValue(minecraftIds, item.MinecraftId);
            }

            // Each combo box gets its sorted suggestions; the Text values set above stay what is
            // shown.
            InitComboBox(cboWikiName, wikiNames);
            InitComboBox(cboItemName, itemNames);
            InitComboBox(cboLabelKey, labelKeys);
            InitComboBox(cboCategory, categories);
            InitComboBox(cboTool, tools);
            InitComboBox(cboFirstAppearance, firstAppearance);
            InitComboBox(cboType, types);
            InitComboBox(cboRequirements, requirements);
            InitComboBox(cboPhysics, physics);
            InitComboBox(cboTransparency, transparency);
            InitComboBox(cboLuminance, luminances);
            InitComboBox(cboRenewable, renewables);
            InitComboBox(cboStackable, stackables);
            InitComboBox(cboFlammable, flammables);
            InitComboBox(cboAvailability, availabilities);
            InitComboBox(cboDurability, durabilities);
            InitComboBox(cboRestores, restores);
            InitComboBox(cboCookable, cookables);
            InitComboBox(cboNetworkId, networkIds);
            InitComboBox(cboSavegameId, savegameIds);
            InitComboBox(cboHealthPoints, healthPoints);
            InitComboBox(cboArmorPoints, armors);
            InitComboBox(cboAttackStrength, attacks);
            InitComboBox(cboSpawn, spawns);
            InitComboBox(cboScorePoints, scores);
            InitComboBox(cboBlockEntityId, blockEntityIds);
            InitComboBox(cboDuration, durations);
            InitComboBox(cboEffect, effects);
            InitComboBox(cboEntityType, entityTypes);
            InitComboBox(cboDrops, drops);
            InitComboBox(cboBlastResistance, blastResistances);
            InitComboBox(cboColor, statuses);
            InitComboBox(cboFlowSpeed, flowSpeeds);
            InitComboBox(cboPlayerMovementSpeed, playerMovementSpeeds);
            InitComboBox(cboMinecraftId, minecraftIds);

            lvwSelector.LargeImageList = ImageLists.ImageListx32;
            
            // The recipe editor panel stays hidden until a row in the recipe list is selected.
            pnlCraftingRecipe.Visible = false;

            RefreshCraftingRecipes();
            RefreshSelectorBox();

            ResumeLayout();
        }

        /// <summary>
        /// Adds value to set unless it is null or empty; HashSet.Add alone would ignore duplicates,
        /// so the Contains check only skips a second lookup.
        /// </summary>
        private void CheckValue(HashSet<string> set, string value)
        {
            if (!string.IsNullOrEmpty(value) && !set.Contains(value))
            {
                set.Add(value);
            }
        }

        /// <summary>
        /// Sorts the values with string.CompareTo, which is culture-aware, and adds them to the
        /// combo box in one AddRange call. With an empty set nothing is added.
        /// </summary>
        private void InitComboBox(ComboBox comboBox, HashSet<string> elements)
        {
            List<string> l = elements.ToList();
            l.Sort((x, y) => x.CompareTo(y));

            string[] items = new string[l.Count];
            for (int i = 0; i < l.Count; i++)
                items[i] = l[i];
            comboBox.Items.AddRange(items);
        }

        /// <summary>
        /// Rebuilds the recipe list. The three "Create new" rows always take indices 0, 1 and 2 and
        /// have no Tag; lvwRecipes_SelectedIndexChanged and btnAdd_Click rely on that order. Each
        /// row below them has its UCRecipe in Tag.
        /// </summary>
        private void RefreshCraftingRecipes()
        {
            lvwRecipes.Items.Clear();

            var item = new ListViewItem("Create new crafting recipe");
            // The row text doubles as the image key, and the image is added to the shared list
            // only the first time that key is seen.
            if (!ImageLists.ImageListx16.Images.ContainsKey(item.Text))
                ImageLists.ImageListx16.Images.Add(item.Text, Properties.Resources._58_0);
            
            item.ImageKey = item.Text;
            lvwRecipes.Items.Add(item);
            
            item = new ListViewItem("Create new melting recipe");
            if (!ImageLists.ImageListx16.Images.ContainsKey(item.Text))
                ImageLists.ImageListx16.Images.Add(item.Text, Properties.Resources._62_0);
            
            item.ImageKey = item.Text;
            lvwRecipes.Items.Add(item);

            item = new ListViewItem("Create new brewing recipe");
            if (!ImageLists.ImageListx16.Images.ContainsKey(item.Text))
                ImageLists.ImageListx16.Images.Add(item.Text, Properties.Resources._379_0);

            item.ImageKey = item.Text;
            lvwRecipes.Items.Add(item);

            foreach (var recipe in Recipes)
            {
                // A recipe without an output item is listed as "No output" with no image, but it
                // still carries the recipe in Tag, so it can be selected and deleted.
                if (recipe.OutputItemSlot.RecipeItem == null)
                {
                    item = new ListViewItem("No output");
                    item.Tag = recipe;
                    lvwRecipes.Items.Add(item);
                }
                else
                {
                    item = new ListViewItem(recipe.OutputItemSlot.RecipeItem.Name);
                    // Output images are cached under the item's name, so two different items with
                    // the same name share the first image added.
                    if (!ImageLists.ImageListx16.Images.ContainsKey(recipe.OutputItemSlot.RecipeItem.Name))
                        ImageLists.ImageListx16.Images.Add(recipe.OutputItemSlot.RecipeItem.Name, recipe.OutputItemSlot.RecipeItem.ImageSmall);

                    item.ImageKey = recipe.OutputItemSlot.RecipeItem.Name;
                    item.Tag = recipe;
                    lvwRecipes.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Rebuilds the selector list from RecipeItems, filtered by the search box, and puts each
        /// UCRecipeItem in its row's Tag for dragging and use-as-template.
        /// </summary>
        private void RefreshSelectorBox()
        {
            lvwSelector.Items.Clear();

            if (RecipeItems != null)
            {
                ListViewItem listViewItem;

                int listedCount = 0;
                foreach (UCRecipeItem recipeItem in RecipeItems)
                {
                    // The item whose ItemId matches the edited item always passes the filter.
                    // Other items pass when the trimmed search text is empty or appears in the
                    // name, compared in lower case.
                    if (Item.ItemId == recipeItem.ItemId || ((txtSearch.Text.Trim() =="" || recipeItem.Name.ToLower().Contains(txtSearch.Text.Trim().ToLower()))))
                    {
                        // Caps the list: after 21 items (counts 0 to 20) have been added, later
                        // matches are listed only if the whole name equals the search text. For
                        // example, with search "stone" and 40 partial matches, the first 21 are
                        // shown plus any item named exactly "Stone".
                        if (listedCount > 20 && !recipeItem.Name.ToLower().Equals(txtSearch.Text.Trim().ToLower()))
                            continue;
                        listViewItem = new ListViewItem(recipeItem.NameBlock);
                        // Images are cached by NameBlock in the shared 32 px list, so the image of
                        // the first item with a given NameBlock is reused.
                        if (!ImageLists.ImageListx32.Images.ContainsKey(recipeItem.NameBlock))
                            ImageLists.ImageListx32.Images.Add(recipeItem.NameBlock, recipeItem.ImageNormal);

                        listViewItem.ImageKey = recipeItem.NameBlock;
                        listViewItem.Tag = recipeItem;
                        lvwSelector.Items.Add(listViewItem);
                        listedCount ++;
                    }
                }
            }
        } 
        #endregion

        #region Save
        /// <summary>
        /// OK handler: copies every control back into Item. The button's DialogResult is OK, so the
        /// form closes after this returns.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int dataValueLow = Item.DataValueLow;
            // int.TryParse sets the out value to 0 when parsing fails, so non-numeric text stores
            // 0 instead of keeping the previous value.
            int.TryParse(txtDataValue.Text, out dataValueLow);
            Item.DataValueLow = dataValueLow;

            int dataValueHigh = Item.DataValueHigh;
            int.TryParse(txtSubDataValue.Text, out dataValueHigh);
            Item.DataValueHigh = dataValueHigh;
            // The combined data value puts the high part in the upper 16 bits: high 2 and low 5
            // give (2 << 16) + 5 = 131077. Items with the same low value are told apart by the
            // high part.
            Item.DataValue = (dataValueHigh << 16) + dataValueLow;
            Item.LabelKey = cboLabelKey.Text;
            Item.Name = txtName.Text;
            Item.ItemName = cboItemName.Text;
            Item.WikiLink = cboWikiName.Text;
            Item.Type = cboType.Text;
            Item.Requirements = cboRequirements.Text;
            Item.Physics = cboPhysics.Text;
            Item.Transparency = cboTransparency.Text;
            Item.Luminance = cboLuminance.Text;
            Item.BlastResistance = cboBlastResistance.Text;
            Item.Hardness = cboHardness.Text;
            Item.Tool = cboTool.Text;
            Item.Renewable = cboRenewable.Text;
            Item.Stackable = cboStackable.Text;
            Item.Flammable = cboFlammable.Text;
            Item.Availability = cboAvailability.Text;
            Item.FirstAppearance = cboFirstAppearance.Text;
            Item.ExperienceGeneral = txtExperienceGeneral.Text;
            Item.ExperienceKill = txtExperienceKill.Text;
            Item.ExperienceTrade = txtExperienceTrade.Text;
            Item.ExperienceTradeWillingy = txtExperienceTradeWillingly.Text;
            Item.ExperienceBreeding = txtExperienceBreeding.Text;
            Item.ExperienceThrown = txtExperienceThrown.Text;
            Item.ExperienceSmelted = txtExperienceSmelted.Text;
            Item.ExperienceMining = txtExperienceMining.Text;
            Item.ExperienceCooked = txtExperienceCooked.Text;
            Item.Drops = cboDrops.Text;
            Item.BlockEntityID = cboBlockEntityId.Text;
            Item.Duration = cboDuration.Text;
            Item.Effect = cboEffect.Text;
            Item.Visible = cbxVisible.Checked;
            Item.Category = cboCategory.Text;
            Item.Comment = txtComment.Text;
            Item.IsBlock = cbxIsBlock.Checked;
            Item.IsTechnicalBlock = chxIsTechnicalBlock.Checked;
            Item.StatusColor = cboColor.Text;
            Item.FlowSpeed = cboFlowSpeed.Text;
            Item.PlayerMovementSpeed = cboPlayerMovementSpeed.Text;
            Item.Durability = cboDurability.Text;
            Item.Restores = cboRestores.Text;
            Item.Cookable = cboCookable.Text;
            Item.NetworkId = cboNetworkId.Text;
            Item.SavegameId = cboSavegameId.Text;
            Item.HealthPoints = cboHealthPoints.Text;
            Item.ArmorPoints = cboArmorPoints.Text;
            Item.AttackStrength = cboAttackStrength.Text;
            Item.Spawn = cboSpawn.Text;
            Item.ScorePoints = cboScorePoints.Text;
            Item.EntityType = cboEntityType.Text;            
            Item.MinecraftId = cboMinecraftId.Text;

            // Only the file name is stored: FileInfo.Name strips the folder, so "icons\stone.png"
            // becomes "stone.png". The image shown in the picture box becomes the item's image.
            if (!string.IsNullOrEmpty(ImageSmallFilename))
            {
                var fileInfo = new FileInfo(ImageSmallFilename);

                Item.ImageSmallFileName = fileInfo.Name;
                Item.ImageSmall = pbxSmallIcon.Image;
            }

            if (!string.IsNullOrEmpty(ImageNormalFilename))
            {
                var fileInfo = new FileInfo(ImageNormalFilename);

                Item.ImageNormalFileName = fileInfo.Name;
                Item.ImageNormal = pbxNormalIcon.Image;
            }

            if (!string.IsNullOrEmpty(ImageLargeFilename))
            {
                var fileInfo = new FileInfo(ImageLargeFilename);

                Item.ImageLargeFileName = fileInfo.Name;
                Item.ImageLarge = pbxLargeIcon.Image;
            }

            // Drop items are replaced as a whole from the grid rows, so rows removed in the grid
            // are dropped here and rows without a UCDropItem tag are skipped.
            Item.DropItems.Clear();

            foreach (DataGridViewRow row in dgvDropItems.Rows)
            {
                UCDropItem dropItem = row.Tag as UCDropItem;

                if (dropItem == null)
                    continue;

                Item.DropItems.Add(dropItem);
            }
        }
        #endregion

        #region UI events

        /// <summary>
        /// Wired to cboCategory in the designer; it does nothing.
        /// </summary>
        private void cbxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a PNG for the small icon. The full path is kept until OK, and the
        /// fallback marker is cleared on the item at once.
        /// </summary>
        private void pbxSmallIcon_Click(object sender, EventArgs e)
        {
            if (ofdOpenSmallImage.ShowDialog() == DialogResult.OK)
            {
                Image image = Image.FromFile(ofdOpenSmallImage.FileName);
                pbxSmallIcon.Image = image;
                ImageSmallFilename = ofdOpenSmallImage.FileName;
                Item.ImageSmallUseFallBackImage = false;
                pbxSmallIcon.BackColor = SystemColors.Control;

                // When the stored low data value is 256 or more and the large icon is a fallback,
                // choosing a small icon also clears the large image and its fallback flag on Item
                // directly, so the large box shows empty without the red marker.
                if (Item.DataValueLow >= 256 && Item.ImageLargeUseFallBackImage)
                {
                    Item.ImageLarge = null;
                    Item.ImageLargeUseFallBackImage = false;
                    pbxLargeIcon.Image = Item.ImageLarge;
                    pbxLargeIcon.BackColor = SystemColors.Control;
                    if (Item.ImageLargeUseFallBackImage) pbxLargeIcon.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same as the small icon picker, for the normal-size icon.
        /// </summary>
        private void pbxNormalIcon_Click(object sender, EventArgs e)
        {
            if (ofdOpenNormalImage.ShowDialog() == DialogResult.OK)
            {
                Image image = Image.FromFile(ofdOpenNormalImage.FileName);
                pbxNormalIcon.Image = image;
                ImageNormalFilename = ofdOpenNormalImage.FileName;
                Item.ImageNormalUseFallBackImage = false;
                pbxNormalIcon.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Same as the small icon picker, for the large icon; this dialog also accepts GIF files.
        /// </summary>
        private void pbxBigIcon_Click(object sender, EventArgs e)
        {
            if (ofdOpenLargeImage.ShowDialog() == DialogResult.OK)
            {
                Image image = Image.FromFile(ofdOpenLargeImage.FileName);
                pbxLargeIcon.Image = image;
                ImageLargeFilename = ofdOpenLargeImage.FileName;
                Item.ImageLargeUseFallBackImage = false;
                pbxLargeIcon.BackColor = SystemColors.Control;
            }
        }

        private void ucItemList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the recipe editor for the selected row. A row with a UCRecipe in Tag is edited in
        /// place and switches btnAdd to "Save". Rows 0, 1 and 2 start a fresh crafting, melting or
        /// brewing recipe with "Add". The button text is the mode flag that btnAdd_Click reads.
        /// </summary>
        private void lvwRecipes_SelectedIndexChanged(object sender, EventArgs e)
        {
            UCRecipe recipe = null;
            if (lvwRecipes.SelectedIndices.Count > 0)
            {
                btnAdd.Text = "Add";
                pnlCraftingRecipe.Visible = true;
                if (lvwRecipes.SelectedItems[0].Tag is UCRecipe)
                {
                    btnAdd.Text = "Save";
                    recipe = lvwRecipes.SelectedItems[0].Tag as UCRecipe;
                }
                else if (lvwRecipes.SelectedIndices[0] == 0)
                    recipe = new UCRecipe(RecipeType.Crafting);
                else if (lvwRecipes.SelectedIndices[0] == 1)
                    recipe = new UCRecipe(RecipeType.Melting);
                else if (lvwRecipes.SelectedIndices[0] == 2)
                    recipe = new UCRecipe(RecipeType.Brewing);

                ucRecipeView.Recipe = recipe;
            }
            else
            {
                // With nothing selected the editor panel is hidden, but ucRecipeView keeps its
                // last recipe.
                pnlCraftingRecipe.Visible = false;
            }
        }

        #endregion

        

        /// <summary>
        /// Starts dragging the UCRecipeItem under the mouse. Rows without a Tag are ignored. The
        /// drag cursor is built from the item's normal image before DoDragDrop, which does not
        /// return until the drag ends.
        /// </summary>
        private void lvwSelector_MouseDown(object sender, MouseEventArgs e)
        {
            var clickedItem = lvwSelector.GetItemAt(e.X, e.Y);

            if (clickedItem == null)
                return;

            if ((clickedItem).Tag == null)
                return;

            UCRecipeItem recipeItem = (clickedItem).Tag as UCRecipeItem;

            var img = UCImageLoader.GetImage(recipeItem.ImageNormalKey, true);
            Bitmap tempCursor = new Bitmap(img);
            // The bitmap is cloned for the cursor, and the result is stored in DragCursorMove for
            // the feedback handler.
            DragCursorMove = CursorUtil.CreateCursor((Bitmap)tempCursor.Clone(), 16, 16);  
            lvwSelector.DoDragDrop(recipeItem, DragDropEffects.Move);  
        }

        /// <summary>
        /// Selects the whole search text on entry, so typing replaces the previous search.
        /// </summary>
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            txtSearch.SelectAll();
        }

        /// <summary>
        /// Each keystroke rebuilds the selector list through RefreshSelectorBox.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            RefreshSelectorBox();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ucRecipeView.Clear();
        }

        /// <summary>
        /// Adds the edited recipe, or saves an existing one, and then resets the editor to an empty
        /// recipe of the same type. Nothing happens when the recipe has no output slot.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ucRecipeView.Recipe.OutputItemSlot == null)
                return;

            // The recipe is flagged as modified in both modes, so a saved existing recipe is
            // marked too.
            ucRecipeView.Recipe.Modified = true;

            // Only a new recipe ("Add" mode) is appended. In "Save" mode the recipe object already
            // sits in Recipes and was edited there.
            if (btnAdd.Text != "Save")
            {
                bool found = false;
                foreach (UCRecipe recipe in Recipes)
                {
                    if (recipe.Equals(ucRecipeView.Recipe))
                    {
                        found = true;
                        break;
                    }
                }

                // A duplicate, found with UCRecipe.Equals, is added only when the user answers
                // Yes; the dialog defaults to No.
                if (!found || MessageBox.Show(this, "Recipe already exists do you wish to create it anyway ?", "Already exists", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    Recipes.Add(ucRecipeView.Recipe);
            }

            lvwRecipes.SelectedItems.Clear();
            // Selects the matching "Create new" row (0 to 2) and gives the editor a blank recipe
            // of the same type, ready for the next one. Any other recipe type throws.
            switch (ucRecipeView.Recipe.RecipeType)
            {
                case RecipeType.Crafting:
                    lvwRecipes.Items[0].Selected = true;
                    ucRecipeView.Recipe = new UCRecipe(RecipeType.Crafting);
                    break;
                case RecipeType.Melting:
                    lvwRecipes.Items[1].Selected = true;
                    ucRecipeView.Recipe = new UCRecipe(RecipeType.Melting);
                    break;
                case RecipeType.Brewing:
                    lvwRecipes.Items[2].Selected = true;
                    ucRecipeView.Recipe = new UCRecipe(RecipeType.Brewing);
                    break;
                default:
                    throw new InvalidOperationException(string.Format("Unknown type {0}", ucRecipeView.Recipe.RecipeType));
            }

            // The list is rebuilt so that a newly added recipe appears as its own row.
            RefreshCraftingRecipes();
            ucRecipeView.Refresh();
        }

        private void lvwSelector_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void FormItemEdit_CursorChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the system drag cursor with the item image built in lvwSelector_MouseDown.
        /// </summary>
        private void lvwSelector_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            if ((e.Effect | DragDropEffects.Move) > 0)
            {  
                Cursor.Current = DragCursorMove;  
            } 
        }

        private void ucRecipeView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accepts a drop only when the dragged data holds a UCRecipeItem_Item; every other drag
        /// shows the no-drop effect.
        /// </summary>
        private void dgvDropItems_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;

            if (e.Data.GetDataPresent(typeof(UCRecipeItem_Item)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Appends one grid row for a drop item. The cells follow the designer's column order:
        /// quantity, upper quantity, icon, name and note. The UCDropItem is kept in the row's Tag,
        /// which the click, edit and OK handlers read.
        /// </summary>
        public void AddDropItem(UCDropItem dropItem)
        {
            DataGridViewRow newRow = new DataGridViewRow();

            DataGridViewTextBoxCell cellQty = new DataGridViewTextBoxCell();
            cellQty.Value = dropItem.Quantity.ToString();

            DataGridViewTextBoxCell cellQtyTo = new DataGridViewTextBoxCell();
            // An upper quantity of 0 shows as empty; 3 shows as "- 3", so a row reads like "1 -
            // 3".
            cellQtyTo.Value = dropItem.QuantityTo == 0 ? "" : "- " + dropItem.QuantityTo.ToString();

            DataGridViewImageCell cellIcon= new DataGridViewImageCell();
            cellIcon.Value = dropItem.Item.ImageSmall;

            DataGridViewTextBoxCell cellItemName = new DataGridViewTextBoxCell();
            cellItemName.Value = dropItem.Item.Name;

            DataGridViewTextBoxCell cellNote = new DataGridViewTextBoxCell();
            // An empty or null note shows the placeholder text, which CellEndEdit turns back into
            // "".
            cellNote.Value = string.IsNullOrEmpty(dropItem.Note) ? EnterNoteNote : dropItem.Note;

            newRow.Cells.AddRange(cellQty, cellQtyTo ,cellIcon, cellItemName, cellNote);

            newRow.Tag = dropItem;
            // The row height is copied from the template (18 px in the designer), since a row
            // built by hand does not take it from the template here.
            newRow.Height = dgvDropItems.RowTemplate.Height;
            dgvDropItems.Rows.Add(newRow);
        }

        /// <summary>
        /// Wraps the dropped item in a new UCDropItem and appends a row. The grid is not checked
        /// for the item, so dropping the same item twice gives two rows.
        /// </summary>
        private void dgvDropItems_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(UCRecipeItem_Item)))
            {
                UCRecipeItem_Item ucRecipeItem = e.Data.GetData(typeof(UCRecipeItem_Item)) as UCRecipeItem_Item;
                UCItem item = ucRecipeItem.Item;

                UCDropItem dropItem = null;

                if(dropItem == null)
                {
                    dropItem = new UCDropItem(item);
                    AddDropItem(dropItem);
                }
            }
        }

        private void dgvDropItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Changes quantities with the mouse: a left click adds 1 and a right click subtracts 1.
        /// Only the two quantity columns react, and a row index of -1 (the header) is ignored.
        /// </summary>
        private void dgvDropItems_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && (e.ColumnIndex == 0 || e.ColumnIndex == 1))
            {
                DataGridViewRow row = dgvDropItems.Rows[e.RowIndex];
                DataGridViewTextBoxCell cell = row.Cells[e.ColumnIndex] as DataGridViewTextBoxCell;
                UCDropItem dropItem = row.Tag as UCDropItem;

                if (e.ColumnIndex == 0)
                {
                    if (e.Button == MouseButtons.Left)
                        dropItem.Quantity += 1;
                    else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                        dropItem.Quantity -= 1;

                    cell.Value = dropItem.Quantity.ToString();
                    // Lowering the quantity to -1 removes the row. For example, a row at 0 that is
                    // right-clicked goes to -1 and disappears, and OK then leaves that item out.
                    if (dropItem.Quantity == -1)
                        dgvDropItems.Rows.Remove(row);
                }
                else if (e.ColumnIndex == 1)
                {
                    if (e.Button == MouseButtons.Left)
                        dropItem.QuantityTo += 1;
                    else if (e.Button == MouseButtons.Right)
                        dropItem.QuantityTo -= 1;

                    // The upper quantity is clamped at 0, which shows as an empty cell.
                    if (dropItem.QuantityTo < 0)
                        dropItem.QuantityTo = 0;

                    cell.Value = dropItem.QuantityTo == 0? "" : "- " + dropItem.QuantityTo.ToString();
                }
            }
        }

        /// <summary>
        /// Forwards double-clicks to the click handler, so the second click of a fast double-click
        /// also counts as one step.
        /// </summary>
        private void dgvDropItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvDropItems_CellMouseClick(sender, e);
        }

        /// <summary>
        /// Stores an edited note. Only column 4, the note column, is handled; the other columns are
        /// read-only in the designer.
        /// </summary>
        private void dgvDropItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 4)
                return;

            DataGridViewRow row = dgvDropItems.Rows[e.RowIndex];
            DataGridViewTextBoxCell cell = row.Cells[e.ColumnIndex] as DataGridViewTextBoxCell;
            UCDropItem dropItem = row.Tag as UCDropItem;

            // A cleared cell (null) or the unchanged placeholder both become an empty note.
            string note = cell.Value as string;
            if (note == null)
                note = "";
            if (note.Equals(EnterNoteNote))
                note = "";

            dropItem.Note = string.IsNullOrEmpty(note) ? "" : note;
        }

        /// <summary>
        /// Pressing Escape (character 27) on a selected recipe row asks whether to delete that
        /// recipe; the "Create new" rows have no Tag and are skipped.
        /// </summary>
        private void lvwRecipes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (lvwRecipes.SelectedItems.Count == 0)
                return;

            if (e.KeyChar == 27)
            {
                if (MessageBox.Show(this, "Do you wish to delete the recipe ?", "Delete recipe", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    UCRecipe recipe = lvwRecipes.SelectedItems[0].Tag as UCRecipe;
                    if (recipe == null)
                        return;
                    // Unlike miDeleteRecipe_Click, this path removes the recipe from Recipes
                    // without adding it to DeleteRecipes.
                    Recipes.Remove(recipe);
                    pnlCraftingRecipe.Visible = false;
                    RefreshCraftingRecipes();
                    ucRecipeView.Refresh();
                }
            }
        }

        /// <summary>
        /// Context-menu delete: removes the selected recipe from Recipes and records it in
        /// DeleteRecipes, then hides the editor and rebuilds the list.
        /// </summary>
        private void miDeleteRecipe_Click(object sender, EventArgs e)
        {
            if (lvwRecipes.SelectedItems.Count == 0)
                return;

            if (MessageBox.Show(this, "Do you wish to delete the recipe ?", "Delete recipe", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                UCRecipe recipe = lvwRecipes.SelectedItems[0].Tag as UCRecipe;
                if (recipe == null)
                    return;
                Recipes.Remove(recipe);
                DeleteRecipes.Add(recipe);
                pnlCraftingRecipe.Visible = false;
                RefreshCraftingRecipes();
                ucRecipeView.Refresh();
            }
        }

        /// <summary>
        /// Copies most descriptive fields of the selected selector item into the controls. Name,
        /// label key, wiki name, data values, comment, icons and drop items are left alone. Rows
        /// whose Tag is not a UCRecipeItem_Item are ignored.
        /// </summary>
        private void miUseAsTemplate_Click(object sender, EventArgs e)
        {
            if (lvwSelector.SelectedItems.Count == 0)
                return;

            UCRecipeItem_Item recipeItem = lvwSelector.SelectedItems[0].Tag as UCRecipeItem_Item;
            if (recipeItem == null)
                return;

            UCItem item = recipeItem.Item;

            cboType.Text = item.Type;
            // EntityType is written to the edited Item at once, not only on OK. The template's
            // entity type decides whether the item name is copied: only for "Block".
            Item.EntityType = item.EntityType;
            if (Item.EntityType == "Block")
                cboItemName.Text = item.ItemName;
            cboRequirements.Text = item.Requirements;
            cboPhysics.Text = item.Physics;
            cboTransparency.Text = item.Transparency;
            cboLuminance.Text = item.Luminance;
            cboBlastResistance.Text = item.BlastResistance;
            cboHardness.Text = item.Hardness;
            cboTool.Text = item.Tool;
            cboRenewable.Text = item.Renewable;
            cboStackable.Text = item.Stackable;
            cboFlammable.Text = item.Flammable;
            cboAvailability.Text = item.Availability;
            txtExperienceGeneral.Text = item.ExperienceGeneral;
            txtExperienceKill.Text = item.ExperienceKill;
            txtExperienceTrade.Text = item.ExperienceTrade;
            txtExperienceTradeWillingly.Text = item.ExperienceTradeWillingy;
            txtExperienceBreeding.Text = item.ExperienceBreeding;
            txtExperienceThrown.Text = item.ExperienceThrown;
            txtExperienceSmelted.Text = item.ExperienceSmelted;
            txtExperienceMining.Text = item.ExperienceMining;
            txtExperienceCooked.Text = item.ExperienceCooked;
            cboDrops.Text = item.Drops;
            cboFirstAppearance.Text = item.FirstAppearance;
            cboFlowSpeed.Text = item.FlowSpeed;
            cboPlayerMovementSpeed.Text = item.PlayerMovementSpeed;
            cboRestores.Text = item.Restores;
            cboCookable.Text = item.Cookable;
            cboDurability.Text = item.Durability;
            cboNetworkId.Text = item.NetworkId;
            cboSavegameId.Text = item.SavegameId;
            cboHealthPoints.Text = item.HealthPoints;
            cboArmorPoints.Text = item.ArmorPoints;
            cboAttackStrength.Text = item.AttackStrength;
            cboSpawn.Text = item.Spawn;
            cboScorePoints.Text = item.ScorePoints;
            cboEntityType.Text = item.EntityType;
            cboCategory.Text = item.Category;
            cboColor.Text = item.StatusColor;
            cbxIsBlock.Checked = item.IsBlock;
            chxIsTechnicalBlock.Checked = item.IsTechnicalBlock;
            cboBlockEntityId.Text = item.BlockEntityID;
            cboDuration.Text = item.Duration;
            cboEffect.Text = item.Effect;
            cbxVisible.Checked = item.Visible;
            cboMinecraftId.Text = item.MinecraftId;
        }

        /// <summary>
        /// Shows how many items in ItemList use each status color listed in cboColor, one "name:
        /// count" line per color. The list comes from the values collected on load, and the
        /// comparison is exact and case-sensitive, so a color typed but not in the list is not
        /// counted.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            string message = "";

            int count;

            foreach (string key in cboColor.Items)
            {
                count = 0;
                foreach (var item in ItemList)
                {
                    if (item.StatusColor == key)
                        count++;
                }
                message += string.Format("{0}: {1}\r\n", key, count);
            }

            MessageBox.Show(this, message, "Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
