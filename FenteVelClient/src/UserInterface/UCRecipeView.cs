/*
 * Draws an editable recipe panel for crafting, melting and brewing recipes. Setting the Recipe
 * property copies the recipe's output and input slots into a RecipeSlot array, each with a fixed
 * on-screen rectangle. Paint, mouse, drag-and-drop and tooltip code all work on that array.
 * Reading Recipe copies any edits back into the recipe object. A one-second timer advances
 * ImageTick and repaints, so a slot holding an item group cycles through its members' images.
 * Image keys drawn in the latest paint are kept so that a late-loading image triggers a repaint
 * only when it is actually on screen.
 */
using System; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Drawing.Drawing2D; 
using System.Windows.Forms; 
using FenteVel.XmlData; 
using FenteVel.Client.Properties; 
using System.Threading; 
using System.Linq;
namespace FenteVel.Client.UserInterface {
  public class UCRecipeView: UserControl {
    /// <summary>
    /// One bitmap font shared by all instances; it is used both to measure and to draw slot
    /// quantities.
    /// </summary>
    static PngFont PngFont = new PngFont(true, true); 
    const int xOffset = 0; 
    const int yOffset = 0; 
    Color backGround; 
    Pen darkBorder; 
    Brush backgroundBrush; 
    Brush backgroundSelectedBrush; 
    Pen lightBorder; 
    Pen backGroundPen; 
    Rectangle ShapelessRectangle; 
    /// <summary>
    /// Slot 0 is always the output and slots 1..n map to InputItemSlots[0..n-1]. It starts empty so
    /// painting and hit-testing loop over nothing until a recipe is assigned.
    /// </summary>
    RecipeSlot[] RecipeSlots = new RecipeSlot[0]; 
    UCRecipe m_Recipe; 
    int mouseX; 
    int mouseY; 
    /// <summary>
    /// A single tooltip is reused for every slot; MouseMove and MouseLeave show or hide it by
    /// setting its RecipeItem.
    /// </summary>
    ItemToolTip Tooltip = new ItemToolTip(); 
    private System.Windows.Forms.Timer tmrTick;
    private IContainer components = null;
    public bool ShowFlames { get; set; }
    public bool ShowShapeless { get; set; }
    /// <summary>
    /// Keys of the images drawn in the most recent paint. Paint clears it, GetRecipeImageNormalKey
    /// fills it, and the image-loaded handler reads it under the same lock.
    /// </summary>
    private HashSet<String> VisibleImageKeys = new HashSet<string>();
    /// <summary>
    /// Incremented once per timer tick; GetRecipeImageNormalKey takes it modulo the number of
    /// images to choose which one to show.
    /// </summary>
    private int ImageTick = 0;
    public bool EnableShapeless { get; set; }
    /// <summary>
    /// Pairs one recipe position with its hit and draw rectangle in client coordinates, plus the
    /// item and quantity being edited there.
    /// </summary>
    private class RecipeSlot {
      int m_SlotIndex;
      UCRecipeItem m_RecipeItem; 
      Rectangle m_Rectangle; 
      int m_Quantity; 
      public int SlotIndex {
        get {
          return m_SlotIndex;
        }
        set {
          m_SlotIndex = value;
        }
      }
      public UCRecipeItem RecipeItem {
        get {
          return m_RecipeItem;
        }
        set {
          m_RecipeItem = value;
        }
      }
      public Rectangle Rectangle {
        get {
          return m_Rectangle;
        }
        set {
          m_Rectangle = value;
        }
      }
      public int Quantity {
        get {
          return m_Quantity;
        }
        set {
          m_Quantity = value;
        }
      }
    }

