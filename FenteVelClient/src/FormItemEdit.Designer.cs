namespace FenteVel.Client
{
    partial class FormItemEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItemEdit));
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblRequirements = new System.Windows.Forms.Label();
            this.lblPhysics = new System.Windows.Forms.Label();
            this.lblTransparency = new System.Windows.Forms.Label();
            this.lblLuminance = new System.Windows.Forms.Label();
            this.lblBlastResistance = new System.Windows.Forms.Label();
            this.lblHardness = new System.Windows.Forms.Label();
            this.lblTool = new System.Windows.Forms.Label();
            this.lblRenewable = new System.Windows.Forms.Label();
            this.lblStackable = new System.Windows.Forms.Label();
            this.lblFlammable = new System.Windows.Forms.Label();
            this.lblFirstAppeaance = new System.Windows.Forms.Label();
            this.lblDrops = new System.Windows.Forms.Label();
            this.txtDataValue = new System.Windows.Forms.TextBox();
            this.lblDataValue = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblWikiName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pbxLargeIcon = new System.Windows.Forms.PictureBox();
            this.lblLargeIcon = new System.Windows.Forms.Label();
            this.pbxNormalIcon = new System.Windows.Forms.PictureBox();
            this.lblNormalIcon = new System.Windows.Forms.Label();
            this.pbxSmallIcon = new System.Windows.Forms.PictureBox();
            this.lblSmallIcon = new System.Windows.Forms.Label();
            this.cbxVisible = new System.Windows.Forms.CheckBox();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblLabelKey = new System.Windows.Forms.Label();
            this.ofdOpenSmallImage = new System.Windows.Forms.OpenFileDialog();
            this.lvwSelector = new System.Windows.Forms.ListView();
            this.cmsSelectorBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miUseAsTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lvwRecipes = new System.Windows.Forms.ListView();
            this.lvwRecipe = new System.Windows.Forms.ColumnHeader();
            this.cmsRecipes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miDeleteRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCraftingRecipe = new System.Windows.Forms.Panel();
            this.ucRecipeView = new FenteVel.Client.UserInterface.UCRecipeView();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.cbxIsBlock = new System.Windows.Forms.CheckBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.cboColor = new System.Windows.Forms.ComboBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.cboTool = new System.Windows.Forms.ComboBox();
            this.cboFirstAppearance = new System.Windows.Forms.ComboBox();
            this.cboRequirements = new System.Windows.Forms.ComboBox();
            this.cboPhysics = new System.Windows.Forms.ComboBox();
            this.cboTransparency = new System.Windows.Forms.ComboBox();
            this.cboRenewable = new System.Windows.Forms.ComboBox();
            this.cboStackable = new System.Windows.Forms.ComboBox();
            this.cboFlammable = new System.Windows.Forms.ComboBox();
            this.txtSubDataValue = new System.Windows.Forms.TextBox();
            this.lblDataValueHigh = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblAvailability = new System.Windows.Forms.Label();
            this.cboAvailability = new System.Windows.Forms.ComboBox();
            this.lblExperience = new System.Windows.Forms.Label();
            this.lblBlockEntityID = new System.Windows.Forms.Label();
            this.ofdOpenNormalImage = new System.Windows.Forms.OpenFileDialog();
            this.ofdOpenLargeImage = new System.Windows.Forms.OpenFileDialog();
            this.lblFlowSpeed = new System.Windows.Forms.Label();
            this.lblPlayerMovementSpeed = new System.Windows.Forms.Label();
            this.cboPlayerMovementSpeed = new System.Windows.Forms.ComboBox();
            this.lblSavegameId = new System.Windows.Forms.Label();
            this.cboFlowSpeed = new System.Windows.Forms.ComboBox();
            this.lblDropItems = new System.Windows.Forms.Label();
            this.dgvDropItems = new System.Windows.Forms.DataGridView();
            this.dgcDropItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDropItemIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgcDropItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDropItemNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboLuminance = new System.Windows.Forms.ComboBox();
            this.lblExperienceSmelted = new System.Windows.Forms.Label();
            this.lblExperienceMining = new System.Windows.Forms.Label();
            this.txtExperienceSmelted = new System.Windows.Forms.TextBox();
            this.txtExperienceMining = new System.Windows.Forms.TextBox();
            this.cboRestores = new System.Windows.Forms.ComboBox();
            this.lblRestores = new System.Windows.Forms.Label();
            this.cboCookable = new System.Windows.Forms.ComboBox();
            this.lblCookable = new System.Windows.Forms.Label();
            this.cboDurability = new System.Windows.Forms.ComboBox();
            this.lblDurability = new System.Windows.Forms.Label();
            this.cboNetworkId = new System.Windows.Forms.ComboBox();
            this.lblNetworkId = new System.Windows.Forms.Label();
            this.cboSavegameId = new System.Windows.Forms.ComboBox();
            this.cboHealthPoints = new System.Windows.Forms.ComboBox();
            this.lblHealthPoints = new System.Windows.Forms.Label();
            this.cboBlockEntityId = new System.Windows.Forms.ComboBox();
            this.cboBlastResistance = new System.Windows.Forms.ComboBox();
            this.cboHardness = new System.Windows.Forms.ComboBox();
            this.cboDrops = new System.Windows.Forms.ComboBox();
            this.cboItemName = new System.Windows.Forms.ComboBox();
            this.cboLabelKey = new System.Windows.Forms.ComboBox();
            this.cboWikiName = new System.Windows.Forms.ComboBox();
            this.btnStatus = new System.Windows.Forms.Button();
            this.cboEntityType = new System.Windows.Forms.ComboBox();
            this.lblEntityType = new System.Windows.Forms.Label();
            this.cboEffect = new System.Windows.Forms.ComboBox();
            this.lblPotionEffect = new System.Windows.Forms.Label();
            this.cboDuration = new System.Windows.Forms.ComboBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.txtExperienceCooked = new System.Windows.Forms.TextBox();
            this.lblExperiencedCooked = new System.Windows.Forms.Label();
            this.lblExperienceThrown = new System.Windows.Forms.Label();
            this.txtExperienceThrown = new System.Windows.Forms.TextBox();
            this.cboAttackStrength = new System.Windows.Forms.ComboBox();
            this.lblAttackStrength = new System.Windows.Forms.Label();
            this.cboSpawn = new System.Windows.Forms.ComboBox();
            this.lblSpawn = new System.Windows.Forms.Label();
            this.cboScorePoints = new System.Windows.Forms.ComboBox();
            this.lblScorePoints = new System.Windows.Forms.Label();
            this.txtExperienceBreeding = new System.Windows.Forms.TextBox();
            this.lblExperienceBreeding = new System.Windows.Forms.Label();
            this.txtExperienceKill = new System.Windows.Forms.TextBox();
            this.lblExperienceKill = new System.Windows.Forms.Label();
            this.txtExperienceGeneral = new System.Windows.Forms.TextBox();
            this.lblExperienceGeneral = new System.Windows.Forms.Label();
            this.cboArmorPoints = new System.Windows.Forms.ComboBox();
            this.lblArmorPoints = new System.Windows.Forms.Label();
            this.txtExperienceTrade = new System.Windows.Forms.TextBox();
            this.lblExperienceTrade = new System.Windows.Forms.Label();
            this.txtExperienceTradeWillingly = new System.Windows.Forms.TextBox();
            this.lblExperienceTradeWillingly = new System.Windows.Forms.Label();
            this.cboMinecraftId = new System.Windows.Forms.ComboBox();
            this.lblMinecraftId = new System.Windows.Forms.Label();
            this.chxIsTechnicalBlock = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLargeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNormalIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSmallIcon)).BeginInit();
            this.cmsSelectorBox.SuspendLayout();
            this.cmsRecipes.SuspendLayout();
            this.pnlCraftingRecipe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDropItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(54, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(98, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(195, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblRequirements
            // 
            this.lblRequirements.AutoSize = true;
            this.lblRequirements.Location = new System.Drawing.Point(17, 123);
            this.lblRequirements.Name = "lblRequirements";
            this.lblRequirements.Size = new System.Drawing.Size(75, 13);
            this.lblRequirements.TabIndex = 2;
            this.lblRequirements.Text = "Requirements:";
            // 
            // lblPhysics
            // 
            this.lblPhysics.AutoSize = true;
            this.lblPhysics.Location = new System.Drawing.Point(46, 150);
            this.lblPhysics.Name = "lblPhysics";
            this.lblPhysics.Size = new System.Drawing.Size(46, 13);
            this.lblPhysics.TabIndex = 4;
            this.lblPhysics.Text = "Physics:";
            // 
            // lblTransparency
            // 
            this.lblTransparency.AutoSize = true;
            this.lblTransparency.Location = new System.Drawing.Point(17, 177);
            this.lblTransparency.Name = "lblTransparency";
            this.lblTransparency.Size = new System.Drawing.Size(75, 13);
            this.lblTransparency.TabIndex = 6;
            this.lblTransparency.Text = "Transparency:";
            // 
            // lblLuminance
            // 
            this.lblLuminance.AutoSize = true;
            this.lblLuminance.Location = new System.Drawing.Point(30, 203);
            this.lblLuminance.Name = "lblLuminance";
            this.lblLuminance.Size = new System.Drawing.Size(62, 13);
            this.lblLuminance.TabIndex = 8;
            this.lblLuminance.Text = "Luminance:";
            // 
            // lblBlastResistance
            // 
            this.lblBlastResistance.AutoSize = true;
            this.lblBlastResistance.Location = new System.Drawing.Point(8, 231);
            this.lblBlastResistance.Name = "lblBlastResistance";
            this.lblBlastResistance.Size = new System.Drawing.Size(84, 13);
            this.lblBlastResistance.TabIndex = 10;
            this.lblBlastResistance.Text = "Blast resistance:";
            // 
            // lblHardness
            // 
            this.lblHardness.AutoSize = true;
            this.lblHardness.Location = new System.Drawing.Point(37, 257);
            this.lblHardness.Name = "lblHardness";
            this.lblHardness.Size = new System.Drawing.Size(55, 13);
            this.lblHardness.TabIndex = 12;
            this.lblHardness.Text = "Hardness:";
            // 
            // lblTool
            // 
            this.lblTool.AutoSize = true;
            this.lblTool.Location = new System.Drawing.Point(61, 285);
            this.lblTool.Name = "lblTool";
            this.lblTool.Size = new System.Drawing.Size(31, 13);
            this.lblTool.TabIndex = 14;
            this.lblTool.Text = "Tool:";
            // 
            // lblRenewable
            // 
            this.lblRenewable.AutoSize = true;
            this.lblRenewable.Location = new System.Drawing.Point(28, 312);
            this.lblRenewable.Name = "lblRenewable";
            this.lblRenewable.Size = new System.Drawing.Size(64, 13);
            this.lblRenewable.TabIndex = 16;
            this.lblRenewable.Text = "Renewable:";
            // 
            // lblStackable
            // 
            this.lblStackable.AutoSize = true;
            this.lblStackable.Location = new System.Drawing.Point(34, 339);
            this.lblStackable.Name = "lblStackable";
            this.lblStackable.Size = new System.Drawing.Size(58, 13);
            this.lblStackable.TabIndex = 18;
            this.lblStackable.Text = "Stackable:";
            // 
            // lblFlammable
            // 
            this.lblFlammable.AutoSize = true;
            this.lblFlammable.Location = new System.Drawing.Point(32, 366);
            this.lblFlammable.Name = "lblFlammable";
            this.lblFlammable.Size = new System.Drawing.Size(60, 13);
            this.lblFlammable.TabIndex = 20;
            this.lblFlammable.Text = "Flammable:";
            // 
            // lblFirstAppeaance
            // 
            this.lblFirstAppeaance.AutoSize = true;
            this.lblFirstAppeaance.Location = new System.Drawing.Point(6, 420);
            this.lblFirstAppeaance.Name = "lblFirstAppeaance";
            this.lblFirstAppeaance.Size = new System.Drawing.Size(86, 13);
            this.lblFirstAppeaance.TabIndex = 22;
            this.lblFirstAppeaance.Text = "First appearance";
            // 
            // lblDrops
            // 
            this.lblDrops.AutoSize = true;
            this.lblDrops.Location = new System.Drawing.Point(54, 447);
            this.lblDrops.Name = "lblDrops";
            this.lblDrops.Size = new System.Drawing.Size(38, 13);
            this.lblDrops.TabIndex = 24;
            this.lblDrops.Text = "Drops:";
            // 
            // txtDataValue
            // 
            this.txtDataValue.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtDataValue.Location = new System.Drawing.Point(98, 500);
            this.txtDataValue.Name = "txtDataValue";
            this.txtDataValue.Size = new System.Drawing.Size(34, 20);
            this.txtDataValue.TabIndex = 130;
            this.txtDataValue.TabStop = false;
            // 
            // lblDataValue
            // 
            this.lblDataValue.AutoSize = true;
            this.lblDataValue.Location = new System.Drawing.Point(30, 503);
            this.lblDataValue.Name = "lblDataValue";
            this.lblDataValue.Size = new System.Drawing.Size(62, 13);
            this.lblDataValue.TabIndex = 26;
            this.lblDataValue.Text = "Data value:";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(58, 96);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(34, 13);
            this.lblType.TabIndex = 131;
            this.lblType.Text = "Type:";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(31, 475);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(61, 13);
            this.lblItemName.TabIndex = 132;
            this.lblItemName.Text = "Item Name:";
            // 
            // lblWikiName
            // 
            this.lblWikiName.AutoSize = true;
            this.lblWikiName.Location = new System.Drawing.Point(32, 41);
            this.lblWikiName.Name = "lblWikiName";
            this.lblWikiName.Size = new System.Drawing.Size(60, 13);
            this.lblWikiName.TabIndex = 134;
            this.lblWikiName.Text = "Wiki name:";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(968, 551);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 300;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1049, 551);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 301;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pbxLargeIcon
            // 
            this.pbxLargeIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxLargeIcon.Location = new System.Drawing.Point(713, 52);
            this.pbxLargeIcon.Name = "pbxLargeIcon";
            this.pbxLargeIcon.Size = new System.Drawing.Size(152, 152);
            this.pbxLargeIcon.TabIndex = 141;
            this.pbxLargeIcon.TabStop = false;
            this.pbxLargeIcon.Click += new System.EventHandler(this.pbxBigIcon_Click);
            // 
            // lblLargeIcon
            // 
            this.lblLargeIcon.AutoSize = true;
            this.lblLargeIcon.Location = new System.Drawing.Point(647, 52);
            this.lblLargeIcon.Name = "lblLargeIcon";
            this.lblLargeIcon.Size = new System.Drawing.Size(60, 13);
            this.lblLargeIcon.TabIndex = 140;
            this.lblLargeIcon.Text = "Large icon:";
            // 
            // pbxNormalIcon
            // 
            this.pbxNormalIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxNormalIcon.Location = new System.Drawing.Point(830, 12);
            this.pbxNormalIcon.Name = "pbxNormalIcon";
            this.pbxNormalIcon.Size = new System.Drawing.Size(34, 34);
            this.pbxNormalIcon.TabIndex = 143;
            this.pbxNormalIcon.TabStop = false;
            this.pbxNormalIcon.Click += new System.EventHandler(this.pbxNormalIcon_Click);
            // 
            // lblNormalIcon
            // 
            this.lblNormalIcon.AutoSize = true;
            this.lblNormalIcon.Location = new System.Drawing.Point(757, 15);
            this.lblNormalIcon.Name = "lblNormalIcon";
            this.lblNormalIcon.Size = new System.Drawing.Size(67, 13);
            this.lblNormalIcon.TabIndex = 142;
            this.lblNormalIcon.Text = "Normal Icon:";
            // 
            // pbxSmallIcon
            // 
            this.pbxSmallIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxSmallIcon.Location = new System.Drawing.Point(713, 28);
            this.pbxSmallIcon.Name = "pbxSmallIcon";
            this.pbxSmallIcon.Size = new System.Drawing.Size(18, 18);
            this.pbxSmallIcon.TabIndex = 145;
            this.pbxSmallIcon.TabStop = false;
            this.pbxSmallIcon.Click += new System.EventHandler(this.pbxSmallIcon_Click);
            // 
            // lblSmallIcon
            // 
            this.lblSmallIcon.AutoSize = true;
            this.lblSmallIcon.Location = new System.Drawing.Point(649, 31);
            this.lblSmallIcon.Name = "lblSmallIcon";
            this.lblSmallIcon.Size = new System.Drawing.Size(58, 13);
            this.lblSmallIcon.TabIndex = 144;
            this.lblSmallIcon.Text = "Small icon:";
            // 
            // cbxVisible
            // 
            this.cbxVisible.AutoSize = true;
            this.cbxVisible.Location = new System.Drawing.Point(98, 553);
            this.cbxVisible.Name = "cbxVisible";
            this.cbxVisible.Size = new System.Drawing.Size(56, 17);
            this.cbxVisible.TabIndex = 150;
            this.cbxVisible.Text = "Visible";
            this.cbxVisible.UseVisualStyleBackColor = true;
            // 
            // cboCategory
            // 
            this.cboCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(98, 526);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(195, 21);
            this.cboCategory.TabIndex = 140;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cbxCategory_SelectedIndexChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(40, 529);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(52, 13);
            this.lblCategory.TabIndex = 148;
            this.lblCategory.Text = "Category:";
            // 
            // lblLabelKey
            // 
            this.lblLabelKey.AutoSize = true;
            this.lblLabelKey.Location = new System.Drawing.Point(36, 69);
            this.lblLabelKey.Name = "lblLabelKey";
            this.lblLabelKey.Size = new System.Drawing.Size(56, 13);
            this.lblLabelKey.TabIndex = 149;
            this.lblLabelKey.Text = "Label key:";
            // 
            // ofdOpenSmallImage
            // 
            this.ofdOpenSmallImage.Filter = "Png files|*.png";
            this.ofdOpenSmallImage.Title = "Select image";
            // 
            // lvwSelector
            // 
            this.lvwSelector.ContextMenuStrip = this.cmsSelectorBox;
            this.lvwSelector.Location = new System.Drawing.Point(875, 41);
            this.lvwSelector.Name = "lvwSelector";
            this.lvwSelector.Size = new System.Drawing.Size(249, 357);
            this.lvwSelector.TabIndex = 510;
            this.lvwSelector.UseCompatibleStateImageBehavior = false;
            this.lvwSelector.SelectedIndexChanged += new System.EventHandler(this.lvwSelector_SelectedIndexChanged);
            this.lvwSelector.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.lvwSelector_GiveFeedback);
            this.lvwSelector.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwSelector_MouseDown);
            // 
            // cmsSelectorBox
            // 
            this.cmsSelectorBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miUseAsTemplate});
            this.cmsSelectorBox.Name = "cmsSelectorBox";
            this.cmsSelectorBox.Size = new System.Drawing.Size(158, 26);
            // 
            // miUseAsTemplate
            // 
            this.miUseAsTemplate.Name = "miUseAsTemplate";
            this.miUseAsTemplate.Size = new System.Drawing.Size(157, 22);
            this.miUseAsTemplate.Text = "Use as template";
            this.miUseAsTemplate.Click += new System.EventHandler(this.miUseAsTemplate_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(872, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(44, 13);
            this.lblSearch.TabIndex = 304;
            this.lblSearch.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(922, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(202, 20);
            this.txtSearch.TabIndex = 500;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            // 
            // lvwRecipes
            // 
            this.lvwRecipes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvwRecipe});
            this.lvwRecipes.ContextMenuStrip = this.cmsRecipes;
            this.lvwRecipes.HideSelection = false;
            this.lvwRecipes.Location = new System.Drawing.Point(589, 401);
            this.lvwRecipes.MultiSelect = false;
            this.lvwRecipes.Name = "lvwRecipes";
            this.lvwRecipes.Size = new System.Drawing.Size(275, 144);
            this.lvwRecipes.TabIndex = 450;
            this.lvwRecipes.UseCompatibleStateImageBehavior = false;
            this.lvwRecipes.View = System.Windows.Forms.View.Details;
            this.lvwRecipes.SelectedIndexChanged += new System.EventHandler(this.lvwRecipes_SelectedIndexChanged);
            this.lvwRecipes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvwRecipes_KeyPress);
            // 
            // lvwRecipe
            // 
            this.lvwRecipe.Text = "Recipe";
            this.lvwRecipe.Width = 148;
            // 
            // cmsRecipes
            // 
            this.cmsRecipes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miDeleteRecipe});
            this.cmsRecipes.Name = "cmsRecipes";
            this.cmsRecipes.Size = new System.Drawing.Size(146, 26);
            // 
            // miDeleteRecipe
            // 
            this.miDeleteRecipe.Name = "miDeleteRecipe";
            this.miDeleteRecipe.Size = new System.Drawing.Size(145, 22);
            this.miDeleteRecipe.Text = "Delete Recipe";
            this.miDeleteRecipe.Click += new System.EventHandler(this.miDeleteRecipe_Click);
            // 
            // pnlCraftingRecipe
            // 
            this.pnlCraftingRecipe.Controls.Add(this.ucRecipeView);
            this.pnlCraftingRecipe.Controls.Add(this.btnAdd);
            this.pnlCraftingRecipe.Controls.Add(this.btnClear);
            this.pnlCraftingRecipe.Location = new System.Drawing.Point(870, 401);
            this.pnlCraftingRecipe.Name = "pnlCraftingRecipe";
            this.pnlCraftingRecipe.Size = new System.Drawing.Size(251, 144);
            this.pnlCraftingRecipe.TabIndex = 307;
            // 
            // ucRecipeView
            // 
            this.ucRecipeView.AllowDrop = true;
            this.ucRecipeView.AllowEdit = true;
            this.ucRecipeView.EnableShapeless = false;
            this.ucRecipeView.Location = new System.Drawing.Point(3, 3);
            this.ucRecipeView.Name = "ucRecipeView";
            this.ucRecipeView.ShowFlames = false;
            this.ucRecipeView.ShowShapeless = true;
            this.ucRecipeView.Size = new System.Drawing.Size(248, 110);
            this.ucRecipeView.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(160, 114);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(41, 24);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(207, 114);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(41, 24);
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cbxIsBlock
            // 
            this.cbxIsBlock.AutoSize = true;
            this.cbxIsBlock.Location = new System.Drawing.Point(156, 553);
            this.cbxIsBlock.Name = "cbxIsBlock";
            this.cbxIsBlock.Size = new System.Drawing.Size(63, 17);
            this.cbxIsBlock.TabIndex = 151;
            this.cbxIsBlock.Text = "Is block";
            this.cbxIsBlock.UseVisualStyleBackColor = true;
            // 
            // cboType
            // 
            this.cboType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(98, 93);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(195, 21);
            this.cboType.TabIndex = 5;
            // 
            // cboColor
            // 
            this.cboColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboColor.FormattingEnabled = true;
            this.cboColor.Location = new System.Drawing.Point(385, 12);
            this.cboColor.Name = "cboColor";
            this.cboColor.Size = new System.Drawing.Size(195, 21);
            this.cboColor.TabIndex = 200;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(345, 15);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(34, 13);
            this.lblColor.TabIndex = 312;
            this.lblColor.Text = "Color:";
            // 
            // cboTool
            // 
            this.cboTool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTool.FormattingEnabled = true;
            this.cboTool.Location = new System.Drawing.Point(98, 282);
            this.cboTool.Name = "cboTool";
            this.cboTool.Size = new System.Drawing.Size(195, 21);
            this.cboTool.TabIndex = 70;
            // 
            // cboFirstAppearance
            // 
            this.cboFirstAppearance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFirstAppearance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFirstAppearance.FormattingEnabled = true;
            this.cboFirstAppearance.Location = new System.Drawing.Point(98, 417);
            this.cboFirstAppearance.Name = "cboFirstAppearance";
            this.cboFirstAppearance.Size = new System.Drawing.Size(195, 21);
            this.cboFirstAppearance.TabIndex = 110;
            // 
            // cboRequirements
            // 
            this.cboRequirements.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRequirements.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRequirements.FormattingEnabled = true;
            this.cboRequirements.Location = new System.Drawing.Point(98, 120);
            this.cboRequirements.Name = "cboRequirements";
            this.cboRequirements.Size = new System.Drawing.Size(195, 21);
            this.cboRequirements.TabIndex = 10;
            // 
            // cboPhysics
            // 
            this.cboPhysics.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPhysics.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPhysics.FormattingEnabled = true;
            this.cboPhysics.Location = new System.Drawing.Point(98, 147);
            this.cboPhysics.Name = "cboPhysics";
            this.cboPhysics.Size = new System.Drawing.Size(195, 21);
            this.cboPhysics.TabIndex = 20;
            // 
            // cboTransparency
            // 
            this.cboTransparency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransparency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransparency.FormattingEnabled = true;
            this.cboTransparency.Location = new System.Drawing.Point(98, 174);
            this.cboTransparency.Name = "cboTransparency";
            this.cboTransparency.Size = new System.Drawing.Size(195, 21);
            this.cboTransparency.TabIndex = 30;
            // 
            // cboRenewable
            // 
            this.cboRenewable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRenewable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRenewable.FormattingEnabled = true;
            this.cboRenewable.Location = new System.Drawing.Point(98, 309);
            this.cboRenewable.Name = "cboRenewable";
            this.cboRenewable.Size = new System.Drawing.Size(195, 21);
            this.cboRenewable.TabIndex = 80;
            // 
            // cboStackable
            // 
            this.cboStackable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStackable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStackable.FormattingEnabled = true;
            this.cboStackable.Location = new System.Drawing.Point(98, 336);
            this.cboStackable.Name = "cboStackable";
            this.cboStackable.Size = new System.Drawing.Size(195, 21);
            this.cboStackable.TabIndex = 90;
            // 
            // cboFlammable
            // 
            this.cboFlammable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFlammable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFlammable.FormattingEnabled = true;
            this.cboFlammable.Location = new System.Drawing.Point(98, 363);
            this.cboFlammable.Name = "cboFlammable";
            this.cboFlammable.Size = new System.Drawing.Size(195, 21);
            this.cboFlammable.TabIndex = 100;
            // 
            // txtSubDataValue
            // 
            this.txtSubDataValue.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtSubDataValue.Location = new System.Drawing.Point(162, 500);
            this.txtSubDataValue.Name = "txtSubDataValue";
            this.txtSubDataValue.Size = new System.Drawing.Size(36, 20);
            this.txtSubDataValue.TabIndex = 131;
            this.txtSubDataValue.TabStop = false;
            // 
            // lblDataValueHigh
            // 
            this.lblDataValueHigh.AutoSize = true;
            this.lblDataValueHigh.Location = new System.Drawing.Point(146, 503);
            this.lblDataValueHigh.Name = "lblDataValueHigh";
            this.lblDataValueHigh.Size = new System.Drawing.Size(10, 13);
            this.lblDataValueHigh.TabIndex = 324;
            this.lblDataValueHigh.Text = ":";
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(325, 42);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(54, 13);
            this.lblComment.TabIndex = 313;
            this.lblComment.Text = "Comment:";
            // 
            // txtComment
            // 
            this.txtComment.AcceptsReturn = true;
            this.txtComment.Location = new System.Drawing.Point(385, 39);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(195, 48);
            this.txtComment.TabIndex = 210;
            // 
            // lblAvailability
            // 
            this.lblAvailability.AutoSize = true;
            this.lblAvailability.Location = new System.Drawing.Point(33, 393);
            this.lblAvailability.Name = "lblAvailability";
            this.lblAvailability.Size = new System.Drawing.Size(59, 13);
            this.lblAvailability.TabIndex = 325;
            this.lblAvailability.Text = "Availability:";
            // 
            // cboAvailability
            // 
            this.cboAvailability.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAvailability.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAvailability.FormattingEnabled = true;
            this.cboAvailability.Location = new System.Drawing.Point(98, 390);
            this.cboAvailability.Name = "cboAvailability";
            this.cboAvailability.Size = new System.Drawing.Size(195, 21);
            this.cboAvailability.TabIndex = 105;
            // 
            // lblExperience
            // 
            this.lblExperience.AutoSize = true;
            this.lblExperience.Location = new System.Drawing.Point(316, 368);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(63, 13);
            this.lblExperience.TabIndex = 326;
            this.lblExperience.Text = "Experience:";
            // 
            // lblBlockEntityID
            // 
            this.lblBlockEntityID.AutoSize = true;
            this.lblBlockEntityID.Location = new System.Drawing.Point(299, 339);
            this.lblBlockEntityID.Name = "lblBlockEntityID";
            this.lblBlockEntityID.Size = new System.Drawing.Size(80, 13);
            this.lblBlockEntityID.TabIndex = 328;
            this.lblBlockEntityID.Text = "Block Entity ID:";
            // 
            // ofdOpenNormalImage
            // 
            this.ofdOpenNormalImage.Filter = "Png files|*.png";
            this.ofdOpenNormalImage.Title = "Select image";
            // 
            // ofdOpenLargeImage
            // 
            this.ofdOpenLargeImage.Filter = "Png files|*.png|Gif files|*.gif";
            this.ofdOpenLargeImage.Title = "Select image";
            // 
            // lblFlowSpeed
            // 
            this.lblFlowSpeed.AutoSize = true;
            this.lblFlowSpeed.Location = new System.Drawing.Point(315, 285);
            this.lblFlowSpeed.Name = "lblFlowSpeed";
            this.lblFlowSpeed.Size = new System.Drawing.Size(64, 13);
            this.lblFlowSpeed.TabIndex = 332;
            this.lblFlowSpeed.Text = "Flow speed:";
            // 
            // lblPlayerMovementSpeed
            // 
            this.lblPlayerMovementSpeed.AutoSize = true;
            this.lblPlayerMovementSpeed.Location = new System.Drawing.Point(308, 312);
            this.lblPlayerMovementSpeed.Name = "lblPlayerMovementSpeed";
            this.lblPlayerMovementSpeed.Size = new System.Drawing.Size(71, 13);
            this.lblPlayerMovementSpeed.TabIndex = 333;
            this.lblPlayerMovementSpeed.Text = "Player speed:";
            // 
            // cboPlayerMovementSpeed
            // 
            this.cboPlayerMovementSpeed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPlayerMovementSpeed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPlayerMovementSpeed.FormattingEnabled = true;
            this.cboPlayerMovementSpeed.Location = new System.Drawing.Point(385, 309);
            this.cboPlayerMovementSpeed.Name = "cboPlayerMovementSpeed";
            this.cboPlayerMovementSpeed.Size = new System.Drawing.Size(195, 21);
            this.cboPlayerMovementSpeed.TabIndex = 290;
            // 
            // lblSavegameId
            // 
            this.lblSavegameId.AutoSize = true;
            this.lblSavegameId.Location = new System.Drawing.Point(306, 258);
            this.lblSavegameId.Name = "lblSavegameId";
            this.lblSavegameId.Size = new System.Drawing.Size(73, 13);
            this.lblSavegameId.TabIndex = 336;
            this.lblSavegameId.Text = "Savegame Id:";
            // 
            // cboFlowSpeed
            // 
            this.cboFlowSpeed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFlowSpeed.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFlowSpeed.FormattingEnabled = true;
            this.cboFlowSpeed.Location = new System.Drawing.Point(385, 282);
            this.cboFlowSpeed.Name = "cboFlowSpeed";
            this.cboFlowSpeed.Size = new System.Drawing.Size(195, 21);
            this.cboFlowSpeed.TabIndex = 280;
            // 
            // lblDropItems
            // 
            this.lblDropItems.AutoSize = true;
            this.lblDropItems.Location = new System.Drawing.Point(319, 519);
            this.lblDropItems.Name = "lblDropItems";
            this.lblDropItems.Size = new System.Drawing.Size(60, 13);
            this.lblDropItems.TabIndex = 340;
            this.lblDropItems.Text = "Drop items:";
            // 
            // dgvDropItems
            // 
            this.dgvDropItems.AllowDrop = true;
            this.dgvDropItems.AllowUserToAddRows = false;
            this.dgvDropItems.AllowUserToResizeRows = false;
            this.dgvDropItems.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvDropItems.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDropItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDropItems.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDropItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDropItems.ColumnHeadersVisible = false;
            this.dgvDropItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcDropItemQuantity,
            this.QtyTo,
            this.dgcDropItemIcon,
            this.dgcDropItemName,
            this.dgvDropItemNote});
            this.dgvDropItems.Location = new System.Drawing.Point(385, 519);
            this.dgvDropItems.MultiSelect = false;
            this.dgvDropItems.Name = "dgvDropItems";
            this.dgvDropItems.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvDropItems.RowHeadersVisible = false;
            this.dgvDropItems.RowHeadersWidth = 18;
            this.dgvDropItems.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDropItems.RowTemplate.Height = 18;
            this.dgvDropItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDropItems.Size = new System.Drawing.Size(195, 56);
            this.dgvDropItems.TabIndex = 370;
            this.dgvDropItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDropItems_CellContentClick);
            this.dgvDropItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDropItems_CellEndEdit);
            this.dgvDropItems.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDropItems_CellMouseClick);
            this.dgvDropItems.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDropItems_CellMouseDoubleClick);
            this.dgvDropItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvDropItems_DragDrop);
            this.dgvDropItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvDropItems_DragEnter);
            // 
            // dgcDropItemQuantity
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcDropItemQuantity.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcDropItemQuantity.Frozen = true;
            this.dgcDropItemQuantity.HeaderText = "Qty";
            this.dgcDropItemQuantity.Name = "dgcDropItemQuantity";
            this.dgcDropItemQuantity.ReadOnly = true;
            this.dgcDropItemQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcDropItemQuantity.Width = 20;
            // 
            // QtyTo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.QtyTo.DefaultCellStyle = dataGridViewCellStyle2;
            this.QtyTo.Frozen = true;
            this.QtyTo.HeaderText = "Qty";
            this.QtyTo.Name = "QtyTo";
            this.QtyTo.ReadOnly = true;
            this.QtyTo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.QtyTo.Width = 20;
            // 
            // dgcDropItemIcon
            // 
            this.dgcDropItemIcon.Frozen = true;
            this.dgcDropItemIcon.HeaderText = "";
            this.dgcDropItemIcon.Name = "dgcDropItemIcon";
            this.dgcDropItemIcon.ReadOnly = true;
            this.dgcDropItemIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcDropItemIcon.Width = 18;
            // 
            // dgcDropItemName
            // 
            this.dgcDropItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcDropItemName.HeaderText = "Name";
            this.dgcDropItemName.Name = "dgcDropItemName";
            this.dgcDropItemName.ReadOnly = true;
            this.dgcDropItemName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgcDropItemName.Width = 5;
            // 
            // dgvDropItemNote
            // 
            this.dgvDropItemNote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvDropItemNote.HeaderText = "Note";
            this.dgvDropItemNote.Name = "dgvDropItemNote";
            // 
            // cboLuminance
            // 
            this.cboLuminance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLuminance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLuminance.FormattingEnabled = true;
            this.cboLuminance.Location = new System.Drawing.Point(98, 201);
            this.cboLuminance.Name = "cboLuminance";
            this.cboLuminance.Size = new System.Drawing.Size(195, 21);
            this.cboLuminance.TabIndex = 40;
            // 
            // lblExperienceSmelted
            // 
            this.lblExperienceSmelted.AutoSize = true;
            this.lblExperienceSmelted.Location = new System.Drawing.Point(486, 446);
            this.lblExperienceSmelted.Name = "lblExperienceSmelted";
            this.lblExperienceSmelted.Size = new System.Drawing.Size(48, 13);
            this.lblExperienceSmelted.TabIndex = 343;
            this.lblExperienceSmelted.Text = "Smelted:";
            // 
            // lblExperienceMining
            // 
            this.lblExperienceMining.AutoSize = true;
            this.lblExperienceMining.Location = new System.Drawing.Point(385, 446);
            this.lblExperienceMining.Name = "lblExperienceMining";
            this.lblExperienceMining.Size = new System.Drawing.Size(41, 13);
            this.lblExperienceMining.TabIndex = 344;
            this.lblExperienceMining.Text = "Mining:";
            // 
            // txtExperienceSmelted
            // 
            this.txtExperienceSmelted.Location = new System.Drawing.Point(540, 443);
            this.txtExperienceSmelted.Name = "txtExperienceSmelted";
            this.txtExperienceSmelted.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceSmelted.TabIndex = 355;
            // 
            // txtExperienceMining
            // 
            this.txtExperienceMining.Location = new System.Drawing.Point(440, 443);
            this.txtExperienceMining.Name = "txtExperienceMining";
            this.txtExperienceMining.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceMining.TabIndex = 350;
            // 
            // cboRestores
            // 
            this.cboRestores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRestores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRestores.FormattingEnabled = true;
            this.cboRestores.Location = new System.Drawing.Point(385, 147);
            this.cboRestores.Name = "cboRestores";
            this.cboRestores.Size = new System.Drawing.Size(195, 21);
            this.cboRestores.TabIndex = 240;
            // 
            // lblRestores
            // 
            this.lblRestores.AutoSize = true;
            this.lblRestores.Location = new System.Drawing.Point(327, 150);
            this.lblRestores.Name = "lblRestores";
            this.lblRestores.Size = new System.Drawing.Size(52, 13);
            this.lblRestores.TabIndex = 347;
            this.lblRestores.Text = "Restores:";
            // 
            // cboCookable
            // 
            this.cboCookable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCookable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCookable.FormattingEnabled = true;
            this.cboCookable.Location = new System.Drawing.Point(385, 174);
            this.cboCookable.Name = "cboCookable";
            this.cboCookable.Size = new System.Drawing.Size(195, 21);
            this.cboCookable.TabIndex = 250;
            // 
            // lblCookable
            // 
            this.lblCookable.AutoSize = true;
            this.lblCookable.Location = new System.Drawing.Point(324, 177);
            this.lblCookable.Name = "lblCookable";
            this.lblCookable.Size = new System.Drawing.Size(55, 13);
            this.lblCookable.TabIndex = 349;
            this.lblCookable.Text = "Cookable:";
            // 
            // cboDurability
            // 
            this.cboDurability.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDurability.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDurability.FormattingEnabled = true;
            this.cboDurability.Location = new System.Drawing.Point(385, 201);
            this.cboDurability.Name = "cboDurability";
            this.cboDurability.Size = new System.Drawing.Size(195, 21);
            this.cboDurability.TabIndex = 260;
            // 
            // lblDurability
            // 
            this.lblDurability.AutoSize = true;
            this.lblDurability.Location = new System.Drawing.Point(326, 204);
            this.lblDurability.Name = "lblDurability";
            this.lblDurability.Size = new System.Drawing.Size(53, 13);
            this.lblDurability.TabIndex = 351;
            this.lblDurability.Text = "Durability:";
            // 
            // cboNetworkId
            // 
            this.cboNetworkId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboNetworkId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNetworkId.FormattingEnabled = true;
            this.cboNetworkId.Location = new System.Drawing.Point(385, 228);
            this.cboNetworkId.Name = "cboNetworkId";
            this.cboNetworkId.Size = new System.Drawing.Size(195, 21);
            this.cboNetworkId.TabIndex = 270;
            // 
            // lblNetworkId
            // 
            this.lblNetworkId.AutoSize = true;
            this.lblNetworkId.Location = new System.Drawing.Point(317, 231);
            this.lblNetworkId.Name = "lblNetworkId";
            this.lblNetworkId.Size = new System.Drawing.Size(62, 13);
            this.lblNetworkId.TabIndex = 353;
            this.lblNetworkId.Text = "Network Id:";
            // 
            // cboSavegameId
            // 
            this.cboSavegameId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSavegameId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSavegameId.FormattingEnabled = true;
            this.cboSavegameId.Location = new System.Drawing.Point(385, 255);
            this.cboSavegameId.Name = "cboSavegameId";
            this.cboSavegameId.Size = new System.Drawing.Size(195, 21);
            this.cboSavegameId.TabIndex = 280;
            // 
            // cboHealthPoints
            // 
            this.cboHealthPoints.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHealthPoints.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHealthPoints.FormattingEnabled = true;
            this.cboHealthPoints.Location = new System.Drawing.Point(674, 228);
            this.cboHealthPoints.Name = "cboHealthPoints";
            this.cboHealthPoints.Size = new System.Drawing.Size(195, 21);
            this.cboHealthPoints.TabIndex = 400;
            // 
            // lblHealthPoints
            // 
            this.lblHealthPoints.AutoSize = true;
            this.lblHealthPoints.Location = new System.Drawing.Point(595, 231);
            this.lblHealthPoints.Name = "lblHealthPoints";
            this.lblHealthPoints.Size = new System.Drawing.Size(72, 13);
            this.lblHealthPoints.TabIndex = 356;
            this.lblHealthPoints.Text = "Health points:";
            // 
            // cboBlockEntityId
            // 
            this.cboBlockEntityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBlockEntityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBlockEntityId.FormattingEnabled = true;
            this.cboBlockEntityId.Location = new System.Drawing.Point(385, 336);
            this.cboBlockEntityId.Name = "cboBlockEntityId";
            this.cboBlockEntityId.Size = new System.Drawing.Size(195, 21);
            this.cboBlockEntityId.TabIndex = 320;
            // 
            // cboBlastResistance
            // 
            this.cboBlastResistance.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBlastResistance.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBlastResistance.FormattingEnabled = true;
            this.cboBlastResistance.Location = new System.Drawing.Point(98, 228);
            this.cboBlastResistance.Name = "cboBlastResistance";
            this.cboBlastResistance.Size = new System.Drawing.Size(195, 21);
            this.cboBlastResistance.TabIndex = 50;
            // 
            // cboHardness
            // 
            this.cboHardness.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHardness.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHardness.FormattingEnabled = true;
            this.cboHardness.Location = new System.Drawing.Point(98, 255);
            this.cboHardness.Name = "cboHardness";
            this.cboHardness.Size = new System.Drawing.Size(195, 21);
            this.cboHardness.TabIndex = 60;
            // 
            // cboDrops
            // 
            this.cboDrops.FormattingEnabled = true;
            this.cboDrops.Location = new System.Drawing.Point(98, 445);
            this.cboDrops.Name = "cboDrops";
            this.cboDrops.Size = new System.Drawing.Size(195, 21);
            this.cboDrops.TabIndex = 120;
            // 
            // cboItemName
            // 
            this.cboItemName.FormattingEnabled = true;
            this.cboItemName.Location = new System.Drawing.Point(98, 473);
            this.cboItemName.Name = "cboItemName";
            this.cboItemName.Size = new System.Drawing.Size(195, 21);
            this.cboItemName.TabIndex = 125;
            // 
            // cboLabelKey
            // 
            this.cboLabelKey.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLabelKey.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLabelKey.FormattingEnabled = true;
            this.cboLabelKey.Location = new System.Drawing.Point(98, 66);
            this.cboLabelKey.Name = "cboLabelKey";
            this.cboLabelKey.Size = new System.Drawing.Size(195, 21);
            this.cboLabelKey.TabIndex = 4;
            // 
            // cboWikiName
            // 
            this.cboWikiName.FormattingEnabled = true;
            this.cboWikiName.Location = new System.Drawing.Point(98, 39);
            this.cboWikiName.Name = "cboWikiName";
            this.cboWikiName.Size = new System.Drawing.Size(195, 21);
            this.cboWikiName.TabIndex = 3;
            // 
            // btnStatus
            // 
            this.btnStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStatus.Location = new System.Drawing.Point(831, 551);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(75, 23);
            this.btnStatus.TabIndex = 367;
            this.btnStatus.Text = "Status";
            this.btnStatus.UseVisualStyleBackColor = true;
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // cboEntityType
            // 
            this.cboEntityType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEntityType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEntityType.FormattingEnabled = true;
            this.cboEntityType.Location = new System.Drawing.Point(385, 493);
            this.cboEntityType.Name = "cboEntityType";
            this.cboEntityType.Size = new System.Drawing.Size(195, 21);
            this.cboEntityType.TabIndex = 360;
            // 
            // lblEntityType
            // 
            this.lblEntityType.AutoSize = true;
            this.lblEntityType.Location = new System.Drawing.Point(319, 496);
            this.lblEntityType.Name = "lblEntityType";
            this.lblEntityType.Size = new System.Drawing.Size(60, 13);
            this.lblEntityType.TabIndex = 368;
            this.lblEntityType.Text = "EntityType:";
            // 
            // cboEffect
            // 
            this.cboEffect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEffect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEffect.FormattingEnabled = true;
            this.cboEffect.Location = new System.Drawing.Point(385, 120);
            this.cboEffect.Name = "cboEffect";
            this.cboEffect.Size = new System.Drawing.Size(195, 21);
            this.cboEffect.TabIndex = 230;
            // 
            // lblPotionEffect
            // 
            this.lblPotionEffect.AutoSize = true;
            this.lblPotionEffect.Location = new System.Drawing.Point(341, 123);
            this.lblPotionEffect.Name = "lblPotionEffect";
            this.lblPotionEffect.Size = new System.Drawing.Size(38, 13);
            this.lblPotionEffect.TabIndex = 370;
            this.lblPotionEffect.Text = "Effect:";
            // 
            // cboDuration
            // 
            this.cboDuration.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDuration.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDuration.FormattingEnabled = true;
            this.cboDuration.Location = new System.Drawing.Point(385, 93);
            this.cboDuration.Name = "cboDuration";
            this.cboDuration.Size = new System.Drawing.Size(195, 21);
            this.cboDuration.TabIndex = 220;
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(329, 96);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(50, 13);
            this.lblDuration.TabIndex = 372;
            this.lblDuration.Text = "Duration:";
            // 
            // txtExperienceCooked
            // 
            this.txtExperienceCooked.Location = new System.Drawing.Point(440, 417);
            this.txtExperienceCooked.Name = "txtExperienceCooked";
            this.txtExperienceCooked.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceCooked.TabIndex = 340;
            // 
            // lblExperiencedCooked
            // 
            this.lblExperiencedCooked.AutoSize = true;
            this.lblExperiencedCooked.Location = new System.Drawing.Point(385, 420);
            this.lblExperiencedCooked.Name = "lblExperiencedCooked";
            this.lblExperiencedCooked.Size = new System.Drawing.Size(47, 13);
            this.lblExperiencedCooked.TabIndex = 373;
            this.lblExperiencedCooked.Text = "Cooked:";
            // 
            // lblExperienceThrown
            // 
            this.lblExperienceThrown.AutoSize = true;
            this.lblExperienceThrown.Location = new System.Drawing.Point(488, 420);
            this.lblExperienceThrown.Name = "lblExperienceThrown";
            this.lblExperienceThrown.Size = new System.Drawing.Size(46, 13);
            this.lblExperienceThrown.TabIndex = 374;
            this.lblExperienceThrown.Text = "Thrown:";
            // 
            // txtExperienceThrown
            // 
            this.txtExperienceThrown.Location = new System.Drawing.Point(540, 417);
            this.txtExperienceThrown.Name = "txtExperienceThrown";
            this.txtExperienceThrown.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceThrown.TabIndex = 345;
            // 
            // cboAttackStrength
            // 
            this.cboAttackStrength.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAttackStrength.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAttackStrength.FormattingEnabled = true;
            this.cboAttackStrength.Location = new System.Drawing.Point(674, 282);
            this.cboAttackStrength.Name = "cboAttackStrength";
            this.cboAttackStrength.Size = new System.Drawing.Size(195, 21);
            this.cboAttackStrength.TabIndex = 410;
            // 
            // lblAttackStrength
            // 
            this.lblAttackStrength.AutoSize = true;
            this.lblAttackStrength.Location = new System.Drawing.Point(586, 285);
            this.lblAttackStrength.Name = "lblAttackStrength";
            this.lblAttackStrength.Size = new System.Drawing.Size(82, 13);
            this.lblAttackStrength.TabIndex = 376;
            this.lblAttackStrength.Text = "Attack strength:";
            // 
            // cboSpawn
            // 
            this.cboSpawn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSpawn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpawn.FormattingEnabled = true;
            this.cboSpawn.Location = new System.Drawing.Point(674, 309);
            this.cboSpawn.Name = "cboSpawn";
            this.cboSpawn.Size = new System.Drawing.Size(195, 21);
            this.cboSpawn.TabIndex = 420;
            // 
            // lblSpawn
            // 
            this.lblSpawn.AutoSize = true;
            this.lblSpawn.Location = new System.Drawing.Point(625, 312);
            this.lblSpawn.Name = "lblSpawn";
            this.lblSpawn.Size = new System.Drawing.Size(43, 13);
            this.lblSpawn.TabIndex = 378;
            this.lblSpawn.Text = "Spawn:";
            // 
            // cboScorePoints
            // 
            this.cboScorePoints.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboScorePoints.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboScorePoints.FormattingEnabled = true;
            this.cboScorePoints.Location = new System.Drawing.Point(674, 336);
            this.cboScorePoints.Name = "cboScorePoints";
            this.cboScorePoints.Size = new System.Drawing.Size(195, 21);
            this.cboScorePoints.TabIndex = 440;
            // 
            // lblScorePoints
            // 
            this.lblScorePoints.AutoSize = true;
            this.lblScorePoints.Location = new System.Drawing.Point(599, 339);
            this.lblScorePoints.Name = "lblScorePoints";
            this.lblScorePoints.Size = new System.Drawing.Size(69, 13);
            this.lblScorePoints.TabIndex = 380;
            this.lblScorePoints.Text = "Score points:";
            // 
            // txtExperienceBreeding
            // 
            this.txtExperienceBreeding.Location = new System.Drawing.Point(540, 391);
            this.txtExperienceBreeding.Name = "txtExperienceBreeding";
            this.txtExperienceBreeding.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceBreeding.TabIndex = 335;
            // 
            // lblExperienceBreeding
            // 
            this.lblExperienceBreeding.AutoSize = true;
            this.lblExperienceBreeding.Location = new System.Drawing.Point(488, 394);
            this.lblExperienceBreeding.Name = "lblExperienceBreeding";
            this.lblExperienceBreeding.Size = new System.Drawing.Size(52, 13);
            this.lblExperienceBreeding.TabIndex = 384;
            this.lblExperienceBreeding.Text = "Breeding:";
            // 
            // txtExperienceKill
            // 
            this.txtExperienceKill.Location = new System.Drawing.Point(440, 391);
            this.txtExperienceKill.Name = "txtExperienceKill";
            this.txtExperienceKill.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceKill.TabIndex = 330;
            // 
            // lblExperienceKill
            // 
            this.lblExperienceKill.AutoSize = true;
            this.lblExperienceKill.Location = new System.Drawing.Point(385, 394);
            this.lblExperienceKill.Name = "lblExperienceKill";
            this.lblExperienceKill.Size = new System.Drawing.Size(23, 13);
            this.lblExperienceKill.TabIndex = 383;
            this.lblExperienceKill.Text = "Kill:";
            // 
            // txtExperienceGeneral
            // 
            this.txtExperienceGeneral.Location = new System.Drawing.Point(440, 365);
            this.txtExperienceGeneral.Name = "txtExperienceGeneral";
            this.txtExperienceGeneral.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceGeneral.TabIndex = 325;
            // 
            // lblExperienceGeneral
            // 
            this.lblExperienceGeneral.AutoSize = true;
            this.lblExperienceGeneral.Location = new System.Drawing.Point(385, 368);
            this.lblExperienceGeneral.Name = "lblExperienceGeneral";
            this.lblExperienceGeneral.Size = new System.Drawing.Size(47, 13);
            this.lblExperienceGeneral.TabIndex = 386;
            this.lblExperienceGeneral.Text = "General:";
            // 
            // cboArmorPoints
            // 
            this.cboArmorPoints.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboArmorPoints.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboArmorPoints.FormattingEnabled = true;
            this.cboArmorPoints.Location = new System.Drawing.Point(674, 255);
            this.cboArmorPoints.Name = "cboArmorPoints";
            this.cboArmorPoints.Size = new System.Drawing.Size(195, 21);
            this.cboArmorPoints.TabIndex = 405;
            // 
            // lblArmorPoints
            // 
            this.lblArmorPoints.AutoSize = true;
            this.lblArmorPoints.Location = new System.Drawing.Point(599, 258);
            this.lblArmorPoints.Name = "lblArmorPoints";
            this.lblArmorPoints.Size = new System.Drawing.Size(68, 13);
            this.lblArmorPoints.TabIndex = 451;
            this.lblArmorPoints.Text = "Armor points:";
            // 
            // txtExperienceTrade
            // 
            this.txtExperienceTrade.Location = new System.Drawing.Point(440, 469);
            this.txtExperienceTrade.Name = "txtExperienceTrade";
            this.txtExperienceTrade.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceTrade.TabIndex = 511;
            // 
            // lblExperienceTrade
            // 
            this.lblExperienceTrade.AutoSize = true;
            this.lblExperienceTrade.Location = new System.Drawing.Point(385, 472);
            this.lblExperienceTrade.Name = "lblExperienceTrade";
            this.lblExperienceTrade.Size = new System.Drawing.Size(38, 13);
            this.lblExperienceTrade.TabIndex = 512;
            this.lblExperienceTrade.Text = "Trade:";
            // 
            // txtExperienceTradeWillingly
            // 
            this.txtExperienceTradeWillingly.Location = new System.Drawing.Point(540, 469);
            this.txtExperienceTradeWillingly.Name = "txtExperienceTradeWillingly";
            this.txtExperienceTradeWillingly.Size = new System.Drawing.Size(40, 20);
            this.txtExperienceTradeWillingly.TabIndex = 513;
            // 
            // lblExperienceTradeWillingly
            // 
            this.lblExperienceTradeWillingly.AutoSize = true;
            this.lblExperienceTradeWillingly.Location = new System.Drawing.Point(485, 472);
            this.lblExperienceTradeWillingly.Name = "lblExperienceTradeWillingly";
            this.lblExperienceTradeWillingly.Size = new System.Drawing.Size(48, 13);
            this.lblExperienceTradeWillingly.TabIndex = 514;
            this.lblExperienceTradeWillingly.Text = "Willingly:";
            // 
            // cboMinecraftId
            // 
            this.cboMinecraftId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMinecraftId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMinecraftId.FormattingEnabled = true;
            this.cboMinecraftId.Location = new System.Drawing.Point(674, 363);
            this.cboMinecraftId.Name = "cboMinecraftId";
            this.cboMinecraftId.Size = new System.Drawing.Size(195, 21);
            this.cboMinecraftId.TabIndex = 515;
            // 
            // lblMinecraftId
            // 
            this.lblMinecraftId.AutoSize = true;
            this.lblMinecraftId.Location = new System.Drawing.Point(599, 366);
            this.lblMinecraftId.Name = "lblMinecraftId";
            this.lblMinecraftId.Size = new System.Drawing.Size(68, 13);
            this.lblMinecraftId.TabIndex = 516;
            this.lblMinecraftId.Text = "Minecraft ID:";
            // 
            // chxIsTechnicalBlock
            // 
            this.chxIsTechnicalBlock.AutoSize = true;
            this.chxIsTechnicalBlock.Location = new System.Drawing.Point(225, 553);
            this.chxIsTechnicalBlock.Name = "chxIsTechnicalBlock";
            this.chxIsTechnicalBlock.Size = new System.Drawing.Size(80, 17);
            this.chxIsTechnicalBlock.TabIndex = 517;
            this.chxIsTechnicalBlock.Text = "Is technical";
            this.chxIsTechnicalBlock.UseVisualStyleBackColor = true;
            // 
            // FormItemEdit
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1136, 586);
            this.Controls.Add(this.chxIsTechnicalBlock);
            this.Controls.Add(this.cboMinecraftId);
            this.Controls.Add(this.lblMinecraftId);
            this.Controls.Add(this.txtExperienceTradeWillingly);
            this.Controls.Add(this.lblExperienceTradeWillingly);
            this.Controls.Add(this.txtExperienceTrade);
            this.Controls.Add(this.lblExperienceTrade);
            this.Controls.Add(this.cboArmorPoints);
            this.Controls.Add(this.lblArmorPoints);
            this.Controls.Add(this.txtExperienceGeneral);
            this.Controls.Add(this.lblExperienceGeneral);
            this.Controls.Add(this.txtExperienceBreeding);
            this.Controls.Add(this.lblExperienceBreeding);
            this.Controls.Add(this.txtExperienceKill);
            this.Controls.Add(this.lblExperienceKill);
            this.Controls.Add(this.cboScorePoints);
            this.Controls.Add(this.lblScorePoints);
            this.Controls.Add(this.cboSpawn);
            this.Controls.Add(this.lblSpawn);
            this.Controls.Add(this.cboAttackStrength);
            this.Controls.Add(this.lblAttackStrength);
            this.Controls.Add(this.txtExperienceThrown);
            this.Controls.Add(this.lblExperienceThrown);
            this.Controls.Add(this.txtExperienceCooked);
            this.Controls.Add(this.lblExperiencedCooked);
            this.Controls.Add(this.cboDuration);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.cboEffect);
            this.Controls.Add(this.lblPotionEffect);
            this.Controls.Add(this.cboEntityType);
            this.Controls.Add(this.lblEntityType);
            this.Controls.Add(this.btnStatus);
            this.Controls.Add(this.cboWikiName);
            this.Controls.Add(this.cboLabelKey);
            this.Controls.Add(this.cboItemName);
            this.Controls.Add(this.cboDrops);
            this.Controls.Add(this.cboHardness);
            this.Controls.Add(this.cboBlastResistance);
            this.Controls.Add(this.cboBlockEntityId);
            this.Controls.Add(this.cboHealthPoints);
            this.Controls.Add(this.lblHealthPoints);
            this.Controls.Add(this.cboSavegameId);
            this.Controls.Add(this.cboNetworkId);
            this.Controls.Add(this.lblNetworkId);
            this.Controls.Add(this.cboDurability);
            this.Controls.Add(this.lblDurability);
            this.Controls.Add(this.cboCookable);
            this.Controls.Add(this.lblCookable);
            this.Controls.Add(this.cboRestores);
            this.Controls.Add(this.lblRestores);
            this.Controls.Add(this.txtExperienceMining);
            this.Controls.Add(this.txtExperienceSmelted);
            this.Controls.Add(this.lblExperienceMining);
            this.Controls.Add(this.lblExperienceSmelted);
            this.Controls.Add(this.cboLuminance);
            this.Controls.Add(this.dgvDropItems);
            this.Controls.Add(this.lblDropItems);
            this.Controls.Add(this.cboFlowSpeed);
            this.Controls.Add(this.lblSavegameId);
            this.Controls.Add(this.cboPlayerMovementSpeed);
            this.Controls.Add(this.lblPlayerMovementSpeed);
            this.Controls.Add(this.lblFlowSpeed);
            this.Controls.Add(this.lblBlockEntityID);
            this.Controls.Add(this.lblExperience);
            this.Controls.Add(this.cboAvailability);
            this.Controls.Add(this.lblAvailability);
            this.Controls.Add(this.lblDataValueHigh);
            this.Controls.Add(this.txtSubDataValue);
            this.Controls.Add(this.cboFlammable);
            this.Controls.Add(this.cboStackable);
            this.Controls.Add(this.cboRenewable);
            this.Controls.Add(this.cboTransparency);
            this.Controls.Add(this.cboPhysics);
            this.Controls.Add(this.cboRequirements);
            this.Controls.Add(this.cboFirstAppearance);
            this.Controls.Add(this.cboTool);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.cboColor);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.cbxIsBlock);
            this.Controls.Add(this.pnlCraftingRecipe);
            this.Controls.Add(this.lvwRecipes);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.lvwSelector);
            this.Controls.Add(this.lblLabelKey);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cboCategory);
            this.Controls.Add(this.cbxVisible);
            this.Controls.Add(this.pbxSmallIcon);
            this.Controls.Add(this.lblSmallIcon);
            this.Controls.Add(this.pbxNormalIcon);
            this.Controls.Add(this.lblNormalIcon);
            this.Controls.Add(this.pbxLargeIcon);
            this.Controls.Add(this.lblLargeIcon);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblWikiName);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtDataValue);
            this.Controls.Add(this.lblDataValue);
            this.Controls.Add(this.lblDrops);
            this.Controls.Add(this.lblFirstAppeaance);
            this.Controls.Add(this.lblFlammable);
            this.Controls.Add(this.lblStackable);
            this.Controls.Add(this.lblRenewable);
            this.Controls.Add(this.lblTool);
            this.Controls.Add(this.lblHardness);
            this.Controls.Add(this.lblBlastResistance);
            this.Controls.Add(this.lblLuminance);
            this.Controls.Add(this.lblTransparency);
            this.Controls.Add(this.lblPhysics);
            this.Controls.Add(this.lblRequirements);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormItemEdit";
            this.Text = "Edit item";
            this.Load += new System.EventHandler(this.FormItemEdit_Load);
            this.CursorChanged += new System.EventHandler(this.FormItemEdit_CursorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLargeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxNormalIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSmallIcon)).EndInit();
            this.cmsSelectorBox.ResumeLayout(false);
            this.cmsRecipes.ResumeLayout(false);
            this.pnlCraftingRecipe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDropItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblRequirements;
        private System.Windows.Forms.Label lblPhysics;
        private System.Windows.Forms.Label lblTransparency;
        private System.Windows.Forms.Label lblLuminance;
        private System.Windows.Forms.Label lblBlastResistance;
        private System.Windows.Forms.Label lblHardness;
        private System.Windows.Forms.Label lblTool;
        private System.Windows.Forms.Label lblRenewable;
        private System.Windows.Forms.Label lblStackable;
        private System.Windows.Forms.Label lblFlammable;
        private System.Windows.Forms.Label lblFirstAppeaance;
        private System.Windows.Forms.Label lblDrops;
        private System.Windows.Forms.TextBox txtDataValue;
        private System.Windows.Forms.Label lblDataValue;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblItemName;
        private System.Windows.Forms.Label lblWikiName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PictureBox pbxLargeIcon;
        private System.Windows.Forms.Label lblLargeIcon;
        private System.Windows.Forms.PictureBox pbxNormalIcon;
        private System.Windows.Forms.Label lblNormalIcon;
        private System.Windows.Forms.PictureBox pbxSmallIcon;
        private System.Windows.Forms.Label lblSmallIcon;
        private System.Windows.Forms.CheckBox cbxVisible;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblLabelKey;
        private System.Windows.Forms.OpenFileDialog ofdOpenSmallImage;
        private System.Windows.Forms.ListView lvwSelector;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ListView lvwRecipes;
        private System.Windows.Forms.ColumnHeader lvwRecipe;
        private System.Windows.Forms.Panel pnlCraftingRecipe;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox cbxIsBlock;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.ComboBox cboColor;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cboTool;
        private System.Windows.Forms.ComboBox cboFirstAppearance;
        private System.Windows.Forms.ComboBox cboRequirements;
        private System.Windows.Forms.ComboBox cboPhysics;
        private System.Windows.Forms.ComboBox cboTransparency;
        private System.Windows.Forms.ComboBox cboRenewable;
        private System.Windows.Forms.ComboBox cboStackable;
        private System.Windows.Forms.ComboBox cboFlammable;
        private System.Windows.Forms.TextBox txtSubDataValue;
        private System.Windows.Forms.Label lblDataValueHigh;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label lblAvailability;
        private System.Windows.Forms.ComboBox cboAvailability;
        private System.Windows.Forms.Label lblExperience;
        private System.Windows.Forms.Label lblBlockEntityID;
        private System.Windows.Forms.OpenFileDialog ofdOpenNormalImage;
        private System.Windows.Forms.OpenFileDialog ofdOpenLargeImage;
        private System.Windows.Forms.Label lblFlowSpeed;
        private System.Windows.Forms.Label lblPlayerMovementSpeed;
        private System.Windows.Forms.ComboBox cboPlayerMovementSpeed;
        private System.Windows.Forms.Label lblSavegameId;
        private System.Windows.Forms.ComboBox cboFlowSpeed;
        private System.Windows.Forms.Label lblDropItems;
        private System.Windows.Forms.DataGridView dgvDropItems;
        private System.Windows.Forms.ComboBox cboLuminance;
        private System.Windows.Forms.Label lblExperienceSmelted;
        private System.Windows.Forms.Label lblExperienceMining;
        private System.Windows.Forms.TextBox txtExperienceSmelted;
        private System.Windows.Forms.TextBox txtExperienceMining;
        private FenteVel.Client.UserInterface.UCRecipeView ucRecipeView;
        private System.Windows.Forms.ContextMenuStrip cmsRecipes;
        private System.Windows.Forms.ToolStripMenuItem miDeleteRecipe;
        private System.Windows.Forms.ContextMenuStrip cmsSelectorBox;
        private System.Windows.Forms.ToolStripMenuItem miUseAsTemplate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDropItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyTo;
        private System.Windows.Forms.DataGridViewImageColumn dgcDropItemIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDropItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDropItemNote;
        private System.Windows.Forms.ComboBox cboRestores;
        private System.Windows.Forms.Label lblRestores;
        private System.Windows.Forms.ComboBox cboCookable;
        private System.Windows.Forms.Label lblCookable;
        private System.Windows.Forms.ComboBox cboDurability;
        private System.Windows.Forms.Label lblDurability;
        private System.Windows.Forms.ComboBox cboNetworkId;
        private System.Windows.Forms.Label lblNetworkId;
        private System.Windows.Forms.ComboBox cboSavegameId;
        private System.Windows.Forms.ComboBox cboHealthPoints;
        private System.Windows.Forms.Label lblHealthPoints;
        private System.Windows.Forms.ComboBox cboBlockEntityId;
        private System.Windows.Forms.ComboBox cboBlastResistance;
        private System.Windows.Forms.ComboBox cboHardness;
        private System.Windows.Forms.ComboBox cboDrops;
        private System.Windows.Forms.ComboBox cboItemName;
        private System.Windows.Forms.ComboBox cboLabelKey;
        private System.Windows.Forms.ComboBox cboWikiName;
        private System.Windows.Forms.Button btnStatus;
        private System.Windows.Forms.ComboBox cboEntityType;
        private System.Windows.Forms.Label lblEntityType;
        private System.Windows.Forms.ComboBox cboEffect;
        private System.Windows.Forms.Label lblPotionEffect;
        private System.Windows.Forms.ComboBox cboDuration;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.TextBox txtExperienceCooked;
        private System.Windows.Forms.Label lblExperiencedCooked;
        private System.Windows.Forms.Label lblExperienceThrown;
        private System.Windows.Forms.TextBox txtExperienceThrown;
        private System.Windows.Forms.ComboBox cboAttackStrength;
        private System.Windows.Forms.Label lblAttackStrength;
        private System.Windows.Forms.ComboBox cboSpawn;
        private System.Windows.Forms.Label lblSpawn;
        private System.Windows.Forms.ComboBox cboScorePoints;
        private System.Windows.Forms.Label lblScorePoints;
        private System.Windows.Forms.TextBox txtExperienceBreeding;
        private System.Windows.Forms.Label lblExperienceBreeding;
        private System.Windows.Forms.TextBox txtExperienceKill;
        private System.Windows.Forms.Label lblExperienceKill;
        private System.Windows.Forms.TextBox txtExperienceGeneral;
        private System.Windows.Forms.Label lblExperienceGeneral;
        private System.Windows.Forms.ComboBox cboArmorPoints;
        private System.Windows.Forms.Label lblArmorPoints;
        private System.Windows.Forms.TextBox txtExperienceTrade;
        private System.Windows.Forms.Label lblExperienceTrade;
        private System.Windows.Forms.TextBox txtExperienceTradeWillingly;
        private System.Windows.Forms.Label lblExperienceTradeWillingly;
        private System.Windows.Forms.ComboBox cboMinecraftId;
        private System.Windows.Forms.Label lblMinecraftId;
        private System.Windows.Forms.CheckBox chxIsTechnicalBlock;
    }
}
