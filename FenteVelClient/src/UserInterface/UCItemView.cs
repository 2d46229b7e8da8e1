/*
 * Shows one item in a scrolling panel, with its large picture, a property box, a stacked list of
 * recipes that produce or use the item, and an optional purchase panel that raises ItemPurchase
 * with a checked quantity. Setting Item or CanBuy calls RefreshGui, which places the picture and
 * property box and then hands a running y offset to InitializeRecipes. That method throws away the
 * recipe views from the last layout and lays out each recipe section in turn, placing each one
 * below the last. The Recipes setter does not refresh, so recipes must be assigned before Item or
 * CanBuy for them to appear. UCRecipe holds one recipe as an output slot and a fixed number of
 * input slots, and matches items against them by id or group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenteVel.Client;
using FenteVel.Shared;
using FenteVel.XmlData;
using System.Xml.Linq;
using System.Linq;
using FenteVel.Client.UserInterface;

namespace FenteVel.Client.UserInterface
{
    // This control is not a generic one, it depends on the FenteVel solution.
    // You can't use this control in another project.
    public class UCItemView : UserControl
    {
        private UCItem m_Item = null;
        private bool m_CanBuy = false;

        /// <summary>
        /// The six sections in this view. InitializeRecipes draws them in the order Melting,
        /// Crafting, Brewing, then the three Ingredient ones. The first three match the item as a
        /// recipe's output and the Ingredient ones match it as an input.
        /// </summary>
        private enum RecipeType
        {
            Melting,
            Crafting,
            Brewing,
            MeltingIngredient,
            CraftingIngredient,
            BrewingIngredient
        }

        private LabelBox lbbMeltingRecipes;
        private LabelBox lbbCraftingRecipes;
        private LabelBox lbbBrewingRecipes;
        private LabelBox lbbMeltingIngredientRecipes;
        private LabelBox lbbCraftingIngredientRecipes;
        private LabelBox lbbBrewingIngredientRecipes;
        /// <summary>
        /// The recipe views made by the last layout, kept so the next layout can remove and dispose
        /// them. The six section label boxes are made once in the constructor and reused, not kept
        /// here.
        /// </summary>
        private List<UCRecipeView> AddedRecipes = new List<UCRecipeView>();

        private System.Windows.Forms.Panel pnlPurchase;
        private System.Windows.Forms.Label lblTotalPrice;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.TextBox txtTotalPrice;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.LinkLabel lbtnBuy;
        private System.Windows.Forms.PictureBox pbxPicture;
        private PropertyBox ucPropertyBox;
        private UCVScrollBar ucsScrollBar;

        public UCItem Item
        {
            get
            {
                return m_Item;
            }
            // The incoming value must not be null, because ImageLarge is read below without the
            // null check that RefreshGui makes.
            set
            {
                m_Item = value;

                // Scrolls back to the top first, so the positions RefreshGui sets are measured
                // from the top of the content and not from a scrolled position.
                this.AutoScrollPosition = new Point(0, 0);
                ucPropertyBox.Item = value;

                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();
                pbxPicture.Image = Item.ImageLarge;
                Application.DoEvents();
                Application.DoEvents();
                Application.DoEvents();

                RefreshGui();
            }
        }
        private List<UCRecipe> m_Recipes;

        /// <summary>
        /// Setting this does not redraw the view. Assign it before Item or CanBuy, or call
        /// RefreshGui afterwards.
        /// </summary>
        public List<UCRecipe> Recipes
        {
            get { return m_Recipes; }
            set { m_Recipes = value; }
        }
        public bool CanBuy
        {
            get
            {
                return m_CanBuy;
            }
            // Shows or hides the purchase controls right away through RefreshGui.
            set
            {
                m_CanBuy = value;
                RefreshGui();
            }
        }

        /// <summary>
        /// Lays out the whole view from top to bottom and does nothing while no item is set. It can
        /// be called again at any time, because InitializeRecipes clears the previous recipe views.
        /// </summary>
        public void RefreshGui()
        {
            if (Item == null)
                return;

            // The purchase panel's y position comes from the control's width: at the designer
            // width of 283 the panel sits at y 313.
            pnlPurchase.Location = new Point(0, Width + 30);

            pbxPicture.Height = Item.ImageLarge.Height;
            // Centres the picture across the control and keeps its width at the designer's 150.
            // For example, a 150-pixel image in a 283-wide control gives x = (283 - 150) / 2 = 66
            // at y 15.
            pbxPicture.Location = new Point((Width - Item.ImageLarge.Width) / 2, 15);

            // Puts the property box 10 pixels below the picture, so a 150-high image gives y = 15
            // + 150 + 10 = 175. Its width leaves 25 pixels on the right.
            ucPropertyBox.Location = new Point(0, pbxPicture.Location.Y + pbxPicture.Height + 10);
            ucPropertyBox.Size = new Size(this.Width - 25, ucPropertyBox.Height);
            ucPropertyBox.Invalidate();

            Application.DoEvents();
            Application.DoEvents();
            Application.DoEvents();
            // Has to run after the property box is placed, because the first recipe y offset is
            // read from the property box's position and height.
            InitializeRecipes();


            lblQuantity.Visible = CanBuy;
            txtQuantity.Visible = CanBuy;
            // The price label and box stay hidden whatever CanBuy is. Only the quantity field, the
            // Buy link and their panel follow CanBuy.
            lblTotalPrice.Visible = false;
            txtTotalPrice.Visible = false;
            lbtnBuy.Visible = CanBuy;
            pnlPurchase.Visible = CanBuy;
            this.Invalidate();
        }

        /// <summary>
        /// All six headers are hidden first, because InitializeRecipeType uses a header's Visible
        /// flag to mean that header has already been placed in this layout.
        /// </summary>
        private void InitializeRecipes()
        {
            lbbBrewingRecipes.Visible = false;
            lbbCraftingRecipes.Visible = false;
            lbbMeltingRecipes.Visible = false;
            lbbBrewingIngredientRecipes.Visible = false;
            lbbCraftingIngredientRecipes.Visible = false;
            lbbMeltingIngredientRecipes.Visible = false;

            // Old views are taken out of Controls and disposed before the list is cleared, so
            // repeated refreshes do not stack views on top of each other.
            foreach (UCRecipeView recipeView in AddedRecipes)
            {
                this.Controls.Remove(recipeView);
                recipeView.Dispose();
            }
            AddedRecipes.Clear();

            // With no recipes list, every section stays hidden and the property box is the last
            // thing shown above the purchase panel.
            if (Recipes != null)
            {
                int yRecipeOffset = ucPropertyBox.Location.Y + ucPropertyBox.Height + 10;
                InitializeRecipeType(ref yRecipeOffset, RecipeType.Melting);
                InitializeRecipeType(ref yRecipeOffset, RecipeType.Crafting);
                InitializeRecipeType(ref yRecipeOffset, RecipeType.Brewing);
                InitializeRecipeType(ref yRecipeOffset, RecipeType.MeltingIngredient);
                InitializeRecipeType(ref yRecipeOffset, RecipeType.CraftingIngredient);
                InitializeRecipeType(ref yRecipeOffset, RecipeType.BrewingIngredient);
            }
        }
        /// <summary>
        /// Goes through every recipe once and keeps the recipes that match this section's type and
        /// item role. The first match places the section header at the current offset and moves the
        /// offset down by its height plus 4, which is 22 for the 18-high headers. Every match then
        /// adds a recipe view and moves the offset down by that view's height. For example, a start
        /// of 200 and two 60-high views give a header at 200, views at 222 and 282, and a final
        /// offset of 342 for the next section.
        /// </summary>
        private void InitializeRecipeType(ref int yRecipeOffset, RecipeType type)
        {
            bool flagFires = false;
            UCRecipeView recipeView;

            foreach (UCRecipe recipe in Recipes)
            {
                flagFires = false;

                switch (type)
                {
                    case RecipeType.Brewing:
                        // Output only: a brewing recipe counts here when the item is what the
                        // recipe produces.
                        if (recipe.RecipeType != FenteVel.XmlData.RecipeType.Brewing || !recipe.Contains(Item, true, false))
                            continue;
                        if (!lbbBrewingRecipes.Visible)
                        {
                            lbbBrewingRecipes.Visible = true;
                            lbbBrewingRecipes.Location = new Point(10, yRecipeOffset);
                            yRecipeOffset += (lbbBrewingRecipes.Height + 4);
                        }
                        break;
                    case RecipeType.Crafting:
                        if (recipe.RecipeType != FenteVel.XmlData.RecipeType.Crafting || !recipe.Contains(Item, true, false))
                            continue;
                        if (!lbbCraftingRecipes.Visible)
                        {
                            lbbCraftingRecipes.Visible = true;
                            lbbCraftingRecipes.Location = new Point(10, yRecipeOffset);
                            yRecipeOffset += (lbbCraftingRecipes.Height + 4);
                        }
                        break;
                    case RecipeType.Melting:
                        if (recipe.RecipeType != FenteVel.XmlData.RecipeType.Melting || !recipe.Contains(Item, true, false))
                            continue;
                        if (!lbbMeltingRecipes.Visible)
                        {
                            lbbMeltingRecipes.Visible = true;
                            lbbMeltingRecipes.Location = new Point(10, yRecipeOffset);
                            yRecipeOffset += (lbbMeltingRecipes.Height + 4);

                            flagFires = true;
                        }
                        break;
                    case RecipeType.BrewingIngredient:
                        // Input only: the same recipe type counts here when the item is one of the
                        // recipe's ingredients.
                        if (recipe.RecipeType != FenteVel.XmlData.RecipeType.Brewing || !recipe.Contains(Item, false, true))
                            continue;
                        if (!lbbBrewingIngredientRecipes.Visible)
                        {
                            lbbBrewingIngredientRecipes.Visible = true;
                            lbbBrewingIngredientRecipes.Location = new Point(10, yRecipeOffset);
                            yRecipeOffset += (lbbBrewingIngredientRecipes.Height + 4);
                        }
                        break;
                    case RecipeType.CraftingIngredient:
                        if (recipe.RecipeType != FenteVel.XmlData.RecipeType.Crafting || !recipe.Contains(Item, false, true))
                            continue;
                        if (!lbbCraftingIngredientRecipes.Visible)
                        {
                            lbbCraftingIngredientRecipes.Visible = true;
                            lbbCraftingIngredientRecipes.Location = new Point(10, yRecipeOffset);
                            yRecipeOffset += (lbbCraftingIngredientRecipes.Height + 4);

                        }
                        break;
                    case RecipeType.MeltingIngredient:
                        if (recipe.RecipeType != FenteVel.XmlData.RecipeType.Melting || !recipe.Contains(Item, false, true))
                            continue;
                        if (!lbbMeltingIngredientRecipes.Visible)
                        {
                            lbbMeltingIngredientRecipes.Visible = true;
                            lbbMeltingIngredientRecipes.Location = new Point(10, yRecipeOffset);
                            yRecipeOffset += (lbbMeltingIngredientRecipes.Height + 4);

                            flagFires = true;
                        }
                        break;

                }

                // Reached only for recipes that matched, because any recipe that fails a case's
                // test goes to the next recipe through continue.
                recipeView = new UCRecipeView();
                recipeView.Recipe = recipe;
                recipeView.Location = new Point(10, yRecipeOffset);
                // The view is 40 pixels narrower than the control and starts 10 pixels from the
                // left.
                recipeView.Size = new Size(this.Width - 40, recipeView.Height);
                
                recipeView.ShowFlames = flagFires;
                recipeView.ShowShapeless = recipe.Shapeless;
                recipeView.EnableShapeless = false;
                Controls.Add(recipeView);

                AddedRecipes.Add(recipeView);

                yRecipeOffset += recipeView.Height;
            }
        }



        /// <summary>
        /// The designer controls are built first. The six section headers are then made in code, 18
        /// pixels high and hidden, and get their positions only when a recipe needs them.
        /// </summary>
        public UCItemView()
        {
            InitializeComponent();

            lbbCraftingRecipes = new LabelBox();
            lbbCraftingRecipes.Text = "Crafting";
            lbbCraftingRecipes.Visible = false;
            lbbCraftingRecipes.Height = 18;
            Controls.Add(lbbCraftingRecipes);

            lbbBrewingRecipes = new LabelBox();
            lbbBrewingRecipes.Text = "Brewing";
            lbbBrewingRecipes.Visible = false;
            lbbBrewingRecipes.Height = 18;
            Controls.Add(lbbBrewingRecipes);

            lbbMeltingRecipes = new LabelBox();
            lbbMeltingRecipes.Text = "Melting";
            lbbMeltingRecipes.Visible = false;
            lbbMeltingRecipes.Height = 18;
            Controls.Add(lbbMeltingRecipes);

            lbbCraftingIngredientRecipes = new LabelBox();
            lbbCraftingIngredientRecipes.Text = "Crafting ingredient";
            lbbCraftingIngredientRecipes.Visible = false;
            lbbCraftingIngredientRecipes.Height = 18;
            Controls.Add(lbbCraftingIngredientRecipes);

            lbbMeltingIngredientRecipes = new LabelBox();
            lbbMeltingIngredientRecipes.Text = "Melting ingredient";
            lbbMeltingIngredientRecipes.Visible = false;
            lbbMeltingIngredientRecipes.Height = 18;
            Controls.Add(lbbMeltingIngredientRecipes);

            lbbBrewingIngredientRecipes = new LabelBox();
            lbbBrewingIngredientRecipes.Text = "Brewing ingredient";
            lbbBrewingIngredientRecipes.Visible = false;
            lbbBrewingIngredientRecipes.Height = 18;
            Controls.Add(lbbBrewingIngredientRecipes);
        }


        private void UCItemView_Load(object sender, EventArgs e)
        {
            RefreshGui();

            
        }

        /// <summary>
        /// Reads a quantity from 1 to 999. If Validators.IsNumber rejects the text, the handler
        /// returns and no event is raised.
        /// </summary>
        private void lbtnBuy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int quantity;
            if (!Validators.IsNumber(this, txtQuantity, 1, 999, out quantity))
                return;

            // The event is raised only when something has subscribed, and it carries the current
            // item and the quantity that was checked.
            if (ItemPurchase != null)
            {
                ItemPurchase(this, new UCItemPurchaseEventArgs(Item, quantity));
            }
        }

        public event UCItemPurchaseEvent ItemPurchase;

        private void ucPropertyBox_Load(object sender, EventArgs e)
        {

        }

        private void UCItemView_Scroll(object sender, ScrollEventArgs e)
        {
            
        }

        /// <summary>
        /// Copies the built-in vertical scroll maximum to the custom scroll bar, which the designer
        /// leaves hidden.
        /// </summary>
        private void UCItemView_Resize(object sender, EventArgs e)
        {
            ucsScrollBar.Maximum = this.VerticalScroll.Maximum;
        }




        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when disposing. Child controls, including
        /// recipe views that are still listed, go through the base class.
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
        /// Designer layout. The positions given here for the picture, property box and purchase
        /// panel are starting values that RefreshGui replaces once an item is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlPurchase = new System.Windows.Forms.Panel();
            this.lbtnBuy = new System.Windows.Forms.LinkLabel();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.pbxPicture = new System.Windows.Forms.PictureBox();
            this.ucPropertyBox = new FenteVel.Client.UserInterface.PropertyBox();
            this.ucsScrollBar = new FenteVel.Client.UserInterface.UCVScrollBar();
            this.pnlPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPurchase
            // 
            this.pnlPurchase.Controls.Add(this.lbtnBuy);
            this.pnlPurchase.Controls.Add(this.lblTotalPrice);
            this.pnlPurchase.Controls.Add(this.lblQuantity);
            this.pnlPurchase.Controls.Add(this.txtTotalPrice);
            this.pnlPurchase.Controls.Add(this.txtQuantity);
            this.pnlPurchase.Location = new System.Drawing.Point(4, 252);
            this.pnlPurchase.Name = "pnlPurchase";
            this.pnlPurchase.Size = new System.Drawing.Size(248, 51);
            this.pnlPurchase.TabIndex = 0;
            // 
            // lbtnBuy
            // 
            this.lbtnBuy.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.lbtnBuy.AutoSize = true;
            this.lbtnBuy.LinkColor = System.Drawing.Color.White;
            this.lbtnBuy.Location = new System.Drawing.Point(77, 29);
            this.lbtnBuy.Name = "lbtnBuy";
            this.lbtnBuy.Size = new System.Drawing.Size(25, 13);
            this.lbtnBuy.TabIndex = 8;
            this.lbtnBuy.TabStop = true;
            this.lbtnBuy.Text = "Buy";
            this.lbtnBuy.VisitedLinkColor = System.Drawing.Color.White;
            this.lbtnBuy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbtnBuy_LinkClicked);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.AutoSize = true;
            this.lblTotalPrice.ForeColor = System.Drawing.Color.White;
            this.lblTotalPrice.Location = new System.Drawing.Point(168, 10);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(34, 13);
            this.lblTotalPrice.TabIndex = 5;
            this.lblTotalPrice.Text = "Price:";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.ForeColor = System.Drawing.Color.White;
            this.lblQuantity.Location = new System.Drawing.Point(3, 10);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(68, 13);
            this.lblQuantity.TabIndex = 4;
            this.lblQuantity.Text = "Buy quantity:";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(171, 26);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(54, 20);
            this.txtTotalPrice.TabIndex = 3;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(6, 26);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(65, 20);
            this.txtQuantity.TabIndex = 1;
            // 
            // pbxPicture
            // 
            this.pbxPicture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(198)))), ((int)(((byte)(198)))));
            this.pbxPicture.InitialImage = global::FenteVel.Client.Properties.Resources.Air_x150;
            this.pbxPicture.Location = new System.Drawing.Point(47, 3);
            this.pbxPicture.Name = "pbxPicture";
            this.pbxPicture.Size = new System.Drawing.Size(150, 150);
            this.pbxPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxPicture.TabIndex = 1;
            this.pbxPicture.TabStop = false;
            // 
            // ucPropertyBox
            // 
            this.ucPropertyBox.BackColor = System.Drawing.Color.Transparent;
            this.ucPropertyBox.Location = new System.Drawing.Point(0, 159);
            this.ucPropertyBox.Name = "ucPropertyBox";
            this.ucPropertyBox.Size = new System.Drawing.Size(252, 62);
            this.ucPropertyBox.TabIndex = 2;
            this.ucPropertyBox.Load += new System.EventHandler(this.ucPropertyBox_Load);
            // 
            // ucsScrollBar
            // 
            this.ucsScrollBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.ucsScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucsScrollBar.LargeChange = 50;
            this.ucsScrollBar.LayoutStyle = FenteVel.Client.UserInterface.UCVScrollBar.LayoutStyles.MinecraftWide;
            this.ucsScrollBar.Location = new System.Drawing.Point(255, 0);
            this.ucsScrollBar.Maximum = 100;
            this.ucsScrollBar.Minimum = 1;
            this.ucsScrollBar.Name = "ucsScrollBar";
            this.ucsScrollBar.Size = new System.Drawing.Size(28, 350);
            this.ucsScrollBar.SmallChange = 1;
            this.ucsScrollBar.TabIndex = 3;
            this.ucsScrollBar.Value = 1;
            this.ucsScrollBar.Visible = false;
            // 
            // UCItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ucPropertyBox);
            this.Controls.Add(this.pbxPicture);
            this.Controls.Add(this.pnlPurchase);
            this.Controls.Add(this.ucsScrollBar);
            this.DoubleBuffered = true;
            this.Name = "UCItemView";
            this.Size = new System.Drawing.Size(283, 350);
            this.Load += new System.EventHandler(this.UCItemView_Load);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.UCItemView_Scroll);
            this.Resize += new System.EventHandler(this.UCItemView_Resize);
            this.pnlPurchase.ResumeLayout(false);
            this.pnlPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPicture)).EndInit();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// One recipe of a given type: an output slot plus a fixed array of input slots, with lookups
    /// by item and slot-by-slot equality.
    /// </summary>
    public class UCRecipe
    {
        public UCRecipeItemSlot OutputItemSlot;

        private RecipeType m_RecipeType;

        public RecipeType RecipeType
        {
            get { return m_RecipeType; }
            set { m_RecipeType = value; }
        }
        private int m_Index;

        public int Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        private Guid m_RecipeId;

        public Guid RecipeId
        {
            get { return m_RecipeId; }
            set { m_RecipeId = value; }
        }
        private UCRecipeItemSlot[] m_InputItemSlots;

        public UCRecipeItemSlot[] InputItemSlots
        {
            get { return m_InputItemSlots; }
            set { m_InputItemSlots = value; }
        }
        private bool m_Shapeless;

        public bool Shapeless
        {
            get { return m_Shapeless; }
            set { m_Shapeless = value; }
        }
        private bool m_Modified;

        public bool Modified
        {
            get { return m_Modified; }
            set { m_Modified = value; }
        }

        /// <summary>
        /// Crafting gets 9 input slots and Melting and Brewing get 2. Any other type throws. Every
        /// slot is filled with a fresh UCRecipeItemSlot, so slots are never null, though a slot's
        /// RecipeItem can be.
        /// </summary>
        public UCRecipe(RecipeType recipeType)
        {
            this.RecipeType = recipeType;
            this.OutputItemSlot = new UCRecipeItemSlot();
            switch (RecipeType)
            {
                case FenteVel.XmlData.RecipeType.Crafting:
                    this.InputItemSlots = new UCRecipeItemSlot[9];
                    break;
                case FenteVel.XmlData.RecipeType.Melting:
                    this.InputItemSlots = new UCRecipeItemSlot[2];
                    break;
                case FenteVel.XmlData.RecipeType.Brewing:
                    this.InputItemSlots = new UCRecipeItemSlot[2];
                    break;
                default:
                    throw new Exception(string.Format("Unknown recipe type {0}", RecipeType));
            }
                for (int i = 0; i < InputItemSlots.Length; i++)
                    this.InputItemSlots[i] = new UCRecipeItemSlot();
        }

        /// <summary>
        /// Checks both the output and the inputs.
        /// </summary>
        public bool Contains(UCRecipeItem item)
        {
            return Contains(item, true, true);
        }
        /// <summary>
        /// The output matches when it is a single item equal to the argument, or a group whose
        /// Contain accepts it. Inputs are checked the same way, slot by slot, and empty slots are
        /// skipped. A group input marked HideOnRecipes is also skipped, so an item reached only
        /// through such a group is not reported as an ingredient, while output groups have no such
        /// filter.
        /// </summary>
        public bool Contains(UCRecipeItem item, bool checkOutput, bool checkInput)
        {
            if (checkOutput)
            {
                if (OutputItemSlot.RecipeItem is UCRecipeItem_Item)
                {
                    if (OutputItemSlot.RecipeItem.Equals(item))
                        return true;
                }
                else if (OutputItemSlot.RecipeItem is UCRecipeItem_ItemGroup)
                {
                    UCRecipeItem_ItemGroup group = OutputItemSlot.RecipeItem as UCRecipeItem_ItemGroup;
                    if (group.Contain(item, false))
                        return true;
                }
            }
            if (checkInput)
            {
                // The method returns on the first matching slot, so the order of the slots changes
                // nothing about the result.
                foreach (UCRecipeItemSlot slot in InputItemSlots)
                {
                    if (slot.RecipeItem == null)
                        continue;
                    if (slot.RecipeItem is UCRecipeItem_Item)
                    {
                        if (slot.RecipeItem.Equals(item))
                            return true;
                    }
                    else if (slot.RecipeItem is UCRecipeItem_ItemGroup)
                    {
                        UCRecipeItem_ItemGroup group = slot.RecipeItem as UCRecipeItem_ItemGroup;
                        if (group.HideOnRecipes)
                            continue;

                        if (group.Contain(item, false))
                            return true;
                    }
                }
            }

            return false;
        }

        public bool Contains(UCItem item)
        {
            return Contains(item, true, true);
        }
        /// <summary>
        /// Works like the UCRecipeItem overload, but a single-item slot matches by comparing ItemId
        /// with the UCItem's ItemId, not by Equals.
        /// </summary>
        public bool Contains(UCItem item, bool checkOutput, bool checkInput)
        {
            if (checkOutput)
            {
                if (OutputItemSlot.RecipeItem is UCRecipeItem_Item)
                {
                    if (OutputItemSlot.RecipeItem.ItemId.Equals(item.ItemId))
                        return true;
                }
                else if (OutputItemSlot.RecipeItem is UCRecipeItem_ItemGroup)
                {
                    UCRecipeItem_ItemGroup group = OutputItemSlot.RecipeItem as UCRecipeItem_ItemGroup;
                    if (group.Contain(item, false))
                        return true;
                }
            }
            if (checkInput)
            {
                foreach (UCRecipeItemSlot slot in InputItemSlots)
                {
                    if (slot.RecipeItem == null)
                        continue;
                    if (slot.RecipeItem is UCRecipeItem_Item)
                    {
                        if (slot.RecipeItem.ItemId.Equals(item.ItemId))
                            return true;
                    }
                    else if (slot.RecipeItem is UCRecipeItem_ItemGroup)
                    {
                        UCRecipeItem_ItemGroup group = slot.RecipeItem as UCRecipeItem_ItemGroup;
                        if (group.HideOnRecipes)
                            continue;

                        if (group.Contain(item, false))
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Two recipes are equal when they have the same type, the same output and the same inputs
        /// at each position. A slot matches when both sides are empty, or when both are filled with
        /// the same ItemId and the same Quantity. Only ItemId is compared, so an item and a group
        /// with the same id count as the same.
        /// </summary>
        public override bool Equals(object obj)
        {
            UCRecipe r = obj as UCRecipe;

            if (r == null)
                return false;
            if (r.RecipeType != RecipeType)
                return false;
            // Fails when exactly one side has an output item. When both sides are empty, this
            // check and the next both pass.
            if ((r.OutputItemSlot.RecipeItem != null || OutputItemSlot.RecipeItem != null) &&
                (r.OutputItemSlot.RecipeItem == null || OutputItemSlot.RecipeItem == null))
                return false;
            if ((r.OutputItemSlot.RecipeItem != null || OutputItemSlot.RecipeItem != null) &&
                (r.OutputItemSlot.RecipeItem != null && OutputItemSlot.RecipeItem != null) &&
                 r.OutputItemSlot.RecipeItem.ItemId != OutputItemSlot.RecipeItem.ItemId)
                return false;
            // Quantities are compared even when both slots are empty.
            if (r.OutputItemSlot.Quantity != OutputItemSlot.Quantity)
                return false;

            // Inputs are compared by position, so a crafting recipe with the same ingredients in
            // other slots is not equal.
            for (int i = 0; i < r.InputItemSlots.Length; i++)
            {
                if ((r.InputItemSlots[i].RecipeItem != null || InputItemSlots[i].RecipeItem != null) &&
                    (r.InputItemSlots[i].RecipeItem == null || InputItemSlots[i].RecipeItem == null))
                    return false;
                if ((r.InputItemSlots[i].RecipeItem != null || InputItemSlots[i].RecipeItem != null) &&
                    (r.InputItemSlots[i].RecipeItem != null && InputItemSlots[i].RecipeItem != null) &&
                     r.InputItemSlots[i].RecipeItem.ItemId != InputItemSlots[i].RecipeItem.ItemId)
                    return false;
                if (r.InputItemSlots[i].Quantity != InputItemSlots[i].Quantity)
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