    public bool AllowEdit { get; set; }
    /// <summary>
    /// The getter writes slot contents back into the recipe before returning it, so edits made by
    /// clicks and drops reach the UCRecipe only when this getter is read.
    /// </summary>
    public UCRecipe Recipe {
      get {
          if (m_Recipe == null) return m_Recipe;

          m_Recipe.OutputItemSlot.RecipeItem = RecipeSlots[0].RecipeItem; 
          m_Recipe.OutputItemSlot.Quantity = RecipeSlots[0].Quantity; 

          // Slot i goes to InputItemSlots[i - 1], so the recipe must have at least
          // RecipeSlots.Length - 1 input slots.
          for (int i = 1; i < RecipeSlots.Length; i ++) {
              m_Recipe.InputItemSlots[i - 1].RecipeItem = RecipeSlots[i].RecipeItem;
              m_Recipe.InputItemSlots[i - 1].Quantity = RecipeSlots[i].Quantity;
          }
         
        return m_Recipe;
      }
      set {
        // The field is stored before the slots are rebuilt. A null recipe leaves an empty slot
        // array, so later paints and clicks find nothing to hit.
        m_Recipe = value;

        if (m_Recipe == null) {
          RecipeSlots = new RecipeSlot[0]; 
          return;
        }

        switch (m_Recipe.RecipeType) {
          case RecipeType.Crafting:
            // One output slot plus a 3x3 input grid.
            RecipeSlots = new RecipeSlot[10]; 
            RecipeSlots[0] = new RecipeSlot(); 
            RecipeSlots[0].Rectangle = new Rectangle(180, 28, 52, 52); 
            RecipeSlots[0].SlotIndex = 0; 
            RecipeSlots[0].RecipeItem = m_Recipe.OutputItemSlot.RecipeItem; 
            RecipeSlots[0].Quantity = m_Recipe.OutputItemSlot.Quantity; 
  
            // The loop runs column by column: x=1, y=2 gives index 1*3+2+1 = 6 and the rectangle
            // (36, 72). Slots 1-3 therefore form the left column, not the top row.
            for (int x = 0; x < 3; x++) {
              for (int y = 0; y < 3; y++) {
                int index = (x * 3) + y + 1;
                RecipeSlots[index] = new RecipeSlot();
                RecipeSlots[index].Rectangle = new Rectangle(x * 36, y * 36, 36, 36);
                RecipeSlots[index].SlotIndex = index;
                RecipeSlots[index].RecipeItem = m_Recipe.InputItemSlots[index - 1].RecipeItem;
                RecipeSlots[index].Quantity = m_Recipe.InputItemSlots[index - 1].Quantity;
              }
            }
            // Hit area of the shapeless toggle icon. Both DrawShapeless and the Click handler use
            // it.
            ShapelessRectangle = new Rectangle(112, 89, 20, 16); 
            EnableShapeless = value.Shapeless; 
            break;
          case RecipeType.Melting:
            RecipeSlots = new RecipeSlot[3]; 
            RecipeSlots[0] = new RecipeSlot();
            RecipeSlots[0].Rectangle = new Rectangle(112, 28, 52, 52);
            RecipeSlots[0].SlotIndex = 0;
            RecipeSlots[0].RecipeItem = m_Recipe.OutputItemSlot.RecipeItem;
            RecipeSlots[0].Quantity = m_Recipe.OutputItemSlot.Quantity;

            RecipeSlots[1] = new RecipeSlot();
            RecipeSlots[1].Rectangle = new Rectangle(0, 0, 36, 36);
            RecipeSlots[1].SlotIndex = 1;
            RecipeSlots[1].RecipeItem = m_Recipe.InputItemSlots[0].RecipeItem;
            RecipeSlots[1].Quantity = m_Recipe.InputItemSlots[0].Quantity;

            RecipeSlots[2] = new RecipeSlot();
            RecipeSlots[2].Rectangle = new Rectangle(0, 72, 36, 36);
            RecipeSlots[2].SlotIndex = 2;
            RecipeSlots[2].RecipeItem = m_Recipe.InputItemSlots[1].RecipeItem;
            RecipeSlots[2].Quantity = m_Recipe.InputItemSlots[1].Quantity;

            // An empty rectangle contains no point, so the shapeless toggle cannot be clicked on a
            // melting recipe.
            ShapelessRectangle = new Rectangle();
            break;
         case RecipeType.Brewing:             
            RecipeSlots = new RecipeSlot[3]; 
            RecipeSlots[0] = new RecipeSlot();
            // Brewing slots are 32 pixels square, so icons are drawn with no centring offset; they
            // sit on a background bitmap instead of drawn squares.
            RecipeSlots[0].Rectangle = new Rectangle(48, 76, 32, 32);
            RecipeSlots[0].SlotIndex = 0;
            RecipeSlots[0].RecipeItem = m_Recipe.OutputItemSlot.RecipeItem;
            RecipeSlots[0].Quantity = m_Recipe.OutputItemSlot.Quantity;

            RecipeSlots[1] = new RecipeSlot();
            RecipeSlots[1].Rectangle = new Rectangle(48, 4, 32, 32);
            RecipeSlots[1].SlotIndex = 1;
            RecipeSlots[1].RecipeItem = m_Recipe.InputItemSlots[0].RecipeItem;
            RecipeSlots[1].Quantity = m_Recipe.InputItemSlots[0].Quantity;

            RecipeSlots[2] = new RecipeSlot();
            RecipeSlots[2].Rectangle = new Rectangle(2, 62, 32, 32);
            RecipeSlots[2].SlotIndex = 2;
            RecipeSlots[2].RecipeItem = m_Recipe.InputItemSlots[1].RecipeItem;
            RecipeSlots[2].Quantity = m_Recipe.InputItemSlots[1].Quantity;
            
            break;
          default:
            // Any recipe type not handled above is rejected. m_Recipe has already been replaced at
            // this point, but RecipeSlots still holds the previous layout.
            throw new Exception(String.Format("Unknown Recipe type: {0}", Recipe.RecipeType));
        }
      }
    }

