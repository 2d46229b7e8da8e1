/*
 * A WinForms panel that draws a vertical strip of image tab buttons along its left edge and hosts
 * the selected page's control to their right. Pages live in a SideTabPageCollection. Its add and
 * remove events make this control parent each page, keep a per-page rectangle record and recheck
 * the selection. OnPaint lays out visible buttons starting at tabPageOffset, stores each drawn
 * button's hit rectangle, and adds up and down arrows when more pages are visible than fit. The
 * mouse handlers hit-test those stored rectangles to set hover flags, scroll or select, and
 * compare hover against the state saved at the end of each paint so they repaint only when a flag
 * flips.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    public class SideTabControl : Panel
    {
        /// <summary>
        /// Each button is 42 wide by 44 tall. The 42 is also the x offset where page content
        /// starts, and the border lines at x 39 to 41 sit just left of it.
        /// </summary>
        const int tabButtonHeight = 44;
        const int tabButtonWidth = 42;

        /// <summary>
        /// Index into TabPages of the first page the paint loop considers. Hidden pages count
        /// toward it, because the loop starts at this index before skipping them.
        /// </summary>
        int tabPageOffset = 0;
        /// <summary>
        /// Set on every mouse down and cleared on mouse up. Only DrawNavButton reads it.
        /// </summary>
        bool mouseDown = false;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue((string)null)]
        public int SelectedIndex
        {
            get
            {
                // Math.Max turns a stored -1 into 0. Once every page was hidden and one is shown
                // again, the walk therefore starts from the first page. Example: pages A hidden, B
                // and C visible, stored 0: the walk moves from 0 to 1, B is visible, and the
                // setter is called with 1, which shows B's control and raises the event.
                int TabPageIndex = Math.Max(m_SelectedIndex, 0);

                // The getter may correct the stored index. On an empty collection the result is
                // -1. Otherwise it walks forward from the stored index past hidden pages to the
                // first visible one, then from the start, or -1 if none remain.
                if (TabPages.Count == 0)
                {
                    TabPageIndex = -1;
                }
                else
                {
                    while (TabPageIndex < TabPages.Count)
                    {
                        if (TabPages[TabPageIndex].Visible == false)
                            TabPageIndex++;
                        else
                            break;
                    }
                    // None after it (the last page was hidden): the first visible page from the start.
                    if (TabPageIndex >= TabPages.Count)
                        TabPageIndex = 0;
                    while (TabPageIndex < TabPages.Count && TabPages[TabPageIndex].Visible == false)
                        TabPageIndex++;
                    if (TabPageIndex >= TabPages.Count)
                        TabPageIndex = -1;
                }

                // Writing back through the setter keeps page visibility and the
                // SelectedTabPageChanged event in step with the corrected value. It is not a plain
                // field write, but for -1, where no page is left to show.
                if (TabPageIndex == -1)
                    m_SelectedIndex = -1;
                else if (TabPageIndex != m_SelectedIndex)
                    SelectedIndex = TabPageIndex;
                
                // After a setter call above, m_SelectedIndex already holds the corrected index.
                return m_SelectedIndex;
            }
            set
            {
                // Setting 0 on an empty collection, which matches the initial stored value, is
                // ignored instead of throwing.
                if (TabPages.Count == 0 && value == 0)
                    return;
                if (value < 0 || value >= TabPages.Count)
                    throw new IndexOutOfRangeException("The SelectedIndex property is out of range.");
                // Setting the current index again changes no visibility, raises no event and does
                // not repaint.
                if (value != m_SelectedIndex)
                {
                    m_SelectedIndex = value;
                    // Only the selected page's controls are shown, so showing one page hides every
                    // other. SideTabPage.Visible, whether a page is offered at all, is left alone.
                    foreach (SideTabPage tabPage in TabPages)
                        ((Control)tabPage).Visible = (tabPage.Index == m_SelectedIndex);

                    // The event fires after the stored index and control visibility are updated,
                    // so handlers see the new page as selected.
                    if (SelectedTabPageChanged != null)
                        SelectedTabPageChanged(this, new SideTabPageEventArgs(TabPages[m_SelectedIndex]));

                    // Repainting swaps the active and inactive button images.
                    Refresh();
                }
            }
        }
        [System.ComponentModel.Browsable(false)]
        public SideTabPage SelectedTabPage
        { get { return TabPages.Count == 0 ? null : TabPages[SelectedIndex]; } }

        /// <summary>
        /// Entries are added in tabPages_TabPageAdded and removed in tabPages_TabPageRemoved.
        /// OnPaint reads them through the indexer, so every page in TabPages needs an entry.
        /// </summary>
        private Dictionary<SideTabPage, SideTabPagesRectangleInfo> TabPageToRectangleInfo =
            new Dictionary<SideTabPage, SideTabPagesRectangleInfo>();
        private Rectangle hoveredRectangle = Rectangle.Empty;
        /// <summary>
        /// The two arrow hit areas are set only by a paint that finds more visible pages than fit,
        /// and are not reset by later paints.
        /// </summary>
        private Rectangle navTopRectangle = Rectangle.Empty;
        private Rectangle navDownRectangle = Rectangle.Empty;
        private bool navTopHovered = false;
        private bool navBottomHovered = false;
        /// <summary>
        /// These snapshots of the arrow hover flags are taken by SavePaintState at the end of each
        /// paint, so MouseMove compares against what was last drawn.
        /// </summary>
        private bool navTopHoveredPrev = false;
        private bool navBottomHoveredPrev = false;
        /// <summary>
        /// Recomputed on every paint. It is true only when the loop stopped at a full strip and the
        /// drawn count plus tabPageOffset is below the visible count. MouseDown checks it before
        /// scrolling down.
        /// </summary>
        private bool canNavDown = false;

        private SideTabPageCollection m_TabPages = new SideTabPageCollection();
        [System.ComponentModel.Browsable(false)]
        public SideTabPageCollection TabPages { get { return m_TabPages; } }

        /// <summary>
        /// Raised only from the SelectedIndex setter when the index changes, which includes setter
        /// calls made by the getter's correction.
        /// </summary>
        public event SideTabPageEvent SelectedTabPageChanged;

        /// <summary>
        /// Starts at 0 even before any page exists. The getter stores -1 when no visible page
        /// remains.
        /// </summary>
        int m_SelectedIndex = 0;

        private Brush brushDefault = SystemBrushes.ControlDark;
        private Brush brushHoveredDefault = new SolidBrush(Color.FromArgb(32, 32, 32));
        private Brush brushSelectedDefault = Brushes.Black;
        private Brush brushClickedDefault = Brushes.Black;
        
        private Pen borderPenDefault = SystemPens.ControlDark;
        private Pen borderPenHoveredDefault = SystemPens.ControlDarkDark;
        private Pen borderPenClickedDefault = SystemPens.ControlDarkDark;
        private Pen borderPenSelectedDefault = SystemPens.ControlDarkDark;
        private Pen borderPenBlack = Pens.Black;
        private Pen borderPenWhite = Pens.White;
        private Pen borderPenDarkGray = new Pen(Color.FromArgb(85, 85, 85));

        private Pen closeCrossPenDefault = new Pen(SystemColors.AppWorkspace, 1);
        private Pen closeCrossPenHoveredDefault = new Pen(SystemColors.AppWorkspace, 1);

        private Pen navBorderPenDefault = new Pen(SystemColors.AppWorkspace, 1);
        private Pen navBorderPenHoveredDefault = new Pen(Color.FromArgb(126, 180, 234), 1);
        private Pen navBorderPenClickedDefault = new Pen(Color.FromArgb(86, 157, 229), 1);

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The collection events are hooked first, so every page added afterwards is hosted.
        /// BackColor is set after InitializeComponent, so Transparent replaces the White set there.
        /// </summary>
        public SideTabControl()
        {
            m_TabPages.TabPageAdded += tabPages_TabPageAdded;
            m_TabPages.TabPageRemoved += tabPages_TabPageRemoved;
            
            InitializeComponent();

            BackColor = Color.Transparent;

            MouseMove += SideTabControl_MouseMove;
            MouseLeave += new EventHandler(SideTabControl_MouseLeave);
            
            // Double buffering keeps the full repaints that follow every hover change from
            // flickering.
            DoubleBuffered = true;
            Visible = true;
        }

        private void SideTabControl_MouseLeave(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Last pointer position, kept for the hit tests in MouseMove.
        /// </summary>
        private int mouseX;
        private int mouseY;
        /// <summary>
        /// Example: moving from button 1 to button 2 turns button 1's flag from true to false while
        /// its saved flag is still true, so a repaint happens. Moving within one button changes no
        /// flag and causes no repaint.
        /// </summary>
        private void SideTabControl_MouseMove(object sender, MouseEventArgs e)
        {
            this.mouseX = e.X;
            this.mouseY = e.Y;
            bool refreshRequested = false;

            // Hidden and scrolled-out pages have an empty rectangle, so their hover flag always
            // ends up false.
            foreach (SideTabPagesRectangleInfo info in TabPageToRectangleInfo.Values)
            {
                info.IsTabPageHovered = info.TabHeaderRectangle.Contains(mouseX, mouseY);
                refreshRequested |= info.IsHoverChanged;
            }

            navTopHovered = navTopRectangle.Contains(mouseX, mouseY);
            navBottomHovered = navDownRectangle.Contains(mouseX, mouseY);

            refreshRequested |= navTopHovered != navTopHoveredPrev
                             || navBottomHovered != navBottomHoveredPrev;

            if (refreshRequested)
                this.Refresh();
        }

        /// <summary>
        /// This runs after the collection has already removed and renumbered the pages. Reading
        /// SelectedIndex here runs the getter's correction first. Example: with three pages and the
        /// last one selected, removing it leaves a stored 2 with a count of 2, so the getter wraps
        /// to the first visible page, index 0.
        /// </summary>
        private void tabPages_TabPageRemoved(object sender, SideTabPageEventArgs e)
        {
            Controls.Remove(e.TabPage);
            TabPageToRectangleInfo.Remove(e.TabPage);

            if(SelectedIndex >= TabPages.Count && SelectedIndex > 0)
            {
                --SelectedIndex;
                Refresh();
            }
        }

        /// <summary>
        /// At the default 453 by 240 size, a page is placed at (42, 3) and sized 408 by 234.
        /// Anchoring to all four sides keeps it filling the area right of the strip as the control
        /// resizes.
        /// </summary>
        private void tabPages_TabPageAdded(object sender, SideTabPageEventArgs e)
        {
            this.Controls.Add(e.TabPage);
            this.TabPageToRectangleInfo.Add(e.TabPage, new SideTabPagesRectangleInfo(e.TabPage));
            e.TabPage.Location = new Point(tabButtonWidth, 3);
            e.TabPage.Size = new System.Drawing.Size(Width - tabButtonWidth - 3, Height - 6);
            e.TabPage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Back-reference from the page to the control that hosts it.
            e.TabPage.TabControl = this;
            Refresh();
        }

        /// <summary>
        /// A first pass sizes and clears every page's record. A second pass draws visible buttons
        /// from tabPageOffset until the strip is full, then the arrows are drawn if needed and the
        /// hover state is saved.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            SideTabPage tabPage;


            int tabPageHeaderWidth = tabButtonWidth;
            int tabPageHeaderHeight = 0;

            int tabPageCoordX = 0;
            int tabPageCoordY = 32;
            
            // Example at Height 240: clientSize is 238 and 206 pixels remain after the 32 reserved
            // for arrows. 206 / 44 gives 4 buttons, and the remainder 30 splits to 15, plus 16, so
            // the first button's top is 31.
            int clientSize = Height - 2;
            int buttonTop = (clientSize - tabPageCoordY) % tabButtonHeight / 2 + tabPageCoordY / 2;
            int buttonsThatFit = (clientSize - tabPageCoordY) / tabButtonHeight;


            int tabPageHeaderCoordX = 0;
            int tabPageHeaderCoordY = 0;

            Pen borderPen = borderPenSelectedDefault;
            /* for border */
            e.Graphics.DrawLine(borderPenBlack, 39, 3, 39, Height-3);
            // Draws a black outline, dark gray inner lines along the top and right, and white
            // inner lines along the left and bottom around the page area.
            e.Graphics.DrawLine(borderPenBlack, 39, 3, tabButtonWidth, 0);
            e.Graphics.DrawLine(borderPenBlack, tabButtonWidth, 0, Width - 3, 0);
            e.Graphics.DrawLine(borderPenBlack, Width - 3, 0, Width-1, 2);
            e.Graphics.DrawLine(borderPenBlack, Width - 1, 3, Width - 1, Height - 5);
            e.Graphics.DrawLine(borderPenBlack, Width, Height - 5, Width - 4, Height - 1);
            e.Graphics.DrawLine(borderPenBlack, tabButtonWidth, Height - 1, Width - 4, Height - 1);
            e.Graphics.DrawLine(borderPenBlack, 41, Height-1, 39, Height-3);
            e.Graphics.DrawLine(borderPenDarkGray, tabButtonWidth, 1, Width - 3, 1);
            e.Graphics.DrawLine(borderPenDarkGray, tabButtonWidth, 2, Width - 3, 2);
            e.Graphics.DrawLine(borderPenDarkGray, Width-2, 2, Width-2, Height - 4);
            e.Graphics.DrawLine(borderPenDarkGray, Width-3, 1, Width-3, Height - 3);
            e.Graphics.DrawLine(borderPenWhite, 40, 3, 40, Height-3);
            e.Graphics.DrawLine(borderPenWhite, 41, 2, 41, Height-2);
            e.Graphics.DrawLine(borderPenWhite, 41, Height-2, Width - 4, Height - 2);
            e.Graphics.DrawLine(borderPenWhite, 41, Height - 3, Width - 4, Height - 3);
            // Cleared before each layout so it reflects only this paint.
            canNavDown = false;


            SideTabPagesRectangleInfo tabPageRectangleInfo;
            Brush brushFillColor;
            Pen borderPenColor;
            int tabPagesVisible = 0;
            // The first pass counts visible pages for the overflow test, gives hidden pages a
            // zero size and clears every page's rectangle before any drawing.
            foreach (var page in TabPages)
            {
                // The indexer throws KeyNotFoundException for a page without an entry. Pages added
                // through the collection always get one.
                tabPageRectangleInfo = TabPageToRectangleInfo[page];

                if(page.Visible)
                {
                    tabPageRectangleInfo.TabWidth = tabButtonWidth;
                    tabPageRectangleInfo.TabHeight = tabButtonHeight;
                    ++tabPagesVisible;
                }
                else
                {
                    tabPageRectangleInfo.TabWidth = 0;
                    tabPageRectangleInfo.TabHeight = 0;
                }
                // Only buttons drawn below get a rectangle, so a page scrolled out of view is not
                // hit.
                tabPageRectangleInfo.TabHeaderRectangle = Rectangle.Empty;
            }

            Image navImage;
            int drawedTabPageCounter = 0;
            for (int tabPageIndex = tabPageOffset; tabPageIndex < TabPages.Count; tabPageIndex++)
            {
                tabPage = TabPages[tabPageIndex];
                tabPageRectangleInfo = TabPageToRectangleInfo[tabPage];

                // A hidden page is skipped without using a slot in the strip.
                if(!tabPage.Visible)
                {
                    tabPageRectangleInfo.TabWidth = 0;
                    tabPageRectangleInfo.TabHeight = 0;
                    continue;
                }                    

                // Reading SelectedIndex during paint can run its correction, which may call the
                // setter and raise SelectedTabPageChanged.
                bool selected = SelectedIndex == tabPageIndex;

                tabPageHeaderHeight = tabButtonHeight;

                tabPageRectangleInfo.TabWidth = tabPageHeaderWidth;
                tabPageRectangleInfo.TabHeight = tabPageHeaderHeight;
                // Example: 4 buttons fit, the offset is 0 and six pages are visible. Buttons 0 to
                // 3 are drawn, and at the fifth the counter equals 4, so canNavDown becomes 4 + 0
                // < 6, which is true.
                if (drawedTabPageCounter == buttonsThatFit)
                {
                    canNavDown = drawedTabPageCounter + tabPageOffset < tabPagesVisible;
                    break;
                }
                ++drawedTabPageCounter;

                tabPageHeaderCoordX = 4;
                tabPageHeaderCoordY = buttonTop + 5;


                borderPen = borderPenDefault;

                brushFillColor = brushDefault;
                borderPenColor = borderPenDefault;
                
                // The selected image wins over the hover image, so a selected button keeps its
                // look while hovered.
                navImage = Properties.Resources.InactiveTab;

                if (selected)
                {
                    brushFillColor = brushSelectedDefault;
                    borderPenColor = borderPenSelectedDefault;

                    navImage = Properties.Resources.ActiveTab;
                }
                else if (tabPageRectangleInfo.IsTabPageHovered)
                {
                    brushFillColor = brushHoveredDefault;
                    borderPenColor = borderPenHoveredDefault;

                    borderPen = borderPenHoveredDefault;

                    navImage = Properties.Resources.InactiveTabHovered;
                }

                e.Graphics.SmoothingMode = SmoothingMode.None;
                    // The hit area covers the whole 42 by 44 button, not just the icon. The page
                    // image is then drawn at (4, buttonTop + 5) over the background image.
                    tabPageRectangleInfo.TabHeaderRectangle = new Rectangle(tabPageCoordX, buttonTop, tabButtonWidth, tabButtonHeight);
                    e.Graphics.DrawImage(navImage, tabPageCoordX, buttonTop);
                // Graphics.DrawImage throws ArgumentNullException for a null image, so each
                // visible page that gets drawn needs an Image.
                e.Graphics.DrawImage(tabPage.Image, new Point(tabPageHeaderCoordX, tabPageHeaderCoordY));
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                buttonTop += tabPageHeaderHeight;
            }

            // Example: with six visible pages, 4 that fit and an offset of 2, the up arrow is
            // drawn, and since 2 + 4 < 6 is false, the down arrow is not.
            if (tabPagesVisible > buttonsThatFit)
            {
                navTopRectangle = new Rectangle(0, 0, 40, 15);
                navDownRectangle = new Rectangle(0, Height - 16, 40, 15);

                if(tabPageOffset > 0)
                    DrawNavButton(e.Graphics, navTopHovered, navTopRectangle, true);
                if(tabPageOffset + buttonsThatFit < tabPagesVisible)
                    DrawNavButton(e.Graphics, navBottomHovered, navDownRectangle, false);
            }

            SavePaintState();
        }

        /// <summary>
        /// The arrow image is chosen by direction and hover, and DrawImage with a Rectangle scales
        /// it to the 40 by 15 hit area.
        /// </summary>
        public void DrawNavButton(Graphics g, bool isHovered, Rectangle rectangle, bool top)
        {
            g.SmoothingMode = SmoothingMode.None;
            Pen borderPenColor = borderPenDefault;
                Brush brushFillColor = brushDefault;
                Brush brushOuterFillColor = new SolidBrush(borderPenHoveredDefault.Color);

            if (isHovered && mouseDown)
            {
                brushFillColor = brushClickedDefault;
                borderPenColor = borderPenClickedDefault;
                brushOuterFillColor = new SolidBrush(borderPenColor.Color);
            }
            else if (isHovered)
            {
                brushFillColor = brushHoveredDefault;
                borderPenColor = borderPenHoveredDefault;
                brushOuterFillColor = new SolidBrush(borderPenColor.Color);
            }

            if (top)
            {
                if(isHovered)
                    g.DrawImage(Properties.Resources.NavUpHovered, rectangle);
                else
                    g.DrawImage(Properties.Resources.NavUpNormal, rectangle);
            }
            else
            {
                if (isHovered)
                    g.DrawImage(Properties.Resources.NavDownHovered, rectangle);
                else
                    g.DrawImage(Properties.Resources.NavDownNormal, rectangle);
            }
        }

        /// <summary>
        /// Must run at the end of each paint so the saved flags match what is on screen. MouseMove
        /// repaints only when current flags differ from them.
        /// </summary>
        public void SavePaintState()
        {
            foreach (SideTabPagesRectangleInfo info in TabPageToRectangleInfo.Values)
                info.SavePaintState();

            navTopHoveredPrev = navTopHovered;
            navBottomHoveredPrev = navBottomHovered;
        }
        /// <summary>
        /// Linear mix per channel: amount 1 gives color and 0 gives backColor. Example: (200, 100,
        /// 0) over (0, 0, 0) with 0.5 gives (100, 50, 0). The byte cast truncates, and the result
        /// is opaque.
        /// </summary>
        public static Color Blend(Color color, Color backColor, double amount)
        {
            byte r = (byte)((color.R * amount) + backColor.R * (1 - amount));
            byte g = (byte)((color.G * amount) + backColor.G * (1 - amount));
            byte b = (byte)((color.B * amount) + backColor.B * (1 - amount));
            return Color.FromArgb(r, g, b);
        }
        /// <summary>
        /// Bitwise OR per channel, for example 12 | 10 = 14 (1100 | 1010 = 1110). The result is
        /// opaque.
        /// </summary>
        public static Color Blend(Color color, Color backColor)
        {
            byte r = (byte)((color.R | backColor.R));
            byte g = (byte)((color.G | backColor.G));
            byte b = (byte)((color.B | backColor.B));
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Repainting on resize recomputes how many buttons fit from the new Height.
        /// </summary>
        private void SideTabControl_Resize(object sender, EventArgs e)
        {
            Refresh();
        }
        /// <summary>
        /// Clicks inside the arrow areas do nothing here. Elsewhere the first record whose
        /// rectangle holds the point selects that page, which is a no-op if MouseDown already
        /// selected it.
        /// </summary>
        private void SideTabControl_MouseClick(object sender, MouseEventArgs e)
        {                                                                       
            if (navTopRectangle.Contains(e.X, e.Y))
            {
            }
            else if(navDownRectangle.Contains(e.X, e.Y))
            {
            }
            else
            {
                SideTabPage tabPage;
                foreach (SideTabPagesRectangleInfo infoRect in TabPageToRectangleInfo.Values)
                {
                    tabPage = infoRect.TabPage;
                    if (infoRect.TabHeaderRectangle.Contains(e.X, e.Y))
                    {
                        SelectedIndex = tabPage.Index;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Up stops at offset 0, and down moves only when the last paint set canNavDown. The offset
        /// counts pages in TabPages, hidden ones included. mouseDown is set after the hit test in
        /// every case.
        /// </summary>
        private void SideTabControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (navTopRectangle.Contains(e.X, e.Y))
            {
                if (tabPageOffset > 0)
                    tabPageOffset--;
                Refresh();
            }
            else if (navDownRectangle.Contains(e.X, e.Y))
            {
                if (canNavDown)
                    tabPageOffset++;
                Refresh();
            }
            else
            {
                SideTabPage tabPage;
                foreach (SideTabPagesRectangleInfo infoRect in TabPageToRectangleInfo.Values)
                {
                    tabPage = infoRect.TabPage;
                    if (infoRect.TabHeaderRectangle.Contains(e.X, e.Y))
                    {
                        SelectedIndex = tabPage.Index;
                        break;
                    }
                }
            }
            mouseDown = true;
            Refresh();
        }

        /// <summary>
        /// Clearing the flag and repainting returns a hovered arrow from its clicked look.
        /// </summary>
        private void SideTabControl_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
            Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a white back color that the constructor then replaces, plus the default size, and
        /// wires the click, down, up and resize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SideTabControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(453, 240);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(SideTabControl_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(SideTabControl_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(SideTabControl_MouseUp);
            this.Resize += new System.EventHandler(SideTabControl_Resize);
            
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Carries the page an event is about. TabPage can be reassigned after construction.
    /// </summary>
    public class SideTabPageEventArgs : EventArgs
    {
        private SideTabPage m_TabPage;
        public SideTabPage TabPage { get { return m_TabPage; } set { m_TabPage = value; } }

        public SideTabPageEventArgs(SideTabPage tabPage)
        {
            TabPage = tabPage;
        }
    }
    /// <summary>
    /// Adds a Cancel flag that a handler can set on the shared args object.
    /// </summary>
    public class SideTabPageClosingEventArgs : SideTabPageEventArgs
    {
        private bool cancel;
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public SideTabPageClosingEventArgs(SideTabPage tabPage)
            : base(tabPage)
        {
        }
    }

    /// <summary>
    /// Keeps each page's Index equal to its list position: Add assigns Count before appending, and
    /// Remove renumbers every remaining page. Both events fire after the list has changed.
    /// </summary>
    public class SideTabPageCollection : System.Collections.Generic.IEnumerable<SideTabPage>, System.Collections.IEnumerable
    {
        public event SideTabPageEvent TabPageAdded;
        public event SideTabPageEvent TabPageRemoved;
        private List<SideTabPage> tabPages = new List<SideTabPage>();
        /// <summary>
        /// Duplicates are not checked. Adding the same page twice leaves it in the list twice, and
        /// the hosting control's Dictionary.Add throws ArgumentException on the second add.
        /// </summary>
        public void Add(SideTabPage tabPage)
        {
            tabPage.Index = tabPages.Count;
            tabPages.Add(tabPage);
            if (TabPageAdded != null)
                TabPageAdded(this, new SideTabPageEventArgs(tabPage));
        }
        /// <summary>
        /// List.Remove drops only the first match. Example: removing B from [A, B, C] makes C's
        /// Index 1. A page not in the list is not removed, yet the pages are renumbered and
        /// TabPageRemoved still fires.
        /// </summary>
        public void Remove(SideTabPage tabPage)
        {
            tabPages.Remove(tabPage);
            int totalIndex = 0;
            foreach (SideTabPage tabPg in tabPages)
            {
                tabPg.Index = totalIndex;
                totalIndex++;
            }
            if (TabPageRemoved != null)
                TabPageRemoved(this, new SideTabPageEventArgs(tabPage));
        }

        public SideTabPage this[int index]
        {
            get
            {
                return tabPages[index];
            }
        }

        public int Count
        {
            get { return tabPages.Count; }
        }
        
        /// <summary>
        /// It enumerates by index and re-reads Count each step, so changing the collection mid-loop
        /// does not throw the way a List enumerator would.
        /// </summary>
        public System.Collections.Generic.IEnumerator<SideTabPage> GetEnumerator()
        {
            for (int tabPageIndex = 0; tabPageIndex < this.Count; tabPageIndex++)
                yield return this[tabPageIndex];
            yield break;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int tabPageIndex = 0; tabPageIndex < this.Count; tabPageIndex++)
                yield return this[tabPageIndex];
            yield break;
        }
    }

    /// <summary>
    /// Per-page paint state: the hit rectangle set by OnPaint, the current hover flag set by
    /// MouseMove, and the hover flag saved at the last paint.
    /// </summary>
    class SideTabPagesRectangleInfo
    {
        private Rectangle m_TabHeaderRectangle;

        private bool m_IsTabPageHoveredPrev;
        private bool m_IsTabPageHovered;
        
        private int tw;
        private int th;

        public Rectangle TabHeaderRectangle
        {
            get { return m_TabHeaderRectangle; }
            set { m_TabHeaderRectangle = value; }
        }
        public SideTabPage TabPage { get; set; }
        public bool IsTabPageHovered
        {
            get { return m_IsTabPageHovered; }
            set { m_IsTabPageHovered = value; }
        }

        
        /// <summary>
        /// True when the hover flag differs from the value saved at the last paint.
        /// </summary>
        public bool IsHoverChanged
        {
            get { return m_IsTabPageHoveredPrev != m_IsTabPageHovered; }
        }
        

        public SideTabPagesRectangleInfo(SideTabPage tabPage)
        {
            TabPage = tabPage;
        }
        
        public int TabWidth
        {
            get { return tw; }
            set { tw = value; }
        }
        public int TabHeight
        {
            get { return th; }
            set { th = value; }
        }
        
        /// <summary>
        /// Called from SideTabControl.SavePaintState after each paint.
        /// </summary>
        public void SavePaintState()
        {
            m_IsTabPageHoveredPrev = m_IsTabPageHovered;
        }
    }

    /// <summary>
    /// Holds a Cancel flag set in the constructor. Unlike the other args classes, it does not
    /// derive from EventArgs.
    /// </summary>
    public class UCItemClosingEventArgs
    {
        private bool cancel;
        public bool Cancel
        {
            get
            {
                return cancel;
            }
            set
            {
                cancel = value;
            }
        }

        public UCItemClosingEventArgs(bool cancel)
        {
            this.Cancel = cancel;
        }
    }
}
