/*
 * Runs the main app-bar window of the client. On load it creates and loads a Function object,
 * turns its data items, recipe item groups and recipes into UI collections, and builds a side tab
 * control with a worlds tab, a search tab, one tab per item category and a shop tab. Background
 * work reports through RefreshGui-style flags on PlayerData, ConnectionData, ServerData, WorldData
 * and ShoppingData, and the 10 ms timer tick reads each flag under a lock and pushes the change
 * into the controls. User actions such as login, server and world changes, world start and stop,
 * and purchases are forwarded to Function, while item and recipe edits are written back into
 * Function.Data and saved. RefreshPanels and RefreshBuySellPanel recompute visibility from
 * ClientState whenever it changes, and a WndProc override gives the borderless window sizing
 * edges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Reflection;
using FenteVel;
using FenteVel.Client.UserInterface;
using FenteVel.Client.Properties;
using FenteVel.XmlData;

using FenteVel.Messages;
using FenteVel.Client;


namespace FenteVel.Client
{
    /// <summary>
    /// Derives from ApplicationDesktopToolbar. PostFormSettings sets its Edge property to Float,
    /// Left or Right and calls its SetTopMost or RemoveTopMost.
    /// </summary>
    public class FormMainWindow : ShellLib.ApplicationDesktopToolbar
    {
		
		#region Members
		
		/// <summary>
		/// Backing field for Function. It stays null until FormMainWindow_Load creates and loads
		/// the instance, and every handler in this class reaches data, parameters and server
		/// requests through it.
		/// </summary>
		private Function function;
		
		/// <summary>
		/// Non-null only while the item editor dialog is open. itemList_ShiftItemDoubleClicked
		/// checks it to decide between focusing the open editor and opening a new one, and sets it
		/// back to null when the dialog returns.
		/// </summary>
		private FormItemEdit EditForm;
		
		/// <summary>
		/// Detail view built in InitializeShowItem. The timer tick switches its CanBuy flag with
		/// the connection state, and its ItemPurchase event is forwarded to Function.
		/// </summary>
		private UCItemView ItemView;
		
		/// <summary>
		/// List shown on the search tab. The add, duplicate and splash potion menu actions append
		/// their new items here, and the item editor receives this list's Items as the items it can
		/// pick from.
		/// </summary>
		private UCItemList itemList = new UCItemList();
		
		/// <summary>
		/// Every UI item, looked up by ItemId. InitializeItem is the only method in this class that
		/// adds to it. Drop items, mailbox chest entries and sale inventory entries all resolve
		/// their UCItem here, so they share the same objects the tab lists show.
		/// </summary>
		private UCItemCollection AllItems = new UCItemCollection();
		
		/// <summary>
		/// Recipe ingredients keyed by ItemId. It holds one UCRecipeItem_Item per item, added by
		/// InitializeItem, and one UCRecipeItem_ItemGroup per group, added by
		/// InitializeRecipeItemGroups. Recipe slots, the detail view and the editor all look
		/// entries up here.
		/// </summary>
		private UCRecipeItemCollection AllRecipeItems = new UCRecipeItemCollection();
		
		/// <summary>
		/// UI recipes built from Function.Data.Recipes. The editor path adds recipes once they are
		/// saved and removes deleted ones, so this collection follows the data while the window is
		/// open.
		/// </summary>
		private UCRecipeCollection AllRecipes = new UCRecipeCollection();
		
		/// <summary>
		/// The one world list on the worlds tab. The timer tick clears and refills it each time
		/// WorldData.RefreshGui is set, and RefreshPanels shows it only when there are worlds and
		/// the client is connected.
		/// </summary>
		private UCWorldList worldList = new UCWorldList();
		
		/// <summary>
		/// Created in InitializeSideTab. uctFilter_TextChanged checks it for null because the
		/// filter handler is attached before it exists. RefreshBuySellPanel reads its
		/// SelectedTabPage.
		/// </summary>
		private SideTabControl sideTab;
		
		/// <summary>
		/// Worlds page, kept so the timer tick can show it on Connected and hide it in every other
		/// connection state.
		/// </summary>
		private SideTabPage sideTabPageWorlds;
		
		/// <summary>
		/// Shop page. sideTab_SelectedTabPageChanged recognises it by Name and RefreshBuySellPanel
		/// by reference, and the timer tick sets its Visible from PlayerData.EnableShopping.
		/// </summary>
		private SideTabPage sideTabPageShop;
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Assigned once in FormMainWindow_Load, before any other setup step, and read by nearly
		/// every method below.
		/// </summary>
		public Function Function
		{
			get
			{
				return function;
			}
			set
			{
				function = value;
			}
		}
		
		/// <summary>
		/// Private wrapper around sideTabPageWorlds. Every use in this class goes through this
		/// property.
		/// </summary>
		private SideTabPage SideTapPageWorlds
		{
			get
			{
				return sideTabPageWorlds;
			}
			set
			{
				sideTabPageWorlds = value;
			}
		}
		
		/// <summary>
		/// Private wrapper around sideTabPageShop. Every use in this class goes through this
		/// property.
		/// </summary>
		private SideTabPage SideTapPageShop
		{
			get
			{
				return sideTabPageShop;
			}
			set
			{
				sideTabPageShop = value;
			}
		}
		
		/// <summary>
		/// Panel with the chest image and the loading label. It fills the shop page until the first
		/// sale inventory list has arrived.
		/// </summary>
		private Panel loadingSalesInventoryPanel;
		
		private Panel pnlLoadingSalesInventory
		{
			get
			{
				return loadingSalesInventoryPanel;
			}
			set
			{
				loadingSalesInventoryPanel = value;
			}
		}
		
		/// <summary>
		/// Panel that holds the buy/sell grid. It starts hidden, and the timer tick shows it in
		/// place of the loading panel once ShoppingData.InventoryItems is non-null.
		/// </summary>
		private Panel buySellInventoryPanel;
		
		private Panel pnlBuySellInventory
		{
			get
			{
				return buySellInventoryPanel;
			}
			set
			{
				buySellInventoryPanel = value;
			}
		}
		
		/// <summary>
		/// Grid listing the buyable sale inventory. Its selection goes to the same handler as the
		/// item lists, and RefreshBuySellPanel searches its InventoryItems for the selected item's
		/// price.
		/// </summary>
		private UCBuySellInventoryGrid buySellInventoryGrid;
		
		private UCBuySellInventoryGrid ucBuySellInventoryGrid
		{
			get
			{
				return buySellInventoryGrid;
			}
			set
			{
				buySellInventoryGrid = value;
			}
		}
		
		private UCItem selectedItem;
		
		/// <summary>
		/// Item last selected in any item list or in the sale grid. Duplicate, splash potion,
		/// properties and the buy button act on it and return at once while it is null.
		/// RefreshBuySellPanel also stops early when it is null.
		/// </summary>
		public UCItem SelectedItem
		{
			get
			{
				return selectedItem;
			}
			set
			{
				selectedItem = value;
			}
		}
		
		private UCWorldItem selectedWorld;
		
		public UCWorldItem SelectedWorld
		{
			get
			{
				return selectedWorld;
			}
			set
			{
				selectedWorld = value;
			}
		}
		
		/// <summary>
		/// Buy/sell toggle state, where false means buy. The toggle handler flips it,
		/// RefreshBuySellPanel picks images and caption from it, and the buy button sends an order
		/// only while it is false.
		/// </summary>
		private bool sellMode;
		
		private bool SellMode
		{
			get
			{
				return sellMode;
			}
			set
			{
				sellMode = value;
			}
		}
		
		#endregion
		
        #region Init+Load/Shown

        /// <summary>
        /// Only builds the designer controls. Everything that needs Function, its data or its
        /// parameters waits for the Load event.
        /// </summary>
        public FormMainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Function must be loaded before anything reads Data or Parameters.
        /// Items must exist before recipe item groups and recipes look them up by ItemId. The side
        /// tab must exist before RefreshPanels and RefreshBuySellPanel read sideTab.
        /// </summary>
        private void FormMainWindow_Load(object sender, EventArgs e)
        {
            Function = new Function();
            Function.Load();
			
			// ToString(3) keeps the major, minor and build parts of the executing assembly's
			// version and drops the revision. The same text is copied to the custom title bar
			// because the form has no system border to show it.
			Text = string.Format("Fentevel {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString(3));
			ucTitleBar.Text = Text;
			
			// Applies the topmost flag and the docking edge from the parameters loaded just above.
			PostFormSettings();
			
			InitializeItems();
			InitializeRecipeItemGroups();
			InitializeRecipes();
			InitializeSideTab();
			// The detail view is created last. It only needs the form's width, not the item or
			// recipe collections.
			InitializeShowItem();
			
			// Sets the login icon, the login and server panels and the world list for the state
			// Function starts in, and fills the login boxes from Parameters.
			RefreshPanels();
			
			// Auto logon sends the stored credentials that RefreshPanels has just copied into the
			// text boxes.
			if (Function.Parameters.AutoLogon == true)
			{
				// The length passed is that of the placeholder text. When the box still holds the
				// spaces set by RefreshPanelLogin, it equals Parameters.PasswordLength.
				Function.Login(txtUsername.Text, txtPassword.Text, txtPassword.Text.Length, cbxRememberUsername.Checked, cbxRememberPassword.Checked, cbxAutoLogin.Checked);
			}
        }

        #endregion

        #region Initialize controls

        /// <summary>
        /// Builds the item detail view inside ucpnlViewItem. pnlShowItem is docked to fill the form
        /// but stays hidden from the designer on until an item is double-clicked.
        /// </summary>
        private void InitializeShowItem()
        {
            // Layout is suspended while the panel and the view are sized and docked, and resumed
            // only after the view has been added, so the form lays them out once.
            SuspendLayout();
            pnlShowItem.Width = Width;
            pnlShowItem.Dock = DockStyle.Fill;

            ItemView = new UCItemView();
            ItemView.Location = new System.Drawing.Point(10, 10);
            ItemView.Width = Width;
            ItemView.Dock = DockStyle.Fill;
            // Purchases made in the detail view go to Function with the item's ItemId and the
            // quantity the view reports.
            ItemView.ItemPurchase += new UCItemPurchaseEvent(ItemView_ItemPurchase);

            ucpnlViewItem.Controls.Add(ItemView);

            ResumeLayout();
        }

        /// <summary>
        /// Reached from the detail view's Buy. The buy/sell panel's button takes its own path
        /// through upbBuySell_MouseClick.
        /// </summary>
        private void ItemView_ItemPurchase(object sender, UCItemPurchaseEventArgs e)
        {
            Function.PurchaseOrderRequest(e.Item.ItemId, e.Quantity);           
        }

        /// <summary>
        /// The designer leaves pnlFilter as the first child of pnlMainWindow. It is removed and
        /// added back after the side tab so that docking stacks the filter on top and lets the tab
        /// control fill the rest.
        /// </summary>
        private void InitializeSideTab()
        {
            Control pnlFilterControl = pnlMainWindow.Controls[0];
            pnlMainWindow.Controls.RemoveAt(0);

            // The filter handler is attached before sideTab is created, which is why
            // uctFilter_TextChanged guards against a null sideTab.
            uctFilter.TextChanged += new EventHandler(uctFilter_TextChanged);

            SuspendLayout();

            #region Frame

            // Login and server panels dock to the top and pnlMainWindow fills the remaining space,
            // so the side tabs and filter sit below them.
            pnlLogin.Dock = DockStyle.Top;
            pnlServers.Dock = DockStyle.Top;
            pnlMainWindow.Dock = DockStyle.Fill;

            sideTab = new SideTabControl();
            sideTab.Dock = DockStyle.Fill;
            // This event drives the filter reset, the shop requests and the recomputed visibility
            // of the buy/sell panel on each page change.
            sideTab.SelectedTabPageChanged += new SideTabPageEvent(sideTab_SelectedTabPageChanged);

            pnlMainWindow.Controls.Add(sideTab);
            pnlMainWindow.Controls.Add(pnlFilterControl);


            #endregion

            #region Worlds

            // Each page gets a Name, a caption and an icon before its list is added. The Name also
            // becomes part of the list control's name, with "wl" or "il" in front.
            SideTabPage stpWorlds = new SideTabPage();
            stpWorlds.Name = "Worlds";
            stpWorlds.Text = "Worlds";
            stpWorlds.Image = Resources.Globex32;
            sideTab.TabPages.Add(stpWorlds);

            // The worlds tab stays hidden until the connection reaches Connected in the refresh
            // timer.
            stpWorlds.Visible = false;

            // worldList becomes the page's first and only control.
            InitializeWorldTab(stpWorlds);

			this.SideTapPageWorlds = stpWorlds;

            #endregion

            #region Wiki

            // A null category is passed for this page, so InitializeWikiTab fills the search list
            // with every visible item except the three mob categories.
            SideTabPage stpSearch = new SideTabPage();
            stpSearch.Name = "search";
            stpSearch.Text = "Search";
            stpSearch.Image = Resources.Compass_x32;
            sideTab.TabPages.Add(stpSearch);

            // The search tab reuses the itemList field, so the context menu actions (add,
            // duplicate, splash potion) always work on this list, whichever tab is shown.
            InitializeWikiTab(stpSearch, null, itemList);

            // Each category page gets its own new UCItemList. The category string must equal
            // DCItem.Category exactly, because InitializeWikiTab compares the two with ==.
            SideTabPage stpBuildingBlocks = new SideTabPage();
            stpBuildingBlocks.Name = "BuildingBlocks";
            stpBuildingBlocks.Text = "Building blocks";
            stpBuildingBlocks.Image = Resources.Brick_Block_x32;
            sideTab.TabPages.Add(stpBuildingBlocks);

            InitializeWikiTab(stpBuildingBlocks, "Building blocks", new UCItemList());

            SideTabPage stpDecorationBlocks = new SideTabPage();
            stpDecorationBlocks.Name = "DecorationBlocks";
            stpDecorationBlocks.Text = "Decoration blocks";
            stpDecorationBlocks.Image = Resources.Peony_x32;
            sideTab.TabPages.Add(stpDecorationBlocks);

            InitializeWikiTab(stpDecorationBlocks, "Decoration blocks", new UCItemList());

            SideTabPage stpRedstone = new SideTabPage();
            stpRedstone.Name = "Redstone";
            stpRedstone.Text = "Redstone";
            stpRedstone.Image = Resources.Redstone_x32;
            sideTab.TabPages.Add(stpRedstone);

            InitializeWikiTab(stpRedstone, "Redstone", new UCItemList());

            SideTabPage stpTransportation = new SideTabPage();
            stpTransportation.Name = "Transportation";
            stpTransportation.Text = "Transportation";
            stpTransportation.Image = Resources.Powered_Rail_x32;
            sideTab.TabPages.Add(stpTransportation);

            InitializeWikiTab(stpTransportation, "Transportation", new UCItemList());

            SideTabPage stpMiscellaneous = new SideTabPage();
            stpMiscellaneous.Name = "Miscellaneous";
            stpMiscellaneous.Text = "Miscellaneous";
            stpMiscellaneous.Image = Resources.Lava_Bucket_x32;
            sideTab.TabPages.Add(stpMiscellaneous);

            InitializeWikiTab(stpMiscellaneous, "Miscellaneous", new UCItemList());

            SideTabPage stpFood = new SideTabPage();
            stpFood.Name = "Food";
            stpFood.Text = "Food";
            stpFood.Image = Resources.Apple_x32;
            sideTab.TabPages.Add(stpFood);

            InitializeWikiTab(stpFood, "Food", new UCItemList());

            SideTabPage stpTools = new SideTabPage();
            stpTools.Name = "Tools";
            stpTools.Text = "Tools";
            stpTools.Image = Resources.Iron_Axe_x32;
            sideTab.TabPages.Add(stpTools);

            InitializeWikiTab(stpTools, "Tools", new UCItemList());

            SideTabPage stpBattle = new SideTabPage();
            stpBattle.Name = "Battle";
            stpBattle.Text = "Battle";
            stpBattle.Image = Resources.Gold_Sword_x32;
            sideTab.TabPages.Add(stpBattle);

            InitializeWikiTab(stpBattle, "Battle", new UCItemList());

            SideTabPage stpBrewing = new SideTabPage();
            stpBrewing.Name = "Brewing";
            stpBrewing.Text = "Brewing";
            stpBrewing.Image = Resources.Water_Bottle_x32;
            sideTab.TabPages.Add(stpBrewing);

            InitializeWikiTab(stpBrewing, "Brewing", new UCItemList());

            SideTabPage stpMaterials = new SideTabPage();
            stpMaterials.Name = "Materials";
            stpMaterials.Text = "Materials";
            stpMaterials.Image = Resources.Stick_x32;
            sideTab.TabPages.Add(stpMaterials);

            InitializeWikiTab(stpMaterials, "Materials", new UCItemList());

            // The three mob categories are left out of both the search page and Other, so visible
            // mobs appear only on their own tabs.
            SideTabPage stpHostileMobs = new SideTabPage();
            stpHostileMobs.Name = "Hostile Mobs";
            stpHostileMobs.Text = "Hostile Mobs";
            stpHostileMobs.Image = Resources.Creeper_x32;
            sideTab.TabPages.Add(stpHostileMobs);

            InitializeWikiTab(stpHostileMobs, "Hostile Mobs", new UCItemList());          

            SideTabPage stpPassiveMobs = new SideTabPage();
            stpPassiveMobs.Name = "Passive Mobs";
            stpPassiveMobs.Text = "Passive Mobs";
            stpPassiveMobs.Image = Resources.Cow_x32;
            sideTab.TabPages.Add(stpPassiveMobs);

            InitializeWikiTab(stpPassiveMobs, "Passive Mobs", new UCItemList());

            SideTabPage stpNeutralMobs = new SideTabPage();
            stpNeutralMobs.Name = "Neutral Mobs";
            stpNeutralMobs.Text = "Neutral Mobs";
            stpNeutralMobs.Image = Resources.Wolf_x32;
            sideTab.TabPages.Add(stpNeutralMobs);

            InitializeWikiTab(stpNeutralMobs, "Neutral Mobs", new UCItemList()); 

            // Other has no category of its own. Its contents come from the list of excluded names
            // in InitializeWikiTab, which has to name every category tab created here, or items of
            // a new category would be listed on both.
            SideTabPage stpOther = new SideTabPage();
            stpOther.Name = "Other";
            stpOther.Text = "Other";
            stpOther.Image = Resources.Barrier_x32;
            sideTab.TabPages.Add(stpOther);

            InitializeWikiTab(stpOther, "Other", new UCItemList());

            // Invisible gets the hidden items. Visible items never reach this list.
            SideTabPage stpInvisible = new SideTabPage();
            stpInvisible.Name = "Invisible";
            stpInvisible.Text = "Invisible";
            stpInvisible.Image = Resources.Barrier_x32;
            sideTab.TabPages.Add(stpInvisible);

            InitializeWikiTab(stpInvisible, "Invisible", new UCItemList());

            #endregion

            #region Shop

            // The shop tab holds two panels that fill the same space. The loading chest is shown
            // until the sale inventory arrives, and then the buy/sell grid takes its place.
            SideTapPageShop = new SideTabPage();
            // This Name is the one sideTab_SelectedTabPageChanged compares against to recognise
            // the shop page.
            SideTapPageShop.Name = "stpSales";
            SideTapPageShop.Text = "Sale";
            SideTapPageShop.Image = Resources.Sellx32;

            pnlLoadingSalesInventory = new Panel();
            pnlLoadingSalesInventory.Name = "pnlLoadingSalesInventory";
            
			// The picture box is sized to its image so that the centring step in
			// sideTab_SelectedTabPageChanged can use its Width.
			PictureBox pbxLoadingSalesInventory = new PictureBox();
            pbxLoadingSalesInventory.Name = "pbxLoadingSalesInventory";
            pbxLoadingSalesInventory.Image = Resources.Chest_x150;
            pbxLoadingSalesInventory.Size = pbxLoadingSalesInventory.Image.Size;
            
			pnlLoadingSalesInventory.Controls.Add(pbxLoadingSalesInventory);
            pnlLoadingSalesInventory.Dock = DockStyle.Fill;

            // The label's width is taken from the panel here and set again on each shop visit,
            // when the panel has its laid-out width.
            UCLabel lblLoadingSalesInventory = new UCLabel();
            lblLoadingSalesInventory.Name = "lblLoadingSalesInventory";
            lblLoadingSalesInventory.Text = "Loading mailbox chest";
            lblLoadingSalesInventory.PngFont = new PngFont(false, true, Color.DarkBlue);
            lblLoadingSalesInventory.Size = new Size(pnlLoadingSalesInventory.Width, lblLoadingSalesInventory.Height);
            pnlLoadingSalesInventory.Controls.Add(lblLoadingSalesInventory);

            #region BuySellPanel
            pnlBuySellInventory = new Panel();
            // Only the loading panel and its two children are later looked up by Name. This panel
            // is reached through the pnlBuySellInventory property.
            pnlBuySellInventory.Name = "pnlBuySalesInventory";

            ucBuySellInventoryGrid = new UCBuySellInventoryGrid();
            ucBuySellInventoryGrid.Name = "ucBuySellInventoryGrid";
            ucBuySellInventoryGrid.Dock = DockStyle.Fill;
            // A selection in the sale grid updates SelectedItem through the same handler as the
            // item lists, so the buy/sell panel follows it.
            ucBuySellInventoryGrid.SelectedItemChanged += new UCItemEvent(itemList_SelectedItemChanged);

            pnlBuySellInventory.Controls.Add(ucBuySellInventoryGrid);
            // Hidden at start, so the loading chest shows until the timer tick processes the first
            // inventory list.
            pnlBuySellInventory.Visible = false;
            pnlBuySellInventory.Dock = DockStyle.Fill;
            #endregion

            // The shop page is added after all category pages. Its first control is the loading
            // panel, not an item list, so sideTab_SelectedTabPageChanged takes the shop branch for
            // it.
            sideTab.TabPages.Add(SideTapPageShop);
            SideTapPageShop.Controls.Add(pnlLoadingSalesInventory);
            SideTapPageShop.Controls.Add(pnlBuySellInventory);

            #endregion

            // Calls the handler directly so that the search tab's state is applied at startup
            // without waiting for a selection event.
            sideTab_SelectedTabPageChanged(this, new SideTabPageEventArgs(stpSearch));

            ResumeLayout();
        }

        /// <summary>
        /// Only the first control of a page decides its behaviour. An item list resets the filter
        /// and pushes its current selection, while the shop page requests fresh inventory and
        /// centres the loading image.
        /// </summary>
        private void sideTab_SelectedTabPageChanged(object sender, SideTabPageEventArgs e)
        {
            // A page with no controls is ignored completely, including the buy/sell refresh at the
            // end.
            if (e.TabPage.Controls.Count == 0) return;

            if (e.TabPage.Controls[0] is UCItemList)
            {
                // Both the filter box and the page's list are reset, so text typed on one page
                // does not filter the next.
                uctFilter.Text = "";
                (e.TabPage.Controls[0] as UCItemList).Filter = "";
                // The page's own last selection becomes the form's SelectedItem, so switching tabs
                // also switches the buy/sell panel to that page's item.
                UCItem item = (e.TabPage.Controls[0] as UCItemList).SelectedItem;
                itemList_SelectedItemChanged(sender, new UCItemEventArgs(item));
            }
            else if (e.TabPage.Name == SideTapPageShop.Name)
            {
                // Both requests are sent on every visit to the shop page. Their replies come back
                // through the ShoppingData flags that the timer tick handles.
                Function.RequestWorldInventory();
                Function.RequestMailBoxChest();

                // These Find lookups depend on the names given to the controls in
                // InitializeSideTab. Renaming either side throws an index error here.
                Panel pnlExt = e.TabPage.Controls.Find("pnlLoadingSalesInventory", false)[0] as Panel;
                PictureBox pbxExt = pnlExt.Controls.Find("pbxLoadingSalesInventory", false)[0] as PictureBox;
                UCLabel lblExt = pnlExt.Controls.Find("lblLoadingSalesInventory", false)[0] as UCLabel;

                // Centres the chest image horizontally and places the label directly under it.
                // This is done on each visit because the panel's width is known only once it is
                // laid out.
                int x = (pnlExt.Width - pbxExt.Width) / 2;
                // For example, a panel 340 wide and an image 150 wide give x = 95. A panel 341
                // wide gives 95 as well, because integer division drops the half pixel. The image
                // keeps its own Y.
                pbxExt.Location = new Point(x, pbxExt.Location.Y);
                pnlExt.Visible = true;

                // yText is the image's bottom edge, so the label starts directly below the chest
                // with no gap.
                int yText = pbxExt.Location.Y + pbxExt.Height;
                lblExt.Location = new Point(lblExt.Location.X, yText);
                lblExt.Size = new Size(pnlExt.Width, lblExt.Height);
                lblExt.TextAlign = ContentAlignment.TopCenter;
            }

            // Runs for every non-empty page, so each page change recomputes whether the buy/sell
            // panel shows.
            RefreshBuySellPanel();
        }

        /// <summary>
        /// The filter applies to whichever item list is on the current page. Pages without an item
        /// list, such as worlds or shop, ignore it.
        /// </summary>
        private void uctFilter_TextChanged(object sender, EventArgs e)
        {
            // Each guard covers a moment with nothing to filter: no tab control yet, no selected
            // page, or a page with no controls.
            if (sideTab == null || sideTab.SelectedTabPage == null || sideTab.SelectedTabPage.Controls.Count == 0)
                return;

            UCItemList itemList = (sideTab.SelectedTabPage.Controls[0] as UCItemList);
            if (itemList == null)
                return;

            itemList.Filter = uctFilter.Text;
        }
        
		#endregion

        #region World
        /// <summary>
        /// Works on the shared worldList field rather than creating a list, so each call moves that
        /// one list to the given page and attaches its handlers. The list starts empty. The timer
        /// tick fills it from WorldData.
        /// </summary>
        public void InitializeWorldTab(SideTabPage sideTabPage)
        {
            worldList.Name = "wl" + sideTabPage.Name;
            worldList.Width = 200;
            worldList.Height = 200;
            worldList.Dock = DockStyle.Fill;
            // Double click opens the world editor, the row button starts or stops the world, and a
            // single click switches to that world.
            worldList.ItemDoubleClicked += new UCListItemEvent(worldList_ItemDoubleClicked);
            worldList.ItemButtonClicked += new UCListItemButtonEvent(worldList_ItemButtonClicked);
            worldList.ItemClicked += new UCListItemEvent(worldList_ItemClicked);

            sideTabPage.Controls.Add(worldList);
            worldList.Filter = "";
        }
	
        void worldList_ItemClicked(object sender, UCListItemEventArgs e)
        {
	    // Clicking a world records both the server and the world as selected before ChangeWorld is
	    // sent. Without a selected server in the combo, nothing happens.
	    Server server = cboServerList.SelectedItem as Server;
	    if(server == null) return;
	    UCWorldItem worldItem = e.Item as UCWorldItem;
	    if(worldItem == null) return;
	    Function.ServerData.SelectedServer = server;
	    Function.WorldData.SelectedWorld = worldItem.Tag as World;
	    // Both ids are sent. The server id comes from the combo box, not from the world row.
	    Function.ChangeWorld(server.ServerId, worldItem.WorldId);
        }

        /// <summary>
        /// Unlike a single click, the button does not change the selected server or world. It only
        /// asks Function to set the world's running state.
        /// </summary>
        void worldList_ItemButtonClicked(object sender, UCListItemButtonEventArgs e)
        {
            UCWorldItem worldItem = e.Item as UCWorldItem;
	    Server server = cboServerList.SelectedItem as Server;
            if (server == null)
                return;
            World world = worldItem.Tag as World;
            if (world == null)
                return;
            // The requested running state is the opposite of the world's current IsRunning value.
            Function.StartStopServerWorld(server.ServerId, world.WorldId, !world.IsRunning);
        }

        /// <summary>
        /// Opens the world edit dialog modally, handing it the clicked row and the shared Function.
        /// Rows that are not UCWorldItem are ignored.
        /// </summary>
        void worldList_ItemDoubleClicked(object sender, UCListItemEventArgs e)
        {
            if (!(e.Item is UCWorldItem))
                return;

            FormEditCreateWorld editWorldForm = new FormEditCreateWorld(e.Item as UCWorldItem, Function);

            if (editWorldForm.ShowDialog() == DialogResult.OK)
            {

            }
        }

	#endregion

        #region Initialize: Wiki

        /// <summary>
        /// Fills one tab from AllItems by category. A null or empty category means every visible
        /// item except mobs. "Other" collects visible items whose category is none of the named
        /// tabs. "Invisible" gets hidden items, except technical blocks.
        /// </summary>
        public void InitializeWikiTab(SideTabPage sideTabPage, string category, UCItemList itemList)
        {
            // The list name is "il" plus the page name, for example "ilFood" for the Food page.
            itemList.Name = "il" + sideTabPage.Name;
            itemList.Width = 200;
            itemList.Height = 200;
            itemList.Dock = DockStyle.Fill;
            // All lists share one set of handlers, so selection, double click and shift double
            // click behave the same on every tab.
            itemList.SelectedItemChanged += new UCItemEvent(itemList_SelectedItemChanged);
            itemList.ItemDoubleClicked += new UCItemEvent(itemList_ItemDoubleClicked);
            itemList.ShiftItemDoubleClicked += new UCItemEvent(itemList_ShiftItemDoubleClicked);

            sideTabPage.Controls.Add(itemList);

            // Each list receives references to the UCItem objects in AllItems, so an item that
            // appears on several tabs is one shared object.
            foreach (UCItem item in AllItems)
            {
                // Hidden items never reach the category checks below. Hidden technical blocks,
                // however, fall through and are listed like visible items only when the tab is
                // "Other" and their category is not one of the named ones.
                if (item.Visible == false && item.Category != "Technical blocks")
                {
                    // invisible items are only listed on the invisible tab
                    if (category == "Invisible")
                    {
                        itemList.Items.Add(item);
                    }
                    continue;
                }

                // Trace for category "Food": a visible item with Category "Food" passes and is
                // added. A visible "Tools" item fails, and because the category is not "Other" it
                // is skipped.
                if (((string.IsNullOrEmpty(category) == true || category == item.Category) &&
                    item.Visible == true))
                {
	                 // On the search page every visible item except mobs is added, including
	                 // visible technical blocks.
	                 if (string.IsNullOrEmpty(category) == true)
	                 {
	                        // without a category, all non mob categories are shown
	                        if (item.Category == "Hostile Mobs")
	                        {
                                	continue;
                       		}	
                        	if (item.Category == "Passive Mobs")
                        	{
                        	    continue;
                        	}
                        	if (item.Category == "Neutral Mobs")
                        	{
                       		    continue;
                        	}
	             }
                        itemList.Items.Add(item);
                }
                else if (category == "Other")
                {
                    // Reached while building Other for each item that failed the match above. That
                    // covers every visible item and hidden technical blocks. For example, a
                    // visible item with Category "Plants" is added to Other, while one with "Food"
                    // is skipped here because it belongs to the Food tab.
                    if (item.Category == "Building blocks")
                    {
                        continue;
                    }
                    if (item.Category == "Decoration blocks")
                    {
                        continue;
                    }
                    if (item.Category == "Redstone")
                    {
                        continue;
                    }
                    if (item.Category == "Transportation")
                    {
                        continue;
                    }
                    if (item.Category == "Miscellaneous")
                    {
                        continue;
                    }
                    if (item.Category == "Food")
                    {
                        continue;
                    }
                    if (item.Category == "Tools")
                    {
                        continue;
                    }
                    if (item.Category == "Battle")
                    {
                        continue;
                    }
                    if (item.Category == "Brewing")
                    {
                        continue;
                    }
                    if (item.Category == "Materials")
                    {
                        continue;
                    }
                    if (item.Category == "Hostile Mobs")
                    {
                        continue;
                    }
                    if (item.Category == "Passive Mobs")
                    {
                        continue;
                    }
                    if (item.Category == "Neutral Mobs")
                    {
                        continue;
                    }
                    itemList.Items.Add(item);
                }
            }
            
            // Every place in this class that fills a list ends by setting its Filter to empty.
            itemList.Filter = "";
        }

        /// <summary>
        /// Shared by every item list and by the sale grid. A selection anywhere updates
        /// SelectedItem and then the buy/sell panel.
        /// </summary>
        private void itemList_SelectedItemChanged(object sender, UCItemEventArgs e)
        {
            SelectedItem = e.Item;
            RefreshSelectedItem();
        }

        /// <summary>
        /// Opens the item editor modally and writes the accepted changes back into Function.Data. A
        /// second request while the editor is open only focuses it.
        /// </summary>
        private void itemList_ShiftItemDoubleClicked(object sender, UCItemEventArgs e)
        {
            if (EditForm != null)
            {
                EditForm.Focus();
            }
            else
            {
                EditForm = new FormItemEdit();
                EditForm.Item = e.Item;
                // The editor receives the search list's Items as the items it can choose from,
                // along with the full recipe item collection.
                EditForm.ItemList = itemList.Items;
                EditForm.RecipeItems = AllRecipeItems;

                // Recipes are matched through the item's recipe entry, so only recipes that use or
                // produce this item are offered for editing.
                UCRecipeItem recipeItem = AllRecipeItems[EditForm.Item.ItemId];

                foreach (UCRecipe recipe in AllRecipes)
                {
                    if (recipe.Contains(recipeItem) == true)
                        EditForm.Recipes.Add(recipe);
                }

                if (EditForm.ShowDialog() == DialogResult.OK)
                {
                    UCItem item = EditForm.Item;

                    foreach (UCRecipe recipe in EditForm.DeleteRecipes)
                    {
                        // Recipes that were created in the editor and never saved have an empty
                        // id. Such recipes have nothing in the data to remove.
                        if (recipe.RecipeId == Guid.Empty)
                            continue; // the recipe has never been saved

                        // Each deleted recipe is removed from the id dictionary, from the data
                        // recipe list and from AllRecipes, so all three stay in step.
                        DCRecipe dcRecipe = Function.Data.RecipeDictionary[recipe.RecipeId];
                        Function.Data.RecipeDictionary.Remove(dcRecipe.RecipeId);
                        Function.Data.Recipes.Remove(dcRecipe);
                        AllRecipes.Remove(recipe);
                    }

                    foreach (UCRecipe recipe in EditForm.Recipes)
                    {
                        // Unmodified recipes are skipped, which leaves their ModifiedDateTime
                        // unchanged.
                        if (recipe.Modified == false)
                            continue;

                        DCRecipe dcRecipe;

                        // A recipe with an empty id gets a fresh DCRecipe of the same type. Any
                        // other recipe is changed in place through RecipeDictionary.
                        if (recipe.RecipeId == Guid.Empty)
                        {
                            dcRecipe = new DCRecipe(recipe.RecipeType);
                        }
                        else
                            dcRecipe = Function.Data.RecipeDictionary[recipe.RecipeId];

                        dcRecipe.RecipeType = recipe.RecipeType;
                        dcRecipe.Shapeless = recipe.Shapeless;
                        // The modification time uses the local clock.
                        dcRecipe.ModifiedDateTime = DateTime.Now;

                        // Slots whose item is unknown to the data are stored as empty with
                        // quantity 0 rather than as a dangling reference.
                        if (recipe.OutputItemSlot.RecipeItem != null && Function.Data.RecipeItemDictionary.ContainsKey(recipe.OutputItemSlot.RecipeItem.ItemId))
                        {
                            dcRecipe.OutputItemSlot.RecipeItem = Function.Data.RecipeItemDictionary[recipe.OutputItemSlot.RecipeItem.ItemId];
                            dcRecipe.OutputItemSlot.Quantity = recipe.OutputItemSlot.Quantity;
                        }
                        else
                        {
                            dcRecipe.OutputItemSlot.RecipeItem = null;
                            dcRecipe.OutputItemSlot.Quantity = 0;
                        }

                        // Input slots are copied by index, which relies on dcRecipe.InputItemsSlot
                        // having at least as many entries as the UI recipe's slots.
                        for (int i = 0; i < recipe.InputItemSlots.Length; i++)
                        {
                            if (recipe.InputItemSlots[i].RecipeItem != null && Function.Data.RecipeItemDictionary.ContainsKey(recipe.InputItemSlots[i].RecipeItem.ItemId))
                            {
                                dcRecipe.InputItemsSlot[i].RecipeItem = Function.Data.RecipeItemDictionary[recipe.InputItemSlots[i].RecipeItem.ItemId];
                                dcRecipe.InputItemsSlot[i].Quantity = recipe.InputItemSlots[i].Quantity;
                            }
                            else
                            {
                                dcRecipe.InputItemsSlot[i].RecipeItem = null;
                                dcRecipe.InputItemsSlot[i].Quantity = 0;
                            }
                        }

                        // A new recipe is saved right away so that it receives its id and index.
                        // The UI recipe takes these over and joins AllRecipes, which keeps later
                        // edits from adding it a second time.
                        if (recipe.RecipeId == Guid.Empty)
                        {
                            Function.Data.AddRecipe(dcRecipe);
                            recipe.RecipeId = dcRecipe.RecipeId;
                            // Each new recipe causes its own save to Data.Database, in addition to
                            // the save after the item itself has been written below.
                            Function.Data.Save(Data.Database);

                            AllRecipes.Add(recipe);
                            recipe.Index = dcRecipe.Index;
                        }
                        // Clearing Modified means a later editor session skips this recipe unless
                        // it is changed again.
                        recipe.Modified = false;
                    }

                    // The data item is found by the UI item's ItemId. SetDCItem then overwrites
                    // its fields but leaves that id as it is.
                    DCItem dcItem = Function.Data.ItemDictionary[item.ItemId];

                    SetDCItem(dcItem, item);

                    // Drop items are replaced as a whole from the edited list rather than merged.
                    dcItem.DropItems.Clear();

                    foreach (UCDropItem ucDropItem in item.DropItems)
                    {
                        // Each drop's target is resolved through ItemDictionary by id, so the data
                        // drop item points at a data item, not at the UI object.
                        DCDropItem dcDropItem = new DCDropItem(Function.Data.ItemDictionary[ucDropItem.Item.ItemId]);
                        dcDropItem.Quantity = ucDropItem.Quantity;
                        dcDropItem.QuantityTo = ucDropItem.QuantityTo;
                        dcDropItem.Note = ucDropItem.Note;
                        dcItem.DropItems.Add(dcDropItem);
                    }

                    // This save covers the item's fields, its drop items and the recipe deletions
                    // and edits made above.
                    Function.Data.Save(Data.Database);

                    // Repaints the form and its children so the edited values show.
                    this.Refresh();
                }
                // Clearing the reference lets the next request open a new editor.
                EditForm = null;
            }
        }
        
        /// <summary>
        /// Copies every editable field from the UI item to the data item. ItemId is not copied, so
        /// the target keeps its own identity. This is what makes duplicating an item possible.
        /// </summary>
        public void SetDCItem(DCItem dcItem, UCItem ucItem)
        {
            // Fields are copied one by one. A new editable field must be added here and in
            // InitializeItem to survive an edit and a later reload.
            dcItem.Name = ucItem.Name;
            dcItem.DataValue = ucItem.DataValue;
            dcItem.DataValueHigh = ucItem.DataValueHigh;
            dcItem.DataValueLow = ucItem.DataValueLow;
            dcItem.LabelKey = ucItem.LabelKey;
            dcItem.WikiLink = ucItem.WikiLink;
            dcItem.Type = ucItem.Type;
            dcItem.EntityType = ucItem.EntityType;
            dcItem.ItemName = ucItem.ItemName;
            dcItem.Redirect = ucItem.Redirect;
            dcItem.Requirements = ucItem.Requirements;
            
            dcItem.Physics = ucItem.Physics;
            dcItem.Transparency = ucItem.Transparency;
            dcItem.Luminance = ucItem.Luminance;
            dcItem.BlastResistance = ucItem.BlastResistance;
            dcItem.Hardness = ucItem.Hardness;
            dcItem.Tool = ucItem.Tool;
            dcItem.Renewable = ucItem.Renewable;
            dcItem.Stackable = ucItem.Stackable;
            dcItem.Flammable = ucItem.Flammable;

            dcItem.Availability = ucItem.Availability;

            dcItem.ExperienceGeneral = ucItem.ExperienceGeneral;
            dcItem.ExperienceKill = ucItem.ExperienceKill;
            dcItem.ExperienceTrade = ucItem.ExperienceTrade;
            dcItem.ExperienceTradeWillingy = ucItem.ExperienceTradeWillingy;
            dcItem.ExperienceBreeding = ucItem.ExperienceBreeding;
            dcItem.ExperienceThrown = ucItem.ExperienceThrown;
            dcItem.ExperienceSmelted = ucItem.ExperienceSmelted;
            dcItem.ExperienceMining = ucItem.ExperienceMining;
            dcItem.ExperienceCooked = ucItem.ExperienceCooked;
            
            dcItem.Drops = ucItem.Drops;
            dcItem.FirstAppearance = ucItem.FirstAppearance;

            dcItem.FlowSpeed = ucItem.FlowSpeed;
            dcItem.PlayerMovementSpeed = ucItem.PlayerMovementSpeed;

            dcItem.Restores = ucItem.Restores;
            dcItem.Cookable = ucItem.Cookable;
            
            dcItem.Durability = ucItem.Durability;
            
            dcItem.NetworkId = ucItem.NetworkId;
            dcItem.SavegameId = ucItem.SavegameId;
            
            dcItem.HealthPoints = ucItem.HealthPoints;
            dcItem.ArmorPoints = ucItem.ArmorPoints;
            dcItem.AttackStrength = ucItem.AttackStrength;
            dcItem.Spawn = ucItem.Spawn;
            dcItem.ScorePoints = ucItem.ScorePoints;
            
            dcItem.Effects = ucItem.Effects;
            dcItem.EntityType = ucItem.EntityType;
            dcItem.Category = ucItem.Category;
            dcItem.StatusColor = ucItem.StatusColor;
            
            dcItem.IsBlock = ucItem.IsBlock;
            dcItem.IsTechnicalBlock = ucItem.IsTechnicalBlock;

            dcItem.Comment = ucItem.Comment;

            dcItem.BlockEntityID = ucItem.BlockEntityID;
            dcItem.Duration = ucItem.Duration;
            dcItem.Effect = ucItem.Effect;

            dcItem.Visible = ucItem.Visible;

            // The image file names are copied as plain strings. The splash potion path prefixes
            // them after this copy.
            dcItem.ImageSmallFileName = ucItem.ImageSmallFileName;
            dcItem.ImageNormalFileName = ucItem.ImageNormalFileName;
            dcItem.ImageLargeFileName = ucItem.ImageLargeFileName;
            dcItem.MinecraftId = ucItem.MinecraftId;
        }

        /// <summary>
        /// Shows the item detail view in place of the main panel. The back button swaps them again.
        /// </summary>
        private void itemList_ItemDoubleClicked(object sender, UCItemEventArgs e)
        {
            // Recipes are found the same way as in the editor, by asking each recipe whether it
            // contains this item's recipe entry.
            UCRecipeItem recipeItem = AllRecipeItems[e.Item.ItemId];
            List<UCRecipe> recipes = new List<UCRecipe>();

            foreach (UCRecipe recipe in AllRecipes)
            {
                if (recipe.Contains(recipeItem) == true)
                    recipes.Add(recipe);
            }

            // The tab panel is hidden as the detail panel is shown, so only one of the two is
            // visible at a time.
            pnlMainWindow.Visible = false;
            ItemView.Item = e.Item;
            ItemView.Recipes = recipes;
            pnlShowItem.Visible = true;

            ItemView.Item = e.Item;
        }

	#endregion

	#region Initialize: Items

        /// <summary>
        /// Runs in two passes. All items are created first so that drop items, which can refer to
        /// any item, can be resolved in the second pass.
        /// </summary>
        public void InitializeItems()
        {
            // InitializeItem adds each item to AllItems and AllRecipeItems as it goes.
            foreach (DCItem fItem in Function.Data.Items)
            {
                InitializeItem(fItem);
            }

            foreach (DCItem fItem in Function.Data.Items)
            {
                // The first pass has added every id in Function.Data.Items, so this lookup finds
                // the item built for fItem.
                UCItem item = AllItems[fItem.ItemId];

                foreach (DCDropItem fDropItem in fItem.DropItems)
                {
                    if (AllItems.Contains(fDropItem.Item.ItemId) == false)
                    {
                        // unknown drop items are skipped
                    }
                    else
                    {
                        // The UI drop item points at the shared UCItem from AllItems, not at a
                        // copy.
                        UCDropItem dropItem = new UCDropItem(AllItems[fDropItem.Item.ItemId]);
                        dropItem.Quantity = fDropItem.Quantity;
                        dropItem.QuantityTo = fDropItem.QuantityTo;
                        dropItem.Note = fDropItem.Note;
                        item.DropItems.Add(dropItem);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the UI item and registers it in both AllItems and AllRecipeItems. Any item
        /// created here can therefore appear in recipes and be looked up by ItemId.
        /// </summary>
        public UCItem InitializeItem(DCItem fItem)
        {
            // Used at startup for every data item. Add, duplicate and splash potion also call it
            // for the new DCItem that Function.CreateNewItem returns.
            UCItem item = new UCItem();

            item.ItemId = fItem.ItemId;
            item.Name = fItem.Name;
            item.LabelKey = fItem.LabelKey;
            item.DataValue = fItem.DataValue;
            item.DataValueLow = fItem.DataValueLow;
            item.DataValueHigh = fItem.DataValueHigh;
            item.WikiLink = fItem.WikiLink;
            item.Type = fItem.Type;
            item.EntityType = fItem.EntityType;
            item.ItemName = fItem.ItemName;
            item.Redirect = fItem.Redirect;
            item.LabelKey = fItem.LabelKey;
            item.WikiLink = fItem.WikiLink;
            item.Type = fItem.Type;
            item.EntityType = fItem.EntityType;
            item.ItemName = fItem.ItemName;
            item.Redirect = fItem.Redirect;
            item.Requirements = fItem.Requirements;

            item.Physics = fItem.Physics;
            item.Transparency = fItem.Transparency;
            item.Luminance = fItem.Luminance;
            item.BlastResistance = fItem.BlastResistance;
            item.Hardness = fItem.Hardness;
            item.Tool = fItem.Tool;
            item.Renewable = fItem.Renewable;
            item.Stackable = fItem.Stackable;
            item.Flammable = fItem.Flammable;

            item.Availability = fItem.Availability;

            item.ExperienceGeneral = fItem.ExperienceGeneral;
            item.ExperienceKill = fItem.ExperienceKill;
            item.ExperienceTrade = fItem.ExperienceTrade;
            item.ExperienceTradeWillingy = fItem.ExperienceTradeWillingy;
            item.ExperienceBreeding = fItem.ExperienceBreeding;
            item.ExperienceThrown = fItem.ExperienceThrown;
            item.ExperienceSmelted = fItem.ExperienceSmelted;
            item.ExperienceMining = fItem.ExperienceMining;
            item.ExperienceCooked = fItem.ExperienceCooked;
            
            item.Drops = fItem.Drops;
            item.FirstAppearance = fItem.FirstAppearance;

            item.FlowSpeed = fItem.FlowSpeed;
            item.PlayerMovementSpeed = fItem.PlayerMovementSpeed;

            item.Restores = fItem.Restores;
            item.Cookable = fItem.Cookable;
            
            item.Durability = fItem.Durability;
            
            item.NetworkId = fItem.NetworkId;
            item.SavegameId = fItem.SavegameId;
            
            item.HealthPoints = fItem.HealthPoints;
            item.ArmorPoints = fItem.ArmorPoints;
            item.AttackStrength = fItem.AttackStrength;
            item.Spawn = fItem.Spawn;
            item.ScorePoints = fItem.ScorePoints;
            
            item.Effects = fItem.Effects;
            item.EntityType = fItem.EntityType;
            item.Category = fItem.Category;
            item.StatusColor = fItem.StatusColor;
            
            item.IsBlock = fItem.IsBlock;
            item.IsTechnicalBlock = fItem.IsTechnicalBlock;

            item.Comment = fItem.Comment;

            item.BlockEntityID = fItem.BlockEntityID;
            item.Duration = fItem.Duration;
            item.Effect = fItem.Effect;

            item.Visible = fItem.Visible;

            item.MinecraftId = fItem.MinecraftId;
            item.ImageSmallFileName = fItem.ImageSmallFileName;
            item.ImageNormalFileName = fItem.ImageNormalFileName;
            item.ImageLargeFileName = fItem.ImageLargeFileName;

            AllItems.Add(item);

            // The recipe item wraps this same UCItem, so recipe slots and item lists refer to one
            // object.
            UCRecipeItem recipeItem = new UCRecipeItem_Item(item);

            AllRecipeItems.Add(recipeItem);

            return item;
        }

        #endregion

        #region Initialize: RecipeItemGroups

        /// <summary>
        /// Only item-group entries are built here, because plain items were added to AllRecipeItems
        /// by InitializeItem. The members of each group must already exist there.
        /// </summary>
        public void InitializeRecipeItemGroups()
        {
            foreach (DCRecipeItem fRecipeItem in Function.Data.RecipeItems)
            {
                if ((fRecipeItem is DCRecipeItem_ItemGroup) == false)
                    continue;

                DCRecipeItem_ItemGroup fRecipeItemGroup = fRecipeItem as DCRecipeItem_ItemGroup;

                // Only the name, id, index, hide flag and the small and normal image names are
                // taken over for a group.
                UCRecipeItem_ItemGroup recipeItemGroup = new UCRecipeItem_ItemGroup(fRecipeItemGroup.Name);
                recipeItemGroup.ItemId = fRecipeItemGroup.ItemId;
                recipeItemGroup.Index = fRecipeItemGroup.Index;
                recipeItemGroup.HideOnRecipes = fRecipeItemGroup.HideOnRecipes;
                recipeItemGroup.ImageSmallFileName = fRecipeItemGroup.ImageSmallFileName;
                recipeItemGroup.ImageNormalFileName = fRecipeItemGroup.ImageNormalFileName;

                // Members are looked up in AllRecipeItems. Each group is added there as soon as it
                // is built, so a group can also be a member of a group that comes later in
                // RecipeItems.
                foreach (DCRecipeItem fItemRecipeItem in fRecipeItemGroup.RecipeItems)
                    recipeItemGroup.Items.Add(AllRecipeItems[fItemRecipeItem.ItemId]);

                AllRecipeItems.Add(recipeItemGroup);
            }
        }

        #endregion

        #region Initialize: Recipes

        public void InitializeRecipes()
        {
            foreach (DCRecipe fRecipe in Function.Data.Recipes)
            {
                UCRecipe recipe = new UCRecipe(fRecipe.RecipeType);
                // Keeping the data RecipeId lets the editor find the DCRecipe again through
                // RecipeDictionary.
                recipe.RecipeId = fRecipe.RecipeId;

                recipe.Index = fRecipe.Index;
                recipe.Shapeless = fRecipe.Shapeless;

                // Every recipe is expected to have an output item. Input slots may be empty and
                // are then stored with quantity 0.
                recipe.OutputItemSlot.RecipeItem = AllRecipeItems[fRecipe.OutputItemSlot.RecipeItem.ItemId];
                recipe.OutputItemSlot.Quantity = fRecipe.OutputItemSlot.Quantity;

                // The loop runs over the data recipe's slot count and fills the UI recipe's slots
                // at the same index.
                for (int i = 0; i < fRecipe.InputItemsSlot.Length; i++)
                    if (fRecipe.InputItemsSlot[i].RecipeItem != null)
                    {
                        recipe.InputItemSlots[i].RecipeItem = AllRecipeItems[fRecipe.InputItemsSlot[i].RecipeItem.ItemId];
                        recipe.InputItemSlots[i].Quantity = fRecipe.InputItemsSlot[i].Quantity;
                    }
                    else
                    {
                        recipe.InputItemSlots[i].RecipeItem = null;
                        recipe.InputItemSlots[i].Quantity = 0;
                    }

                AllRecipes.Add(recipe);
            }
        }

        #endregion

        #region Refresh from Thread

        /// <summary>
        /// Login icon and panel visibility follow ClientState. The server picker appears only when
        /// there is more than one server.
        /// </summary>
        public void RefreshPanels()
        {
            // Only the login button's icon and tooltip depend on this switch. Any ClientState not
            // listed leaves them as they are.
            switch (Function.ClientState)
            {
                case ClientState.Offline:
                case ClientState.Logon:
                    upbLogin.Image = Resources.Disconnectx32;
                    upbLogin.ToolTip = "Go online";
                    break;
                case ClientState.Connected:
                    upbLogin.Image = Resources.ConnectBluex32;
                    upbLogin.ToolTip = "Go offline";
                    break;
            }
            
            // The login panel shows only in Logon, never in Offline or Connected.
            pnlLogin.Visible = Function.ClientState == ClientState.Logon;
            // With exactly one server, the picker is hidden because there is nothing to choose.
            pnlServers.Visible = Function.ServerData.ServerList.Count > 1 && Function.ClientState == ClientState.Connected;

            // The list hides when there are no worlds or the client is not connected. Its tab page
            // is shown or hidden separately, in the timer tick.
            worldList.Visible = Function.WorldData.WorldList.Count > 0 && Function.ClientState == ClientState.Connected;
            // Runs on every refresh, so the login boxes are reset from Parameters each time,
            // including after the timer tick's server and world updates.
            RefreshPanelLogin();
        }

        public void RefreshPanelLogin()
        {
            // The username box is filled from Parameters whether or not RememberUsername is set.
            txtUsername.Text = Function.Parameters.Username;
            // The real password is never put back in the box. Spaces of the stored length stand in
            // for it, and that length is passed to Login together with the text.
            txtPassword.Text = "".PadLeft(Function.Parameters.PasswordLength, ' ');
            cbxRememberUsername.Checked = Function.Parameters.RememberUsername;
            cbxRememberPassword.Checked = Function.Parameters.RememberPassword;
            cbxAutoLogin.Checked = Function.Parameters.AutoLogon;
        }            

        #endregion

        #region Controls handling

        /// <summary>
        /// Only the client state changes here. The panels are recomputed at once to match it.
        /// </summary>
        private void llblOfflineMode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Function.ClientState = ClientState.Offline;
            RefreshPanels();
        }

        /// <summary>
        /// Offline moves to the logon panel and focuses the first field still needed. Logon returns
        /// to offline.
        /// </summary>
        private void lblLoginLogout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            switch (Function.ClientState)
            {
                case ClientState.Offline:
                    Function.ClientState = ClientState.Logon;
                    RefreshPanels();

                    // Focus goes to Login when both username and password are remembered, to the
                    // password box when only the username is, and to the username box otherwise.
                    if (string.IsNullOrEmpty(txtUsername.Text) == false && cbxRememberUsername.Checked == true &&
                        string.IsNullOrEmpty(txtPassword.Text) == false && cbxRememberPassword.Checked == true)
                        lbtnLogin.Focus();
                    else if (string.IsNullOrEmpty(txtUsername.Text) == false && cbxRememberUsername.Checked == true)
                        txtPassword.Focus();
                    else
                        txtUsername.Focus();

                    break;
                case ClientState.Logon:
                    Function.ClientState = ClientState.Offline;
                    RefreshPanels();
                    break;
            }
        }

        /// <summary>
        /// Cancel on the login panel returns to Offline the same way the offline-mode link does.
        /// </summary>
        private void btnCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Function.ClientState = ClientState.Offline;
            RefreshPanels();
        }

        private void lblLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The box's text and its length are both sent. While the box still holds the
            // placeholder spaces, the length equals the stored PasswordLength.
            Function.Login(txtUsername.Text, txtPassword.Text, txtPassword.Text.Length, cbxRememberUsername.Checked, cbxRememberPassword.Checked, cbxAutoLogin.Checked);
        }

        private void pnlShowItem_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The timer runs every 10 ms on the UI thread. It is the only place where state filled by
        /// background work reaches the controls. Each data object is locked while its RefreshGui
        /// flag is read and cleared, so a flag set by another thread in the meantime is not lost.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            lock (Function.PlayerData)
            {
                if (Function.PlayerData.RefreshGui == true)
                {
                    uclPlayerNameValue.Text = Function.PlayerData.PlayerName;
                    // "#,##0" groups thousands with the current culture's separator and shows no
                    // decimals. In an English culture, 1234567 shows as "1,234,567" and 0 as "0".
                    uclMoney.Text = Function.PlayerData.Money.ToString("#,##0");

                    // The flag is cleared before the shop tab visibility is set. This happens
                    // inside the lock, so the whole update counts as one consumed refresh.
                    Function.PlayerData.RefreshGui = false;
                    SideTapPageShop.Visible = Function.PlayerData.EnableShopping;
                }
            }

            lock (Function.ConnectionData)
            {
                if (Function.ConnectionData.RefreshGui == true)
                {
                    // Only the state at the moment of the tick is acted on. A state the background
                    // set and replaced between two ticks is never shown.
                    switch (Function.ConnectionData.State)
                    {
                        case ConnectionState.Connected:
                            pnlLogin.Visible = false;
                            pnlPlayerData.Visible = true;
                            ItemView.CanBuy = true;
                            // The server list is requested only once the connection reports
                            // Connected. Its reply then raises ServerData.RefreshGui, which is
                            // handled further down in this tick or in a later one.
                            Function.RequestServerList();

                            // ClientState is set here, so the RefreshBuySellPanel call below
                            // already sees Connected.
                            Function.ClientState = ClientState.Connected;

                            SideTapPageWorlds.Visible = true;
                            break;
                        // Connecting, handshaking and disconnected all bring back the login panel
                        // and hide everything that needs a connection, including both tab pages.
                        case ConnectionState.Connecting:
                        case ConnectionState.Handshaking:
                        case ConnectionState.Disconnected:
                            pnlLogin.Visible = true;
                            pnlServers.Visible = false;
                            pnlPlayerData.Visible = false;
                            ItemView.CanBuy = false;
                            pnlBuySell.Visible = false;

                            SideTapPageWorlds.Visible = false;
                            SideTapPageShop.Visible = false;

                            break;
                        // Offline hides the login panel as well, unlike the three states above.
                        case ConnectionState.Offline:
                            pnlLogin.Visible = false;
                            pnlServers.Visible = false;
                            pnlPlayerData.Visible = false;
                            pnlBuySell.Visible = false;
                            ItemView.CanBuy = false;

                            SideTapPageWorlds.Visible = false;
                            SideTapPageShop.Visible = false;

                            RefreshBuySellPanel();
                            break;
                    }

                    // This runs for every connection state, so the buy/sell panel is re-evaluated
                    // after the client state has changed above.
                    RefreshBuySellPanel();

                    // The flag is cleared only after all the work above, still inside the lock.
                    Function.ConnectionData.RefreshGui = false;
                }
            }

            lock (Function.ServerData)
            {
                if (Function.ServerData.RefreshGui == true)
                {
                    // The combo is cleared and refilled from ServerList in its current order.
                    cboServerList.Items.Clear();

                    foreach (Server server in Function.ServerData.ServerList)
                    {
                        cboServerList.Items.Add(server);
                    }

                    // The combo selection is restored from the stored selected server after the
                    // list is rebuilt. That raises SelectedIndexChanged, which calls ChangeServer
                    // again.
                    cboServerList.SelectedItem = Function.ServerData.SelectedServer;

                    Function.ServerData.RefreshGui = false;

                    // RefreshPanels re-evaluates pnlServers, which shows only with more than one
                    // server and a Connected client.
                    RefreshPanels();
                }
            }

            lock (Function.WorldData)
            {
                if (Function.WorldData.RefreshGui == true)
                {
                    worldList.SuspendLayout();
                    // The world list is rebuilt from scratch on each refresh. The index i must
                    // follow the order of WorldList so that the world flagged Selected becomes the
                    // selected row.
                    worldList.Clear();

                    // For three worlds where only the second is flagged Selected, the check passes
                    // when i is 1, so SelectedIndex becomes 1.
                    int i = 0;

                    foreach (World world in Function.WorldData.WorldList)
                    {
                        UCWorldItem ucWorld = new UCWorldItem();
                        ucWorld.Name = world.Name;
                        ucWorld.WorldId = world.WorldId;
                        ucWorld.WorldImageId = world.WorldImageId;
                        ucWorld.WorldImageKey = world.WorldImageKey;
                        ucWorld.IsRunning = world.IsRunning;

                        // Tag keeps the World object so that the click and button handlers can
                        // reach IsRunning and WorldId without a lookup.
                        ucWorld.Tag = world;

                        // A stopped world shows a Start button only on hover. A running world
                        // always shows a Stop button.
                        UCListItemButton startStopButton = new UCListItemButton(new Point(5, 5), new Size(32, 32), "Start world", "PlayGreenx32");
                        if (ucWorld.IsRunning == true)
                        {
                            startStopButton.ToolTip = "Stop world";
                            startStopButton.ImageKey = "StopBluex32";
                        }
                        else
                            startStopButton.VisibilityMode = VisibilityMode.VisibleOnHover;
                        // Bottom and right anchors keep the button at a fixed distance from the
                        // row's lower-right corner when the row is resized.
                        startStopButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                        ucWorld.ListItemButtons.Add(startStopButton);

                        worldList.Add(ucWorld);

                        if (world.Selected == true)
                            worldList.SelectedIndex = i;

                        i++;
                    }

                    worldList.Filter = "";

                    worldList.ResumeLayout();

                    Function.WorldData.RefreshGui = false;

                    // RefreshPanels uses the new WorldList count to show or hide worldList.
                    RefreshPanels();
                }
            }

            // Both shopping flags are handled under one lock. Each has its own flag, so the chest
            // and the sale list can arrive in different ticks.
            lock (Function.ShoppingData)
            {
                if (Function.ShoppingData.RefreshInventoryChestItems == true)
                {
                    // Mailbox chest entries are matched by Id, while sale inventory entries below
                    // are matched by ItemId. Entries with no known item keep Item unset.
                    foreach (UCInventoryItem ucInventoryItem in Function.ShoppingData.InventoryChestItems)
                    {
                        if (AllItems.Contains(ucInventoryItem.Id) == true)
                        {
                            ucInventoryItem.Item = AllItems[ucInventoryItem.Id];
                        }
                    }

                    // The grid receives the ShoppingData list itself, not a filtered copy, so
                    // entries with no known item reach it with Item unset.
                    ucMailBoxChestGrid.InventoryItems = Function.ShoppingData.InventoryChestItems;
                    Function.ShoppingData.RefreshInventoryChestItems = false;
                }

                if (Function.ShoppingData.RefreshInventoryItems == true)
                {
                    List<UCInventoryItem> inventoryItems = new List<UCInventoryItem>();

                    foreach (UCInventoryItem ucInventoryItem in Function.ShoppingData.InventoryItems)
                    {
                        if (AllItems.Contains(ucInventoryItem.ItemId) == true)
                        {
                            ucInventoryItem.Item = AllItems[ucInventoryItem.ItemId];

                            // Only buyable items are offered. An item needs stock above zero
                            // unless negative stock is allowed, so an item with quantity 0 appears
                            // only when AllowNegativeStock is set.
                            if (ucInventoryItem.Buyable == true && (ucInventoryItem.AllowNegativeStock == true || ucInventoryItem.Quantity > 0))
                                inventoryItems.Add(ucInventoryItem);
                        }
                    }

                    // The grid gets only the filtered list, and RefreshBuySellPanel looks prices
                    // up in it, so an item left out here shows an empty price.
                    ucBuySellInventoryGrid.InventoryItems = inventoryItems;

                    // The loading chest stays visible while InventoryItems is null. Once any list
                    // has arrived, even an empty one, the grid is shown instead.
                    pnlLoadingSalesInventory.Visible = Function.ShoppingData.InventoryItems == null;
                    pnlBuySellInventory.Visible = !pnlLoadingSalesInventory.Visible;

                    Function.ShoppingData.RefreshInventoryItems = false;
                }
            }
        }

        private void FormMainWindow_LocationChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The category tabs are filled once at startup, so a new item is added only to the search
        /// list. InitializeItem still registers it in AllItems and AllRecipeItems.
        /// </summary>
        private void miAddNewItem_Click(object sender, EventArgs e)
        {
            DCItem fItem = Function.CreateNewItem();
            UCItem item = InitializeItem(fItem);
            itemList.Items.Add(item);
            itemList.Filter = "";
        }

        private void pnlMainWindow_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Duplicating creates a new data item with its own id and copies all fields from the
        /// selection into it. The new item is added to the search list.
        /// </summary>
        private void miDuplicateItem_Click(object sender, EventArgs e)
        {
            UCItem originalItem = SelectedItem;
            if (originalItem == null)
                return;
            
            DCItem fItem = Function.CreateNewItem();
            // SetDCItem leaves ItemId alone, so the copy keeps the id that CreateNewItem gave it.
            SetDCItem(fItem, originalItem);

            UCItem item = InitializeItem(fItem);
            itemList.Items.Add(item);
            itemList.Filter = "";
        }

        private void miCreateSplashPotion_Click(object sender, EventArgs e)
        {
            UCItem originalItem = SelectedItem;
            if (originalItem == null)
                return;
            
            DCItem fItem = Function.CreateNewItem();
            SetDCItem(fItem, originalItem);


            // For example, an original named "Potion of Healing" becomes "Splash Potion of
            // Healing".
            fItem.Name = "Splash " + originalItem.Name;
            // The splash variant's high data value is the original's plus 8192. For example, a
            // high value of 16 becomes 8208.
            fItem.DataValueHigh = originalItem.DataValueHigh + 8192;
            // The label key is the prefix key, then "| |", then the original key.
            fItem.LabelKey = "potion.prefix.grenade| |" + originalItem.LabelKey;
            // The wiki link is derived from the new name, with spaces replaced by underscores. For
            // example, "Splash Potion" becomes "Splash_Potion".
            fItem.WikiLink = fItem.Name.Replace(' ', '_');
            // Each image name gets "Splash_" in front, so "Potion.png" becomes
            // "Splash_Potion.png". Only the names change here.
            fItem.ImageSmallFileName = "Splash_" + originalItem.ImageSmallFileName;
            fItem.ImageNormalFileName = "Splash_" + originalItem.ImageNormalFileName;
            fItem.ImageLargeFileName = "Splash_" + originalItem.ImageLargeFileName;

            UCItem item = InitializeItem(fItem);
            itemList.Items.Add(item);
            itemList.Filter = "";
        }

        /// <summary>
        /// Changing server clears the selected world before ChangeServer is sent, so the previous
        /// server's world is not carried over.
        /// </summary>
        private void cboServerList_SelectedIndexChanged(object sender, EventArgs e)
        {
	    Server server = cboServerList.SelectedItem as Server;
	    if(server == null) return;
	    Function.ServerData.SelectedServer = server;
	    Function.WorldData.SelectedWorld = null;
            Function.ChangeServer(server.ServerId);
        }

        private void pnlBottom_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns from the detail view to the tab panel. The detail view keeps its last item until
        /// the next double click.
        /// </summary>
        private void ucBackButton_MouseClick(object sender, MouseEventArgs e)
        {
            pnlShowItem.Visible = false;
            pnlMainWindow.Visible = true;
        }

        private void upbSettings_MouseClick(object sender, MouseEventArgs e)
        {
            // The settings form receives Function.Parameters. On OK only the topmost flag and the
            // docking edge are reapplied here.
            FormSettings settings = new FormSettings(Function.Parameters);
            if (settings.ShowDialog(this) == DialogResult.OK)
            {
                PostFormSettings();
            }
        }

        /// <summary>
        /// The docking setting 0 means float, 1 means left and 2 means right. Any other value falls
        /// back to left.
        /// </summary>
        public void PostFormSettings()
        {
            if (Function.Parameters.AlwaysOnTop == true)
                SetTopMost();
            else
                RemoveTopMost();

            // Docking 2 puts the bar on the right. A stored 5 falls to the default and gives Left.
            switch (Function.Parameters.Docking)
            {
                case 0:
                    Edge = AppBarEdges.Float;
                    break;
                case 1:
                    Edge = AppBarEdges.Left;
                    break;
                case 2:
                    Edge = AppBarEdges.Right;
                    break;
                default:
                    Edge = AppBarEdges.Left;
                    break;
            }
        }

        /// <summary>
        /// Going offline from Connected sets the state before Logout is called and then refreshes
        /// the panels.
        /// </summary>
        private void upbLogin_MouseClick(object sender, MouseEventArgs e)
        {
            // Handles both MouseClick and MouseDoubleClick of upbLogin. The Offline and Logon
            // cases match lblLoginLogout_LinkClicked, and Connected adds the logout.
            switch (Function.ClientState)
            {
                case ClientState.Offline:
                    Function.ClientState = ClientState.Logon;
                    RefreshPanels();

                    if (string.IsNullOrEmpty(txtUsername.Text) == false && cbxRememberUsername.Checked == true &&
                        string.IsNullOrEmpty(txtPassword.Text) == false && cbxRememberPassword.Checked == true)
                        lbtnLogin.Focus();
                    else if (string.IsNullOrEmpty(txtUsername.Text) == false && cbxRememberUsername.Checked == true)
                        txtPassword.Focus();
                    else
                        txtUsername.Focus();

                    break;
                case ClientState.Logon:
                    Function.ClientState = ClientState.Offline;
                    RefreshPanels();
                    break;
                case ClientState.Connected:
                    Function.ClientState = ClientState.Offline;
                    Function.Logout();
                    RefreshPanels();
                    break;
            }
        }

        /// <summary>
        /// Bound to both MouseClick and MouseDoubleClick of upbBuySellToggle. Each call flips the
        /// mode and redraws the panel.
        /// </summary>
        private void uclBuySellToggle_MouseClick(object sender, MouseEventArgs e)
        {
            SellMode = !SellMode;
            RefreshBuySellPanel();
        }

        private void uclBuySellToggle_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selection changes reach the buy/sell panel through this method.
        /// </summary>
        public void RefreshSelectedItem()
        {
            RefreshBuySellPanel();
        }

        /// <summary>
        /// The buy/sell panel is shown only when connected, when shopping is enabled and when the
        /// shop tab is selected. The item name and the buy or sell images are updated only when an
        /// item is selected.
        /// </summary>
        public void RefreshBuySellPanel()
        {
            // For example, with ClientState Connected and shopping enabled but the Food tab
            // selected, showPanel is false and the panel hides.
            bool showPanel = Function.ClientState == ClientState.Connected
                && Function.PlayerData.EnableShopping
                && sideTab.SelectedTabPage == SideTapPageShop;

            pnlBuySell.Visible = showPanel;
            // Visibility is set even when nothing is selected. Only the texts and images below
            // need an item.
            if (SelectedItem == null)
                return;

			uclBuySellItemName.Text = SelectedItem.Label;
            // The price as the sale grid shows it; an item the grid does not offer has none.
            UCInventoryItem saleItem = ucBuySellInventoryGrid.InventoryItems == null ? null : ucBuySellInventoryGrid.InventoryItems.Find(i => i.ItemId == SelectedItem.ItemId);
            // "#,##0.##" prints at most two decimals. In an English culture, 1234.5 shows as
            // "1,234.5" and 640 as "640".
            uclItemPrice.Text = saleItem == null ? "" : saleItem.PurchasePrice.ToString("#,##0.##");

            if (SellMode == true)
            {
                upbBuySellToggle.Image = Resources.SellTogglex32;
                upbBuySell.Image = Resources.Sellx32;
                uclBuySellItem.Text = "Sell:";
            }
            else
            {
                upbBuySellToggle.Image = Resources.BuyTogglex32;
                upbBuySell.Image = Resources.Buyx32;
                uclBuySellItem.Text = "Buy:";
            }

            // Forces the buy/sell button to repaint with its new image at once.
            upbBuySell.Refresh();
        }

        private void upbBuySell_MouseClick(object sender, MouseEventArgs e)
        {
            // The protocol has no sell message, so only buy mode orders, as the item view's Buy does.
            if (SellMode || SelectedItem == null)
                return;

            int quantity;
            // IsNumber is given the form, the quantity box and the range 1 to 999. When it returns
            // false, no order is sent.
            if (!Validators.IsNumber(this, uctBuy, 1, 999, out quantity))
                return;

            Function.PurchaseOrderRequest(SelectedItem.ItemId, quantity);
        }

        #region Resizable borders
        /// <summary>
        /// Gives the borderless form resizable edges. Both hit-test (0x84) and mouse-move (0x0200)
        /// messages are answered, and a strip 10 pixels wide along each edge returns a Windows
        /// hit-test code (HTLEFT through HTBOTTOMRIGHT). The system then treats that spot as a
        /// sizing border.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == 0x84 || msg.Msg == 0x0200)
            {
                // formSize is read on every message, so the boxes follow the current size after
                // each resize. With FormBorderStyle None, Size and ClientSize match, so these
                // boxes line up with client coordinates.
                Size formSize = this.Size;
                // LParam packs the screen x in its low word and y in its high word. Point(int)
                // splits them the same way.
                Point screenPoint = new Point(msg.LParam.ToInt32());
                // For the 363x998 form, the bottom-left box (16) covers x 0..9 and y 988..997, and
                // the top edge box (12) covers x 10..352 and y 0..9.
                Point clientPoint = this.PointToClient(screenPoint);

                // Each entry maps a hit-test code to its rectangle in client coordinates. Corners
                // are 10x10 squares, and the edges run between them, which is why the lengths are
                // Width-20 or Height-20. For a 363x998 form, the right edge (11) spans x 353..362
                // and y 10..987.
                Dictionary<uint, Rectangle> boxes = new Dictionary<uint, Rectangle>()
                          {
                    { 16, new Rectangle(0, formSize.Height - 10, 10, 10) },
                    { 15, new Rectangle(10, formSize.Height - 10, formSize.Width - 20, 10) },
                    { 17, new Rectangle(formSize.Width - 10, formSize.Height - 10, 10, 10) },
                    { 11, new Rectangle(formSize.Width - 10, 10, 10, formSize.Height - 20) },
                    { 14, new Rectangle(formSize.Width - 10, 0, 10, 10) },
                    { 12, new Rectangle(10, 0, formSize.Width - 20, 10) },
                    { 13, new Rectangle(0, 0, 10, 10) },
                    { 10, new Rectangle(0, 10, 10, formSize.Height - 20) }
                          };

                // A maximized window is never given a sizing code. Only the first matching box is
                // used, and any miss falls through to the base handler, so normal clicks and moves
                // keep working.
                foreach (KeyValuePair<uint, Rectangle> hitBox in boxes)
                    if (this.WindowState != FormWindowState.Maximized && hitBox.Value.Contains(clientPoint))
                    {
                        // Setting Result and returning without calling base is what makes Windows
                        // use this code instead of its own.
                        msg.Result = (IntPtr)hitBox.Key;
                        return;
                    }
            }

            // Other messages, and positions outside every box, go to the toolbar base class
            // unchanged.
            base.WndProc(ref msg);
        }
        #endregion

        /// <summary>
        /// Stops the image loader when the window closes.
        /// </summary>
        private void FormMainWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            UCImageLoader.Stop();
        }

        private void tsProperties_Click(object sender, EventArgs e)
        {
            if (SelectedItem == null)
                return;

            // Reuses the editor path, so the selected item opens in the same editor as shift
            // double-click.
            itemList_ShiftItemDoubleClicked(sender, new UCItemEventArgs(SelectedItem));
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for the context menu and the refresh timer, which InitializeComponent creates
        /// with it. Dispose releases it along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip msMenuBar;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem test2ToolStripMenuItem;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlLogin;
        private System.Windows.Forms.CheckBox cbxAutoLogin;
        private System.Windows.Forms.CheckBox cbxRememberPassword;
        private System.Windows.Forms.CheckBox cbxRememberUsername;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.LinkLabel lbtnLogin;
        private System.Windows.Forms.LinkLabel lbtnCancel;
        private System.Windows.Forms.Panel pnlMainWindow;
        private System.Windows.Forms.Panel pnlShowItem;
        private System.Windows.Forms.Panel pnlItemViewTop;
        private System.Windows.Forms.Panel pnlPlayerData;
        private System.Windows.Forms.PictureBox pbMoneyIcon;
        /// <summary>
        /// Enabled by InitializeComponent itself, so no code in this class starts it.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefresh;
        /// <summary>
        /// Attached to pnlMainWindow, so a right click on the tab area offers add, duplicate,
        /// splash potion and properties.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem miAddNewItem;
        private System.Windows.Forms.ToolStripMenuItem miDuplicateItem;
        private System.Windows.Forms.ToolStripMenuItem miCreateSplashPotion;
        /// <summary>
        /// Holds the ItemView that InitializeShowItem creates.
        /// </summary>
        private GroupBoxPanel ucpnlViewItem;
        private System.Windows.Forms.Panel pnlFilter;
        /// <summary>
        /// Its TextChanged is wired in InitializeSideTab, not in InitializeComponent.
        /// </summary>
        private UCTextBox uctFilter;
        private UCLabel uclFilter;
        private System.Windows.Forms.Panel pnlServers;
        /// <summary>
        /// DropDownList style, so the user can only pick one of the servers the timer tick puts in.
        /// </summary>
        private System.Windows.Forms.ComboBox cboServerList;
        private UCLabel uclServerList;
        private UCPictureButton ucBackButton;
        private UCPictureButton upbSettings;
        private UCPictureButton upbLogin;
        private UCLabel uclPlayerNameValue;
        private UCLabel uclMoney;
        /// <summary>
        /// Docked to the bottom and hidden at start. RefreshBuySellPanel and the timer tick set its
        /// visibility.
        /// </summary>
        private System.Windows.Forms.Panel pnlBuySell;
        private UCPictureButton upbBuySell;
        /// <summary>
        /// Quantity box read by upbBuySell_MouseClick. InitializeComponent gives it the text "64".
        /// </summary>
        private UCTextBox uctBuy;
        private UCLabel uclBuySellItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private UCLabel uclItemPrice;
        private UCPictureButton upbBuySellToggle;
        private UCLabel uclBuySellItemName;
        private UCLabel uclBuySellQuantity;
        private System.Windows.Forms.Panel pnlInventory;
        /// <summary>
        /// Shows ShoppingData.InventoryChestItems, which the timer tick assigns.
        /// </summary>
        private UCInventoryGrid ucMailBoxChestGrid;
        private UCFormBorder ucFormBorder1;
        /// <summary>
        /// Its Text is set to the window title in FormMainWindow_Load.
        /// </summary>
        private UCTitleBar ucTitleBar;
        private System.Windows.Forms.ToolStripMenuItem tsProperties;

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the designer controls and wires their events. InitializeSideTab
        /// later rearranges some of them, such as pnlFilter's position and the docking of pnlLogin,
        /// pnlServers and pnlMainWindow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainWindow));
            this.cmsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miAddNewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miDuplicateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miCreateSplashPotion = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlShowItem = new System.Windows.Forms.Panel();
            this.pnlItemViewTop = new System.Windows.Forms.Panel();
            this.pnlMainWindow = new System.Windows.Forms.Panel();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.pnlLogin = new System.Windows.Forms.Panel();
            this.lbtnLogin = new System.Windows.Forms.LinkLabel();
            this.lbtnCancel = new System.Windows.Forms.LinkLabel();
            this.cbxAutoLogin = new System.Windows.Forms.CheckBox();
            this.cbxRememberPassword = new System.Windows.Forms.CheckBox();
            this.cbxRememberUsername = new System.Windows.Forms.CheckBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.pnlServers = new System.Windows.Forms.Panel();
            this.cboServerList = new System.Windows.Forms.ComboBox();
            this.pnlBuySell = new System.Windows.Forms.Panel();
            this.pnlInventory = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlPlayerData = new System.Windows.Forms.Panel();
            this.pbMoneyIcon = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.msMenuBar = new System.Windows.Forms.MenuStrip();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.test2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ucpnlViewItem = new GroupBoxPanel();
            this.ucBackButton = new UCPictureButton();
            this.uclFilter = new UCLabel();
            this.uctFilter = new UCTextBox();
            this.uclServerList = new UCLabel();
            this.ucMailBoxChestGrid = new UCInventoryGrid();
            this.ucFormBorder1 = new UCFormBorder();
            this.uclBuySellItemName = new UCLabel();
            this.uclBuySellQuantity = new UCLabel();
            this.upbBuySellToggle = new UCPictureButton();
            this.uclItemPrice = new UCLabel();
            this.upbBuySell = new UCPictureButton();
            this.uctBuy = new UCTextBox();
            this.uclBuySellItem = new UCLabel();
            this.uclMoney = new UCLabel();
            this.uclPlayerNameValue = new UCLabel();
            this.upbLogin = new UCPictureButton();
            this.upbSettings = new UCPictureButton();
            this.ucTitleBar = new UCTitleBar();
            this.tsProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsContextMenu.SuspendLayout();
            this.pnlShowItem.SuspendLayout();
            this.pnlItemViewTop.SuspendLayout();
            this.pnlMainWindow.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.pnlLogin.SuspendLayout();
            this.pnlServers.SuspendLayout();
            this.pnlBuySell.SuspendLayout();
            this.pnlInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPlayerData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneyIcon)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.msMenuBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsContextMenu
            // 
            this.cmsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAddNewItem,
            this.miDuplicateItem,
            this.miCreateSplashPotion,
            this.tsProperties});
            this.cmsContextMenu.Name = "cmsContextMenu";
            this.cmsContextMenu.Size = new System.Drawing.Size(184, 114);
            // 
            // miAddNewItem
            // 
            this.miAddNewItem.Name = "miAddNewItem";
            this.miAddNewItem.Size = new System.Drawing.Size(183, 22);
            this.miAddNewItem.Text = "Add new Item";
            this.miAddNewItem.Click += new System.EventHandler(this.miAddNewItem_Click);
            // 
            // miDuplicateItem
            // 
            this.miDuplicateItem.Name = "miDuplicateItem";
            this.miDuplicateItem.Size = new System.Drawing.Size(183, 22);
            this.miDuplicateItem.Text = "Duplicate Item";
            this.miDuplicateItem.Click += new System.EventHandler(this.miDuplicateItem_Click);
            // 
            // miCreateSplashPotion
            // 
            this.miCreateSplashPotion.Name = "miCreateSplashPotion";
            this.miCreateSplashPotion.Size = new System.Drawing.Size(183, 22);
            this.miCreateSplashPotion.Text = "Create Splash Potion";
            this.miCreateSplashPotion.Click += new System.EventHandler(this.miCreateSplashPotion_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 10;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // pnlShowItem
            // 
            this.pnlShowItem.BackColor = System.Drawing.Color.Transparent;
            this.pnlShowItem.Controls.Add(this.ucpnlViewItem);
            this.pnlShowItem.Controls.Add(this.pnlItemViewTop);
            this.pnlShowItem.Location = new System.Drawing.Point(6, 377);
            this.pnlShowItem.Name = "pnlShowItem";
            this.pnlShowItem.Size = new System.Drawing.Size(199, 151);
            this.pnlShowItem.TabIndex = 7;
            this.pnlShowItem.Visible = false;
            this.pnlShowItem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlShowItem_Paint);
            // 
            // pnlItemViewTop
            // 
            this.pnlItemViewTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlItemViewTop.Controls.Add(this.ucBackButton);
            this.pnlItemViewTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemViewTop.Location = new System.Drawing.Point(0, 0);
            this.pnlItemViewTop.Name = "pnlItemViewTop";
            this.pnlItemViewTop.Size = new System.Drawing.Size(199, 37);
            this.pnlItemViewTop.TabIndex = 6;
            // 
            // pnlMainWindow
            // 
            this.pnlMainWindow.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainWindow.ContextMenuStrip = this.cmsContextMenu;
            this.pnlMainWindow.Controls.Add(this.pnlFilter);
            this.pnlMainWindow.Location = new System.Drawing.Point(6, 291);
            this.pnlMainWindow.Name = "pnlMainWindow";
            this.pnlMainWindow.Size = new System.Drawing.Size(282, 86);
            this.pnlMainWindow.TabIndex = 6;
            this.pnlMainWindow.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMainWindow_Paint);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.uclFilter);
            this.pnlFilter.Controls.Add(this.uctFilter);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(282, 46);
            this.pnlFilter.TabIndex = 0;
            // 
            // pnlLogin
            // 
            this.pnlLogin.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin.Controls.Add(this.lbtnLogin);
            this.pnlLogin.Controls.Add(this.lbtnCancel);
            this.pnlLogin.Controls.Add(this.cbxAutoLogin);
            this.pnlLogin.Controls.Add(this.cbxRememberPassword);
            this.pnlLogin.Controls.Add(this.cbxRememberUsername);
            this.pnlLogin.Controls.Add(this.txtPassword);
            this.pnlLogin.Controls.Add(this.lblPassword);
            this.pnlLogin.Controls.Add(this.txtUsername);
            this.pnlLogin.Controls.Add(this.lblUsername);
            this.pnlLogin.Location = new System.Drawing.Point(0, 27);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(217, 160);
            this.pnlLogin.TabIndex = 4;
            // 
            // lbtnLogin
            // 
            this.lbtnLogin.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.lbtnLogin.AutoSize = true;
            this.lbtnLogin.LinkColor = System.Drawing.Color.White;
            this.lbtnLogin.Location = new System.Drawing.Point(73, 133);
            this.lbtnLogin.Name = "lbtnLogin";
            this.lbtnLogin.Size = new System.Drawing.Size(33, 13);
            this.lbtnLogin.TabIndex = 7;
            this.lbtnLogin.TabStop = true;
            this.lbtnLogin.Text = "Login";
            this.lbtnLogin.VisitedLinkColor = System.Drawing.Color.White;
            this.lbtnLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLogin_LinkClicked);
            // 
            // lbtnCancel
            // 
            this.lbtnCancel.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.lbtnCancel.AutoSize = true;
            this.lbtnCancel.LinkColor = System.Drawing.Color.White;
            this.lbtnCancel.Location = new System.Drawing.Point(165, 133);
            this.lbtnCancel.Name = "lbtnCancel";
            this.lbtnCancel.Size = new System.Drawing.Size(40, 13);
            this.lbtnCancel.TabIndex = 7;
            this.lbtnCancel.TabStop = true;
            this.lbtnCancel.Text = "Cancel";
            this.lbtnCancel.VisitedLinkColor = System.Drawing.Color.White;
            this.lbtnCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnCancel_LinkClicked);
            // 
            // cbxAutoLogin
            // 
            this.cbxAutoLogin.AutoSize = true;
            this.cbxAutoLogin.ForeColor = System.Drawing.Color.White;
            this.cbxAutoLogin.Location = new System.Drawing.Point(76, 101);
            this.cbxAutoLogin.Name = "cbxAutoLogin";
            this.cbxAutoLogin.Size = new System.Drawing.Size(73, 17);
            this.cbxAutoLogin.TabIndex = 6;
            this.cbxAutoLogin.Text = "Auto login";
            this.cbxAutoLogin.UseVisualStyleBackColor = true;
            // 
            // cbxRememberPassword
            // 
            this.cbxRememberPassword.AutoSize = true;
            this.cbxRememberPassword.ForeColor = System.Drawing.Color.White;
            this.cbxRememberPassword.Location = new System.Drawing.Point(76, 78);
            this.cbxRememberPassword.Name = "cbxRememberPassword";
            this.cbxRememberPassword.Size = new System.Drawing.Size(125, 17);
            this.cbxRememberPassword.TabIndex = 5;
            this.cbxRememberPassword.Text = "Remember password";
            this.cbxRememberPassword.UseVisualStyleBackColor = true;
            // 
            // cbxRememberUsername
            // 
            this.cbxRememberUsername.AutoSize = true;
            this.cbxRememberUsername.ForeColor = System.Drawing.Color.White;
            this.cbxRememberUsername.Location = new System.Drawing.Point(76, 55);
            this.cbxRememberUsername.Name = "cbxRememberUsername";
            this.cbxRememberUsername.Size = new System.Drawing.Size(126, 17);
            this.cbxRememberUsername.TabIndex = 4;
            this.cbxRememberUsername.Text = "Remember username";
            this.cbxRememberUsername.UseVisualStyleBackColor = true;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(76, 29);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(129, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ForeColor = System.Drawing.Color.White;
            this.lblPassword.Location = new System.Drawing.Point(14, 32);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(76, 3);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(129, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.ForeColor = System.Drawing.Color.White;
            this.lblUsername.Location = new System.Drawing.Point(12, 6);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(58, 13);
            this.lblUsername.TabIndex = 0;
            this.lblUsername.Text = "Username:";
            // 
            // pnlServers
            // 
            this.pnlServers.BackColor = System.Drawing.Color.Transparent;
            this.pnlServers.Controls.Add(this.cboServerList);
            this.pnlServers.Controls.Add(this.uclServerList);
            this.pnlServers.Location = new System.Drawing.Point(6, 206);
            this.pnlServers.Name = "pnlServers";
            this.pnlServers.Size = new System.Drawing.Size(279, 40);
            this.pnlServers.TabIndex = 9;
            // 
            // cboServerList
            // 
            this.cboServerList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboServerList.BackColor = System.Drawing.SystemColors.MenuText;
            this.cboServerList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboServerList.ForeColor = System.Drawing.SystemColors.Window;
            this.cboServerList.FormattingEnabled = true;
            this.cboServerList.Location = new System.Drawing.Point(113, 14);
            this.cboServerList.Name = "cboServerList";
            this.cboServerList.Size = new System.Drawing.Size(117, 21);
            this.cboServerList.TabIndex = 1;
            this.cboServerList.SelectedIndexChanged += new System.EventHandler(this.cboServerList_SelectedIndexChanged);
            // 
            // pnlBuySell
            // 
            this.pnlBuySell.BackColor = System.Drawing.Color.Transparent;
            this.pnlBuySell.Controls.Add(this.pnlInventory);
            this.pnlBuySell.Controls.Add(this.uclBuySellItemName);
            this.pnlBuySell.Controls.Add(this.uclBuySellQuantity);
            this.pnlBuySell.Controls.Add(this.upbBuySellToggle);
            this.pnlBuySell.Controls.Add(this.pictureBox1);
            this.pnlBuySell.Controls.Add(this.uclItemPrice);
            this.pnlBuySell.Controls.Add(this.upbBuySell);
            this.pnlBuySell.Controls.Add(this.uctBuy);
            this.pnlBuySell.Controls.Add(this.uclBuySellItem);
            this.pnlBuySell.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBuySell.Location = new System.Drawing.Point(5, 654);
            this.pnlBuySell.MinimumSize = new System.Drawing.Size(0, 44);
            this.pnlBuySell.Name = "pnlBuySell";
            this.pnlBuySell.Size = new System.Drawing.Size(353, 258);
            this.pnlBuySell.TabIndex = 11;
            this.pnlBuySell.Visible = false;
            // 
            // pnlInventory
            // 
            this.pnlInventory.Controls.Add(this.ucMailBoxChestGrid);
            this.pnlInventory.Controls.Add(this.ucFormBorder1);
            this.pnlInventory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlInventory.Location = new System.Drawing.Point(0, 99);
            this.pnlInventory.Name = "pnlInventory";
            this.pnlInventory.Size = new System.Drawing.Size(353, 159);
            this.pnlInventory.TabIndex = 12;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = Resources.Coinsx32;
            this.pictureBox1.Location = new System.Drawing.Point(278, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // pnlPlayerData
            // 
            this.pnlPlayerData.BackColor = System.Drawing.Color.Transparent;
            this.pnlPlayerData.Controls.Add(this.pbMoneyIcon);
            this.pnlPlayerData.Controls.Add(this.uclMoney);
            this.pnlPlayerData.Controls.Add(this.uclPlayerNameValue);
            this.pnlPlayerData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPlayerData.Location = new System.Drawing.Point(5, 912);
            this.pnlPlayerData.MinimumSize = new System.Drawing.Size(0, 44);
            this.pnlPlayerData.Name = "pnlPlayerData";
            this.pnlPlayerData.Size = new System.Drawing.Size(353, 44);
            this.pnlPlayerData.TabIndex = 8;
            this.pnlPlayerData.Visible = false;
            // 
            // pbMoneyIcon
            // 
            this.pbMoneyIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbMoneyIcon.Image = Resources.Coinsx32;
            this.pbMoneyIcon.Location = new System.Drawing.Point(318, 5);
            this.pbMoneyIcon.Name = "pbMoneyIcon";
            this.pbMoneyIcon.Size = new System.Drawing.Size(32, 32);
            this.pbMoneyIcon.TabIndex = 4;
            this.pbMoneyIcon.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.upbLogin);
            this.pnlBottom.Controls.Add(this.upbSettings);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(5, 956);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(353, 37);
            this.pnlBottom.TabIndex = 3;
            this.pnlBottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBottom_Paint);
            // 
            // msMenuBar
            // 
            this.msMenuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem});
            this.msMenuBar.Location = new System.Drawing.Point(0, 0);
            this.msMenuBar.Name = "msMenuBar";
            this.msMenuBar.Size = new System.Drawing.Size(217, 24);
            this.msMenuBar.TabIndex = 1;
            this.msMenuBar.Text = "menuStrip1";
            this.msMenuBar.Visible = false;
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.test2ToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.testToolStripMenuItem.Text = "test";
            // 
            // test2ToolStripMenuItem
            // 
            this.test2ToolStripMenuItem.Name = "test2ToolStripMenuItem";
            this.test2ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.test2ToolStripMenuItem.Text = "test2";
            // 
            // ucpnlViewItem
            // 
            this.ucpnlViewItem.BackColor = System.Drawing.Color.Transparent;
            this.ucpnlViewItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucpnlViewItem.Location = new System.Drawing.Point(0, 37);
            this.ucpnlViewItem.Name = "ucpnlViewItem";
            this.ucpnlViewItem.Padding = new System.Windows.Forms.Padding(3);
            this.ucpnlViewItem.Size = new System.Drawing.Size(199, 114);
            this.ucpnlViewItem.TabIndex = 7;
            // 
            // ucBackButton
            // 
            this.ucBackButton.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.ucBackButton.Image = Resources.Backx32;
            this.ucBackButton.Location = new System.Drawing.Point(1, 0);
            this.ucBackButton.Name = "ucBackButton";
            this.ucBackButton.Size = new System.Drawing.Size(36, 36);
            this.ucBackButton.TabIndex = 7;
            this.ucBackButton.ToolTip = null;
            this.ucBackButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucBackButton_MouseClick);
            this.ucBackButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ucBackButton_MouseClick);
            // 
            // uclFilter
            // 
            this.uclFilter.BackColor = System.Drawing.Color.Transparent;
            this.uclFilter.Location = new System.Drawing.Point(0, 0);
            this.uclFilter.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclFilter.Name = "uclFilter";
            this.uclFilter.Size = new System.Drawing.Size(78, 44);
            this.uclFilter.TabIndex = 1;
            this.uclFilter.Text = "Filter:";
            this.uclFilter.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uclFilter.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclFilter.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // uctFilter
            // 
            this.uctFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uctFilter.BackColor = System.Drawing.Color.Black;
            this.uctFilter.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uctFilter.Location = new System.Drawing.Point(78, 0);
            this.uctFilter.MinimumSize = new System.Drawing.Size(44, 44);
            this.uctFilter.Name = "uctFilter";
            this.uctFilter.SelectionLength = 0;
            this.uctFilter.SelectionStart = 0;
            this.uctFilter.Size = new System.Drawing.Size(201, 44);
            this.uctFilter.TabIndex = 0;
            this.uctFilter.TextColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uctFilter.TextShadowColor = System.Drawing.Color.FromArgb(56, 56, 56);
            // 
            // uclServerList
            // 
            this.uclServerList.BackColor = System.Drawing.Color.Transparent;
            this.uclServerList.Location = new System.Drawing.Point(1, 2);
            this.uclServerList.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclServerList.Name = "uclServerList";
            this.uclServerList.Size = new System.Drawing.Size(115, 44);
            this.uclServerList.TabIndex = 0;
            this.uclServerList.Text = "Servers:";
            this.uclServerList.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uclServerList.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclServerList.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // ucMailBoxChestGrid
            // 
            this.ucMailBoxChestGrid.InventoryItems = null;
            this.ucMailBoxChestGrid.Location = new System.Drawing.Point(15, 37);
            this.ucMailBoxChestGrid.Name = "ucMailBoxChestGrid";
            this.ucMailBoxChestGrid.Size = new System.Drawing.Size(324, 108);
            this.ucMailBoxChestGrid.TabIndex = 1;
            // 
            // ucFormBorder1
            // 
            this.ucFormBorder1.BackColor = System.Drawing.Color.Transparent;
            this.ucFormBorder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormBorder1.Location = new System.Drawing.Point(0, 0);
            this.ucFormBorder1.Name = "ucFormBorder1";
            this.ucFormBorder1.Size = new System.Drawing.Size(353, 159);
            this.ucFormBorder1.TabIndex = 0;
            // 
            // uclBuySellItemName
            // 
            this.uclBuySellItemName.BackColor = System.Drawing.Color.Transparent;
            this.uclBuySellItemName.Location = new System.Drawing.Point(51, 0);
            this.uclBuySellItemName.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclBuySellItemName.Name = "uclBuySellItemName";
            this.uclBuySellItemName.Size = new System.Drawing.Size(194, 44);
            this.uclBuySellItemName.TabIndex = 11;
            this.uclBuySellItemName.Text = "ItemName";
            this.uclBuySellItemName.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uclBuySellItemName.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclBuySellItemName.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // uclBuySellQuantity
            // 
            this.uclBuySellQuantity.BackColor = System.Drawing.Color.Transparent;
            this.uclBuySellQuantity.Location = new System.Drawing.Point(0, 48);
            this.uclBuySellQuantity.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclBuySellQuantity.Name = "uclBuySellQuantity";
            this.uclBuySellQuantity.Size = new System.Drawing.Size(107, 44);
            this.uclBuySellQuantity.TabIndex = 10;
            this.uclBuySellQuantity.Text = "Quantity:";
            this.uclBuySellQuantity.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uclBuySellQuantity.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclBuySellQuantity.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // upbBuySellToggle
            // 
            this.upbBuySellToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upbBuySellToggle.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.upbBuySellToggle.Image = Resources.BuyTogglex32;
            this.upbBuySellToggle.Location = new System.Drawing.Point(314, 8);
            this.upbBuySellToggle.Name = "upbBuySellToggle";
            this.upbBuySellToggle.Size = new System.Drawing.Size(36, 36);
            this.upbBuySellToggle.TabIndex = 9;
            this.upbBuySellToggle.ToolTip = "Toggle Buy/Sell";
            this.upbBuySellToggle.Load += new System.EventHandler(this.uclBuySellToggle_Load);
            this.upbBuySellToggle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.uclBuySellToggle_MouseClick);
            this.upbBuySellToggle.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.uclBuySellToggle_MouseClick);
            // 
            // uclItemPrice
            // 
            this.uclItemPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uclItemPrice.BackColor = System.Drawing.Color.Transparent;
            this.uclItemPrice.Location = new System.Drawing.Point(225, 48);
            this.uclItemPrice.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclItemPrice.Name = "uclItemPrice";
            this.uclItemPrice.Size = new System.Drawing.Size(49, 44);
            this.uclItemPrice.TabIndex = 3;
            this.uclItemPrice.Text = "640";
            this.uclItemPrice.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uclItemPrice.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclItemPrice.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // upbBuySell
            // 
            this.upbBuySell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upbBuySell.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.upbBuySell.Image = Resources.Buyx321;
            this.upbBuySell.Location = new System.Drawing.Point(315, 50);
            this.upbBuySell.Name = "upbBuySell";
            this.upbBuySell.Size = new System.Drawing.Size(36, 36);
            this.upbBuySell.TabIndex = 2;
            this.upbBuySell.ToolTip = "Buy";
            this.upbBuySell.MouseClick += new System.Windows.Forms.MouseEventHandler(this.upbBuySell_MouseClick);
            // 
            // uctBuy
            // 
            this.uctBuy.BackColor = System.Drawing.Color.Black;
            this.uctBuy.BorderColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uctBuy.Location = new System.Drawing.Point(107, 48);
            this.uctBuy.MinimumSize = new System.Drawing.Size(44, 44);
            this.uctBuy.Name = "uctBuy";
            this.uctBuy.SelectionLength = 0;
            this.uctBuy.SelectionStart = 2;
            this.uctBuy.Size = new System.Drawing.Size(60, 44);
            this.uctBuy.TabIndex = 1;
            this.uctBuy.Text = "64";
            this.uctBuy.TextColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uctBuy.TextShadowColor = System.Drawing.Color.FromArgb(56, 56, 56);
            // 
            // uclBuySellItem
            // 
            this.uclBuySellItem.BackColor = System.Drawing.Color.Transparent;
            this.uclBuySellItem.Location = new System.Drawing.Point(-1, 0);
            this.uclBuySellItem.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclBuySellItem.Name = "uclBuySellItem";
            this.uclBuySellItem.Size = new System.Drawing.Size(71, 44);
            this.uclBuySellItem.TabIndex = 0;
            this.uclBuySellItem.Text = "Buy:";
            this.uclBuySellItem.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uclBuySellItem.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclBuySellItem.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // uclMoney
            // 
            this.uclMoney.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uclMoney.BackColor = System.Drawing.Color.Transparent;
            this.uclMoney.Location = new System.Drawing.Point(208, 0);
            this.uclMoney.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclMoney.Name = "uclMoney";
            this.uclMoney.Size = new System.Drawing.Size(119, 44);
            this.uclMoney.TabIndex = 7;
            this.uclMoney.Text = "1.000.000";
            this.uclMoney.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.uclMoney.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclMoney.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // uclPlayerNameValue
            // 
            this.uclPlayerNameValue.BackColor = System.Drawing.Color.Transparent;
            this.uclPlayerNameValue.Location = new System.Drawing.Point(-1, 0);
            this.uclPlayerNameValue.MinimumSize = new System.Drawing.Size(44, 44);
            this.uclPlayerNameValue.Name = "uclPlayerNameValue";
            this.uclPlayerNameValue.Size = new System.Drawing.Size(150, 44);
            this.uclPlayerNameValue.TabIndex = 6;
            this.uclPlayerNameValue.Text = "Not logged in";
            this.uclPlayerNameValue.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.uclPlayerNameValue.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.uclPlayerNameValue.TextShadowColor = System.Drawing.Color.FromArgb(40, 40, 40);
            // 
            // upbLogin
            // 
            this.upbLogin.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.upbLogin.Image = Resources.Disconnectx32;
            this.upbLogin.Location = new System.Drawing.Point(0, 0);
            this.upbLogin.Name = "upbLogin";
            this.upbLogin.Size = new System.Drawing.Size(36, 36);
            this.upbLogin.TabIndex = 6;
            this.upbLogin.ToolTip = "Login";
            this.upbLogin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.upbLogin_MouseClick);
            this.upbLogin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.upbLogin_MouseClick);
            // 
            // upbSettings
            // 
            this.upbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upbSettings.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.upbSettings.Image = Resources.Settingsx32;
            this.upbSettings.Location = new System.Drawing.Point(317, 0);
            this.upbSettings.Name = "upbSettings";
            this.upbSettings.Size = new System.Drawing.Size(36, 36);
            this.upbSettings.TabIndex = 5;
            this.upbSettings.ToolTip = "Settings";
            this.upbSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.upbSettings_MouseClick);
            this.upbSettings.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.upbSettings_MouseClick);
            // 
            // ucTitleBar
            // 
            this.ucTitleBar.BackColor = System.Drawing.Color.Transparent;
            this.ucTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucTitleBar.Location = new System.Drawing.Point(5, 5);
            this.ucTitleBar.Name = "ucTitleBar";
            this.ucTitleBar.Size = new System.Drawing.Size(353, 36);
            this.ucTitleBar.TabIndex = 12;
            // 
            // tsProperties
            // 
            this.tsProperties.Name = "tsProperties";
            this.tsProperties.Size = new System.Drawing.Size(183, 22);
            this.tsProperties.Text = "Properties";
            this.tsProperties.Click += new System.EventHandler(this.tsProperties_Click);
            // 
            // FormMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = Resources.FentevelBackGround_Dark_x64;
            this.ClientSize = new System.Drawing.Size(363, 998);
            this.Controls.Add(this.pnlShowItem);
            this.Controls.Add(this.pnlMainWindow);
            this.Controls.Add(this.pnlLogin);
            this.Controls.Add(this.pnlServers);
            this.Controls.Add(this.pnlBuySell);
            this.Controls.Add(this.pnlPlayerData);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.msMenuBar);
            this.Controls.Add(this.ucTitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMenuBar;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMainWindow";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "_";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMainWindow_FormClosed);
            this.Load += new System.EventHandler(this.FormMainWindow_Load);
            this.LocationChanged += new System.EventHandler(this.FormMainWindow_LocationChanged);
            this.cmsContextMenu.ResumeLayout(false);
            this.pnlShowItem.ResumeLayout(false);
            this.pnlItemViewTop.ResumeLayout(false);
            this.pnlMainWindow.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            this.pnlServers.ResumeLayout(false);
            this.pnlBuySell.ResumeLayout(false);
            this.pnlInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPlayerData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMoneyIcon)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.msMenuBar.ResumeLayout(false);
            this.msMenuBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