    public UCRecipeView() {
      InitializeComponent();
      // The loader's event is static, so the subscription is removed again in Dispose and in the
      // finalizer to stop it from calling back into this control.
      UCImageLoader.ImageLoaded += new ImageLoadedEvent(UCImageLoader_ImageLoaded);
    }

    ~UCRecipeView() {
      UCImageLoader.ImageLoaded -= new ImageLoadedEvent(UCImageLoader_ImageLoaded);
    }

    /// <summary>
    /// Asks for a repaint only when the loaded key was drawn in the last paint. BeginInvoke queues
    /// Invalidate on the control's UI thread, and it needs a window handle, hence the
    /// IsHandleCreated check.
    /// </summary>
    void UCImageLoader_ImageLoaded(UCImageEventArgs e) {
        lock (VisibleImageKeys)
        {
            if (VisibleImageKeys.Contains(e.Key) && this.IsHandleCreated)
                this.BeginInvoke((MethodInvoker)this.Invalidate);
        }
    }

    /// <summary>
    /// Creates the pens and brushes that the squares, arrow and shapeless icon use, so painting
    /// relies on Load having run first.
    /// </summary>
    private void UCRecipeView_Load(object sender, EventArgs e) {
        backGround = Color.FromArgb(139, 139, 139); 
        darkBorder = new Pen(Color.FromArgb(55, 55, 55)); 
        darkBorder.Width = 2F;
        lightBorder = new Pen(Color.White); 
        lightBorder.Width = 2F;
        backGroundPen = new Pen(backGround); 
        backGroundPen.Width = 2F;
        backgroundBrush = new SolidBrush(backGround); 
        backgroundSelectedBrush = Brushes.White; 
    }

    /// <summary>
    /// Starts each paint with an empty visible-key set, so that only images drawn in this pass can
    /// trigger a reload repaint.
    /// </summary>
    private void UCRecipeView_Paint(object sender, PaintEventArgs e) {
        // Clear the images to be Painted.
        lock (VisibleImageKeys)
        {
            VisibleImageKeys.Clear();
        }
      // With no recipe assigned, a blank melting recipe is created so the control still shows an
      // empty layout.
      if (Recipe == null) {
        Recipe = new UCRecipe(RecipeType.Melting); 
        DrawMeltingRecipe(e, 0, 0);
      }
      // The Recipe getter syncs slots into the recipe object on every paint as a side effect.
      switch (Recipe.RecipeType) {
        case RecipeType.Crafting:
          DrawCraftingRecipe(e, 0, 0);
          break;
        case RecipeType.Melting:
          DrawMeltingRecipe(e, 0, 0);
          break;
        case RecipeType.Brewing:
          DrawBrewingRecipe(e, 0, 0); 
          break;
      }
    }
      
      /// <summary>
    ///  Gets The ImageNormalKey to be Displayed, but only Chages the one being displayed every 1 second. Also Keeps Track of image for Multiple items per tick
    /// </summary>
    public string GetRecipeImageNormalKey(UCRecipeItem recipeItem)
    {
        // Create a List of Image Keys to show
        List<string> imageKeys = new List<string>();
        // get all the Images Keys that need to show
        GetRecipeImages(recipeItem, imageKeys);

        // Get the particular image that should display this tick
        int index = ImageTick % imageKeys.Count;
        string imageKeyUsed = imageKeys[index];

        lock (VisibleImageKeys)
        {
            VisibleImageKeys.Add(imageKeyUsed);
        }
        return imageKeyUsed;
    }

    /// <summary>
    /// Extracts the all the Image keys from the recipeItem and puts them into the imageKeys List
    /// </summary>
    private void GetRecipeImages(UCRecipeItem recipeItem, List<String> imageKeys)
    {
        if (recipeItem is UCRecipeItem_Item)
        {
            imageKeys.Add(recipeItem.ImageNormalKey);
        }
        else if (recipeItem is UCRecipeItem_ItemGroup)
        {
            UCRecipeItem_ItemGroup recipeItemGroup = recipeItem as UCRecipeItem_ItemGroup;
            foreach (UCRecipeItem recipeItem2 in recipeItemGroup.Items)
            {
                GetRecipeImages(recipeItem2, imageKeys);
            }
        }
        
    }
    /// <summary>
    /// Draws the brewing background bitmap, then each filled slot's icon and quantity, in the same
    /// way as the other layouts but without squares.
    /// </summary>
    private void DrawBrewingRecipe(PaintEventArgs e, int xOffset, int yOffset) {
        InterpolationMode oldInterpolationMode = e.Graphics.InterpolationMode;
        // Nearest-neighbour keeps the pixel art sharp when the bitmap is drawn at 129x111. The
        // previous mode is restored at the end so later drawing is unaffected.
        e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor; 
        e.Graphics.DrawImage(Resources.Brewing_recipe, 0, 0, 129, 111);
      foreach (RecipeSlot recipeSlot in RecipeSlots) {
        if (recipeSlot.RecipeItem != null) {
          string imageKey = GetRecipeImageNormalKey(recipeSlot.RecipeItem);
          Image image =  UCImageLoader.GetImage(imageKey); 
          // Centres a 32-pixel icon in the slot: a 52-pixel output slot gives an offset of
          // (52-32)/2 = 10, a 36-pixel input slot gives 2, and a 32-pixel brewing slot gives 0.
          e.Graphics.DrawImage(image, recipeSlot.Rectangle.X + ((recipeSlot.Rectangle.Width - 32) / 2), recipeSlot.Rectangle.Y + ((recipeSlot.Rectangle.Height - 32) / 2));
          // Quantities of 0 or 1 are not printed.
          if (recipeSlot.Quantity > 1) {
            Size recipeQuantityStringDimentions = PngFont.MeasureString(recipeSlot.Quantity.ToString(), PngFont);             
            // Right- and bottom-aligns the number to the icon's 32-pixel box. For example, with a
            // 36-pixel slot at x=0 and text 10 pixels wide, X = 0 + 2 + 32 - 10 = 24.
            int recipeQuantityX = recipeSlot.Rectangle.X + ((recipeSlot.Rectangle.Width - 32) / 2) + 32 - recipeQuantityStringDimentions.Width;
            int recipeQuantityY = recipeSlot.Rectangle.Y + ((recipeSlot.Rectangle.Height - 32) / 2) + 32 - recipeQuantityStringDimentions.Height;
            // The output slot's number is moved 2 right and 4 down inside its larger square.
            if (recipeSlot.SlotIndex == 0) {
              recipeQuantityX += 2;
              recipeQuantityY += 4;
            }
            PngFont.DrawString(e.Graphics, recipeSlot.Quantity.ToString(), recipeQuantityX, recipeQuantityY, PngFont); 
          }
        }
      }
      e.Graphics.InterpolationMode = oldInterpolationMode;
    }
    /// <summary>
    /// Draws a bevelled square for every slot, then each filled slot's icon and quantity, then the
    /// arrow and the flame image.
    /// </summary>
    private void DrawMeltingRecipe(PaintEventArgs e, int xOffset, int yOffset) {
      foreach (RecipeSlot recipeSlot in RecipeSlots) {
        // Draw Square
        DrawSquare(e, recipeSlot.Rectangle);
        if (recipeSlot.RecipeItem != null) {
          string imageKey = GetRecipeImageNormalKey(recipeSlot.RecipeItem);
          Image image =  UCImageLoader.GetImage(imageKey); 
          e.Graphics.DrawImage(image, recipeSlot.Rectangle.X + ((recipeSlot.Rectangle.Width - 32) / 2), recipeSlot.Rectangle.Y + ((recipeSlot.Rectangle.Height - 32) / 2));
          if (recipeSlot.Quantity > 1) {
            Size recipeQuantityStringDimentions = PngFont.MeasureString(recipeSlot.Quantity.ToString(), PngFont); 
            int recipeQuantityX = recipeSlot.Rectangle.X + ((recipeSlot.Rectangle.Width - 32)/2) + 32 - recipeQuantityStringDimentions.Width;
            int recipeQuantityY = recipeSlot.Rectangle.Y + ((recipeSlot.Rectangle.Height - 32) / 2)  + 32 - recipeQuantityStringDimentions.Height;
            if (recipeSlot.SlotIndex == 0) {
              recipeQuantityX += 2;
              recipeQuantityY += 4;
            }
            PngFont.DrawString(e.Graphics, recipeSlot.Quantity.ToString(), recipeQuantityX, recipeQuantityY, PngFont); 
          }
        }
      }
      // Draw Arrow
      DrawArrow(e, xOffset + 50, yOffset + 38); 
      DrawFlames(e, xOffset, yOffset); 
    }

    /// <summary>
    /// Same slot drawing as the melting layout; the arrow is placed to the right of the
    /// 108-pixel-wide grid, and the shapeless icon is drawn only when ShowShapeless is set.
    /// </summary>
    private void DrawCraftingRecipe(PaintEventArgs e, int xOffset, int yOffset) {
      foreach (RecipeSlot recipeSlot in RecipeSlots) {
        // Draw Square
        DrawSquare(e, recipeSlot.Rectangle);
        if (recipeSlot.RecipeItem != null) {
          string imageKey = GetRecipeImageNormalKey(recipeSlot.RecipeItem);
          Image image =  UCImageLoader.GetImage(imageKey); 
          e.Graphics.DrawImage(image, recipeSlot.Rectangle.X + ((recipeSlot.Rectangle.Width - 32) / 2), recipeSlot.Rectangle.Y + ((recipeSlot.Rectangle.Height - 32) / 2));
          if (recipeSlot.Quantity > 1) {
            Size recipeQuantityStringDimentions = PngFont.MeasureString(recipeSlot.Quantity.ToString(), PngFont);
            int recipeQuantityX = recipeSlot.Rectangle.X + ((recipeSlot.Rectangle.Width - 32) / 2) + 32 - recipeQuantityStringDimentions.Width;
            int recipeQuantityY = recipeSlot.Rectangle.Y + ((recipeSlot.Rectangle.Height - 32) / 2) + 32 - recipeQuantityStringDimentions.Height;
            if (recipeSlot.SlotIndex == 0) {
              recipeQuantityX += 2;
              recipeQuantityY += 4;
            }
            PngFont.DrawString(e.Graphics, recipeSlot.Quantity.ToString(), recipeQuantityX, recipeQuantityY, PngFont); 
          }
        }
      }
      // Draw Arrow
      DrawArrow(e, xOffset + 108 + 14, yOffset + 38); 
      if (ShowShapeless)
        DrawShapeless(e); 
    }

    /// <summary>
    /// Draws a right-pointing arrow: a 28x6 shaft centred on y+15, then eight 2-pixel vertical
    /// strokes stepping 2 pixels right. Each stroke loses 2 pixels at both ends, going from y..y+30
    /// down to y+14..y+16 at the tip.
    /// </summary>
    public void DrawArrow(PaintEventArgs e, int x, int y) {
      e.Graphics.FillRectangle(backgroundBrush, x, y + 12, 28, 6);
      int newX = x + 28 + 1; 
      e.Graphics.DrawLine(backGroundPen, newX, y, newX, y + 30);
      newX += 2; 
      e.Graphics.DrawLine(backGroundPen, newX, y + 2, newX, y + 30 - 2);
      newX += 2; 
      e.Graphics.DrawLine(backGroundPen, newX, y + 4, newX, y + 30 - 4);
      newX += 2; 
      e.Graphics.DrawLine(backGroundPen, newX, y + 6, newX, y + 30 - 6);
      newX += 2; 
      e.Graphics.DrawLine(backGroundPen, newX, y + 8, newX, y + 30 - 8);
      newX += 2; 
      e.Graphics.DrawLine(backGroundPen, newX, y + 10, newX, y + 30 - 10);
      newX += 2; 
      e.Graphics.DrawLine(backGroundPen, newX, y + 12, newX, y + 30 - 12);
      newX += 2; 
      e.Graphics.DrawLine(backGroundPen, newX, y + 14, newX, y + 30 - 14);
    }

    /// <summary>
    /// Draws the shapeless icon pixel by pixel, first as a background-coloured shadow offset by (1,
    /// 1). When EnableShapeless is set, a white copy is then drawn at the rectangle's own origin on
    /// top of it.
    /// </summary>
    private void DrawShapeless(PaintEventArgs e) {
      int left = ShapelessRectangle.X + 1;
      int top = ShapelessRectangle.Y + 1;
      Brush shapelessBorderBrush = backgroundBrush; 
      e.Graphics.FillRectangle(shapelessBorderBrush, left, top + 2, 5, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 5, top + 3, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 6, top + 4, 1, 2); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left, top + 10, 5, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 5, top + 9, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 6, top + 8, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 7, top + 7, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 8, top + 6, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 9, top + 5, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 10, top + 4, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 11, top + 3, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 12, top + 2, 3, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 15, top, 1, 7); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 16, top + 1, 1, 5); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 17, top + 2, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 18, top + 3, 1, 1); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 12, top + 10, 3, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 11, top + 9, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 10, top + 9, 1, 2); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 15, top + 8, 1, 7); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 16, top + 9, 1, 5); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 17, top + 10, 1, 3); 
      e.Graphics.FillRectangle(shapelessBorderBrush, left + 18, top + 11, 1, 1); 

      if (EnableShapeless) {
        left = ShapelessRectangle.X;
        top = ShapelessRectangle.Y;
        shapelessBorderBrush = backgroundSelectedBrush; 
        e.Graphics.FillRectangle(shapelessBorderBrush, left, top + 2, 5, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 5, top + 3, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 6, top + 4, 1, 2); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left, top + 10, 5, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 5, top + 9, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 6, top + 8, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 7, top + 7, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 8, top + 6, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 9, top + 5, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 10, top + 4, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 11, top + 3, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 12, top + 2, 3, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 15, top, 1, 7); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 16, top + 1, 1, 5); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 17, top + 2, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 18, top + 3, 1, 1); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 12, top + 10, 3, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 11, top + 9, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 10, top + 9, 1, 2); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 15, top + 8, 1, 7); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 16, top + 9, 1, 5); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 17, top + 10, 1, 3); 
        e.Graphics.FillRectangle(shapelessBorderBrush, left + 18, top + 11, 1, 1); 
      }

    }

    /// <summary>
    /// The flame image is drawn at the fixed position (0, 38), between the two melting input slots,
    /// whatever x and y are passed in; ShowFlames chooses the lit or unlit bitmap.
    /// </summary>
    private void DrawFlames(PaintEventArgs e, int x, int y) {
      InterpolationMode oldInterpolationMode = e.Graphics.InterpolationMode; 
      e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor; 
      if (!ShowFlames) 
        e.Graphics.DrawImage(Resources.MeltingFlamesOff, 0, 38, 32, 32);
      else 
        e.Graphics.DrawImage(Resources.MeltingFlamesOn, 0, 38, 32, 32);
      e.Graphics.InterpolationMode = oldInterpolationMode; 
    }

    /// <summary>
    /// Fills the slot, then draws dark 2-pixel lines along the top and left edges and white ones
    /// along the right and bottom edges for a sunken look. The fill uses Width for both sides,
    /// which matches the square slots used here.
    /// </summary>
    private void DrawSquare(PaintEventArgs e, Rectangle rectangle) {
      e.Graphics.FillRectangle(backgroundBrush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Width);
      e.Graphics.DrawLine(darkBorder, rectangle.X , rectangle.Y + 1, rectangle.X + rectangle.Width - 2, rectangle.Y + 1);
      e.Graphics.DrawLine(darkBorder, rectangle.X  + 1, rectangle.Y+ 1, rectangle.X + 1, rectangle.Y + rectangle.Height - 2);
      e.Graphics.DrawLine(lightBorder, rectangle.X + rectangle.Width -1, rectangle.Y + 2 , rectangle.X + rectangle.Width -1, rectangle.Y + rectangle.Height);
      e.Graphics.DrawLine(lightBorder, rectangle.X + 2, rectangle.Y + rectangle.Height - 1, rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height -1);
    }

    /// <summary>
    /// Drop coordinates are in screen space, so each slot rectangle is converted with
    /// RectangleToScreen before the hit test. Only the first slot that contains the point is
    /// changed.
    /// </summary>
    private void UCRecipeView_DragDrop(object sender, DragEventArgs e) {
      if (!AllowEdit)
        return; 
      if (e.Data.GetDataPresent(typeof(UCRecipeItem_Item))
        || e.Data.GetDataPresent(typeof(UCRecipeItem_ItemGroup))) {
        UCRecipeItem recipeItem;
        foreach (RecipeSlot recipeSlot in RecipeSlots) {
          if (this.RectangleToScreen(recipeSlot.Rectangle).Contains(new Point(e.X, e.Y))) {
            if (e.Data.GetDataPresent(typeof(UCRecipeItem_Item))) {
              recipeItem = e.Data.GetData(typeof(UCRecipeItem_Item)) as UCRecipeItem_Item;
              // Only those where the recipeItems are different, otherwise increment the item quantity
              if (recipeSlot.RecipeItem == null || recipeItem.ItemId != recipeSlot.RecipeItem.ItemId) {
                recipeSlot.RecipeItem = recipeItem;
                recipeSlot.Quantity = 1; 
              }
              else
                recipeSlot.Quantity += 1; 
            }

            else if (e.Data.GetDataPresent(typeof(UCRecipeItem_ItemGroup))) {
                recipeItem = e.Data.GetData(typeof(UCRecipeItem_ItemGroup)) as UCRecipeItem_ItemGroup;
                // Only those where the recipeItems are different, otherwise increment the item quantity
                if (recipeSlot.RecipeItem == null || recipeItem.ItemId != recipeSlot.RecipeItem.ItemId) {
                    recipeSlot.RecipeItem = recipeItem;
                    recipeSlot.Quantity = 1;
                }
                else
                    recipeSlot.Quantity += 1;
            }

            // An item named "Air" clears the slot instead of filling it.
            if (recipeSlot.RecipeItem.Name == "Air") {
              recipeSlot.RecipeItem = null; 
              recipeSlot.Quantity = 0; 
            }
            // Refresh paints at once instead of waiting for the next timer tick.
            this.Refresh(); 
            break;
          }
        }
      }
    }

    private void UCRecipeView_DragOver(object sender, DragEventArgs e) {
      if (!AllowEdit)
        return; 
      // The drop effect is Move only while the cursor is over a slot carrying a supported item
      // type; anywhere else it is None, so drops outside slots are refused.
      e.Effect = DragDropEffects.None;
      if (e.Data.GetDataPresent(typeof(UCRecipeItem_Item))
        || e.Data.GetDataPresent(typeof(UCRecipeItem_ItemGroup))) {
        foreach (RecipeSlot recipeSlot in RecipeSlots) {
          if (this.RectangleToScreen(recipeSlot.Rectangle).Contains(new Point(e.X, e.Y))) {
            e.Effect = DragDropEffects.Move;
            break;
          }
        }
      }
    }

      #region MouseEvents

    private void UCRecipeView_DoubleClick(object sender, EventArgs e) {
      if (!AllowEdit) {
      }
    }
    /// <summary>
    /// Mirrors MouseClick: a right click removes one from the quantity and clears the slot at zero,
    /// while a left click adds one to a filled slot. Mouse coordinates are client-relative, so the
    /// slot rectangles are used without conversion.
    /// </summary>
    private void UCRecipeView_MouseDoubleClick(object sender, MouseEventArgs e) {
      if (!AllowEdit)
        return; 
      if (e.Button == System.Windows.Forms.MouseButtons.Right) {
        foreach (RecipeSlot recipeSlot in RecipeSlots) {
          if (recipeSlot.Rectangle.Contains(new Point(e.X, e.Y))) {
            if (recipeSlot.RecipeItem != null) {
              recipeSlot.Quantity -= 1;
              if (recipeSlot.Quantity < 1) {
                recipeSlot.RecipeItem = null;
                recipeSlot.Quantity = 0;
              }
              this.Refresh();
            }
            break;
          }
        }
      }
      else if (e.Button == System.Windows.Forms.MouseButtons.Left) {
        foreach (RecipeSlot recipeSlot in RecipeSlots) {
          if (recipeSlot.Rectangle.Contains(new Point(e.X, e.Y))) {
            if (recipeSlot.RecipeItem != null) {
              recipeSlot.Quantity += 1;
              this.Refresh();
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Removes the item from every slot but leaves quantities as they are; painting and the getter
    /// then see a null item for each slot.
    /// </summary>
    public void Clear() {
      foreach (RecipeSlot recipeSlot in RecipeSlots) {
        recipeSlot.RecipeItem = null;
      }
      this.Refresh(); 
    }

    /// <summary>
    /// Cursor.Position is in screen coordinates, so the shapeless rectangle is converted before
    /// testing. This toggle runs even when AllowEdit is false, and it writes the flag through the
    /// Recipe getter, which also syncs the slots.
    /// </summary>
    private void UCRecipeView_Click(object sender, EventArgs e) {
      if (this.RectangleToScreen(ShapelessRectangle).Contains(Cursor.Position)) {
        EnableShapeless = !EnableShapeless;
        Recipe.Shapeless = EnableShapeless;
        this.Refresh(); 
      }
    }

    /// <summary>
    /// Right click: one fewer, and once the quantity drops below 1 the slot is emptied. Left click:
    /// one more, only when the slot already holds an item. Empty slots ignore both buttons.
    /// </summary>
    private void UCRecipeView_MouseClick(object sender, MouseEventArgs e) {
      if (!AllowEdit)
        return; 
      if (e.Button == System.Windows.Forms.MouseButtons.Right) {
        foreach (RecipeSlot recipeSlot in RecipeSlots) {
          if (recipeSlot.Rectangle.Contains(new Point(e.X, e.Y))) {
            if (recipeSlot.RecipeItem != null) {
              recipeSlot.Quantity -= 1;
              if (recipeSlot.Quantity < 1) {
                recipeSlot.RecipeItem = null;
                recipeSlot.Quantity = 0;
              }
              this.Refresh();
            }
            break;
          }
        }
      }
      else if (e.Button == System.Windows.Forms.MouseButtons.Left) {
        foreach (RecipeSlot recipeSlot in RecipeSlots) {
          if (recipeSlot.Rectangle.Contains(new Point(e.X, e.Y))) {
            if (recipeSlot.RecipeItem != null) {
              recipeSlot.Quantity += 1;
              this.Refresh();
            }
            break;
          }
        }
      }
    }

    private void UCRecipeView_MouseHover(object sender, EventArgs e) {
    }
    /// <summary>
    /// Shows the tooltip for the filled slot under the cursor, placed 16 pixels right of and 34
    /// pixels above it in screen coordinates. Over an empty slot or between slots the tooltip is
    /// hidden.
    /// </summary>
    private void UCRecipeView_MouseMove(object sender, MouseEventArgs e) {
      mouseX = e.X;
      mouseY = e.Y;
      bool clearToolTip = true; 
      foreach (RecipeSlot recipeSlot in RecipeSlots) {
        if (recipeSlot.Rectangle.Contains(new Point(mouseX, mouseY))) {
          if (recipeSlot.RecipeItem != null) {
            Tooltip.Location = this.PointToScreen(new Point(mouseX + 16, mouseY - 34));
            Tooltip.RecipeItem = recipeSlot.RecipeItem;
            Tooltip.Owner = this.ParentForm;
            clearToolTip = false; 
          }
          break;
        }
      }
      if (clearToolTip) {
        Tooltip.RecipeItem = null;
      }
    }

    private void UCRecipeView_MouseLeave(object sender, EventArgs e) {
      Tooltip.RecipeItem = null;
    }
      #endregion

    /// <summary>
    /// Drives the image cycling: the tooltip gets the same tick so it shows matching group images,
    /// and Refresh redraws every second.
    /// </summary>
    private void tmrTick_Tick(object sender, EventArgs e)
    {
        ImageTick++;
        Tooltip.Tick = ImageTick;
        this.Refresh();
    }

    /// <summary>
    /// Besides the designer components, this unhooks the static ImageLoaded handler so the loader
    /// no longer refers to a disposed control.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      if (disposing) {
        UCImageLoader.ImageLoaded -= new ImageLoadedEvent(UCImageLoader_ImageLoaded);
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The timer starts enabled with a 1000 ms interval. DoubleBuffered keeps the per-second
    /// repaints from flickering, and AllowDrop is required for the DragOver and DragDrop handlers
    /// to fire.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.tmrTick = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // tmrTick
      // 
      this.tmrTick.Enabled = true;
      this.tmrTick.Interval = 1000;
      this.tmrTick.Tick += new System.EventHandler(this.tmrTick_Tick);
      // 
      // UCRecipeView
      // 
      this.AllowDrop = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.DoubleBuffered = true;
      this.Name = "UCRecipeView";
      this.Size = new System.Drawing.Size(311, 130);
      this.Load += new System.EventHandler(this.UCRecipeView_Load);
      this.Click += new System.EventHandler(this.UCRecipeView_Click);
      this.DragDrop += new System.Windows.Forms.DragEventHandler(this.UCRecipeView_DragDrop);
      this.DragOver += new System.Windows.Forms.DragEventHandler(this.UCRecipeView_DragOver);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.UCRecipeView_Paint);
      this.DoubleClick += new System.EventHandler(this.UCRecipeView_DoubleClick);
      this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UCRecipeView_MouseClick);
      this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UCRecipeView_MouseDoubleClick);
      this.MouseLeave += new System.EventHandler(this.UCRecipeView_MouseLeave);
      this.MouseHover += new System.EventHandler(this.UCRecipeView_MouseHover);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCRecipeView_MouseMove);
      this.ResumeLayout(false);
    }
  }
}
