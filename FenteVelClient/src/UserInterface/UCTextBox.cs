/*
 * A single-line text box that draws its own text with PngFont and handles the keyboard itself
 * instead of using a native edit control. OnPaint draws the text, the side masks and the border
 * once into cachedImage and reuses that image until RefreshCache or a resize clears it. The cursor
 * is drawn over the cached image on every paint and blinks on a timer while the box has focus. Key
 * presses edit base.Text directly, then CheckCursor recomputes TextOffset (the first visible
 * character) and alignToLeft before the cache is rebuilt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FenteVel.Client.UserInterface {
	public class UCTextBox : UserControl {
		[DllImport("user32.dll")]
		private static extern int MapVirtualKey(uint uCode, uint uMapType);

		public event EventHandler TextChanged;
		public Color BorderColor { get; set; }
		private Color textColor;
		private Color textShadowColor;
		/// <summary>
		/// Each colour change rebuilds pngFont from both colours and drops the cache, so in the
		/// constructor the text colour is first built with the default shadow colour.
		/// </summary>
		public Color TextColor { get { return textColor; } set { textColor = value; pngFont = new PngFont(true, textColor, textShadowColor); RefreshCache(); } }
		public Color TextShadowColor { get { return textShadowColor; } set { textShadowColor = value; pngFont = new PngFont(true, textColor, textShadowColor); RefreshCache(); } }
		public int SelectionStart { get; set; }
		public int SelectionLength { get; set; }

		[Bindable(true)]
		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text {
			get { return base.Text; }
			set {
				// The offset and selection are reset on every assignment, but the cache refresh
				// and event happen only when the text actually differs.
				bool raiseText = !Text.Equals(value);
				base.Text = value;
				TextOffset = 0;
				SelectionStart = 0;
				SelectionLength = 0;
				if(raiseText) {
					RefreshCache();
					RaiseTextChanged();
				}
			}
		}

		private Image cachedImage;
		private bool CurserBlink = false;
		/// <summary>
		/// The X value is the padding on both sides, which is why MaxTextWidth subtracts it twice;
		/// it equals the 9-pixel mask plus the 2-pixel border.
		/// </summary>
		private Point TextPosition = new Point(11, 15);
		private int CursorSpace = 2;
		private Timer curserTimer;
		private bool ShowCursor = false;
		/// <summary>
		/// When alignToLeft is true, text is drawn from TextOffset at the left edge; when false, it
		/// is shifted so its end meets MaxTextWidth.
		/// </summary>
		private int TextOffset = 0;
		private int TextVisibleLength = 0;
		protected PngFont pngFont { get; set; }
		private bool alignToLeft = false;
		private IContainer components = null;

		/// <summary>
		/// Example: width 150 with the caret at the end and "_" measuring 10 pixels gives 150 - 22
		/// - 12 = 116.
		/// </summary>
		private int MaxTextWidth { get { return Width - TextPosition.X * 2 - CursorWidth; } }
		/// <summary>
		/// Room is reserved only for the underscore cursor at the end; a caret inside the text is a
		/// thin line that needs no space.
		/// </summary>
		private int CursorWidth { get { if(SelectionStart == Text.Length) return PngFont.MeasureString("_", pngFont).Width + CursorSpace; else return 0; } }

		public UCTextBox() {
			BorderColor = Color.FromArgb(160, 160, 160);
			TextColor = Color.FromArgb(224, 224, 224);
			TextShadowColor = Color.FromArgb(56, 56, 56);

			InitializeComponent();
		}

		private void RaiseTextChanged() { if(TextChanged != null) TextChanged(this, new EventArgs()); }

		private void UCTextBox_Load(object sender, EventArgs e) {
			SelectionStart = Text.Length;
			SelectionLength = 0;
		}

		private void RefreshCache() {
			cachedImage = null;
			this.Refresh();
		}

		protected override void OnPaint(PaintEventArgs e) {
			Pen borderPen = new Pen(BorderColor, 2);

			base.OnPaint(e);
			Size stringSize = PngFont.MeasureString("");

			int left = TextPosition.X;

			if(cachedImage == null) {
				cachedImage = new Bitmap(Width, Height);
				Graphics g = Graphics.FromImage(cachedImage);

				if(!string.IsNullOrEmpty(Text)) {
					// When scrolled and right-aligned, drawing starts one character early so a
					// partly visible character fills the left edge; the masks below hide the
					// excess.
					int start = TextOffset > 0 && !alignToLeft ? TextOffset - 1 : TextOffset;
					string measureString = Text.Substring(start);
					stringSize = PngFont.MeasureString(measureString, pngFont);

					// For example, a 140-pixel string with a 116-pixel limit moves left from 11 to
					// -13, so the string ends at the limit.
					if(stringSize.Width > MaxTextWidth && !alignToLeft)
						left -= stringSize.Width - MaxTextWidth;
					
					PngFont.DrawString(g, measureString, left, TextPosition.Y, pngFont);
				}

				// Black strips inside the border cover any glyphs drawn into the side padding.
				g.FillRectangle(Brushes.Black, 2, 2, 9, Height - 4);
				g.FillRectangle(Brushes.Black, Width - 11, 2, 9, Height - 4);
				g.DrawRectangle(borderPen, new Rectangle(1, 1, Width - 2, Height - 2));
			}

			e.Graphics.DrawImage(cachedImage, 0, 0);

			// Repeats the cache's layout math so the cursor lines up with the cached text without
			// rebuilding the image.
			left = TextPosition.X;

			if(ShowCursor && CurserBlink) {
				if(!string.IsNullOrEmpty(Text)) {
					int start = TextOffset > 0 && !alignToLeft ? TextOffset - 1 : TextOffset;
					string measureString = Text.Substring(start);
					stringSize = PngFont.MeasureString(measureString, pngFont);

					if(stringSize.Width > MaxTextWidth && !alignToLeft)
						left -= stringSize.Width - MaxTextWidth;

					// The width from the drawn start to the caret gives the caret's x position.
					measureString = Text.Substring(start, SelectionStart - start);
					stringSize = PngFont.MeasureString(measureString, pngFont);
				}

				// At the end of the text an underscore follows it; elsewhere a vertical line is
				// drawn, thicker and taller for double-size fonts.
				if(SelectionStart == Text.Length) PngFont.DrawString(e.Graphics, "_", stringSize.Width + left + CursorSpace, TextPosition.Y, pngFont);
				else e.Graphics.DrawLine(new Pen(Color.FromArgb(208, 208, 208), pngFont.DoubleSize ? 2 : 1), new Point(stringSize.Width + left + 1, TextPosition.Y - (pngFont.DoubleSize ? 2 : 1)), new Point(stringSize.Width + left + 1, TextPosition.Y + stringSize.Height + (pngFont.DoubleSize ? 2 : 1)));
			}
		}

		protected override void OnLostFocus(EventArgs e) {
			base.OnLostFocus(e);

			ShowCursor = false;
			curserTimer.Enabled = false;
			Refresh();
		}

		protected override void OnGotFocus(EventArgs e) {
			base.OnGotFocus(e);

			ShowCursor = true;
			// Starting with the blink on makes the cursor show immediately instead of after the
			// first tick.
			CurserBlink = true;
			curserTimer.Enabled = true;
			Refresh();
		}

		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);

			// A click gives the box the keyboard.
			Focus();
		}

		private void curserTimer_Tick(object sender, EventArgs e) {
			// Only the cursor changes here, so the repaint reuses the cached image.
			CurserBlink = !CurserBlink;
			Refresh();
		}

		private void UCTextBox_KeyDown(object sender, KeyEventArgs e) {
			if(e.Alt || e.Control) return;

			// Matching on KeyData means named keys match only without modifiers; Shift+Left, for
			// example, falls to default and maps to no character.
			switch(e.KeyData) {
				case Keys.Back:
					if(Text.Length > 0 && SelectionStart > 0) {
						string s1 = Text.Substring(0, SelectionStart - 1);
						string s2 = Text.Substring(SelectionStart);
						// Writing base.Text bypasses the override, which would otherwise reset the
						// caret and scroll offset.
						base.Text = s1 + s2;
						RaiseTextChanged();

						SelectionStart -= 1;
						// If the caret moves before the first visible character, the view scrolls
						// so the caret is first and the text is anchored left.
						if(SelectionStart < TextOffset) {
							TextOffset = SelectionStart;
							alignToLeft = true;
						}
					}
					break;
				case Keys.Delete:
					if(Text.Length > 0 && SelectionStart < Text.Length) {
						string s1 = Text.Substring(0, SelectionStart);
						string s2 = Text.Substring(SelectionStart + 1);
						base.Text = s1 + s2;
						RaiseTextChanged();
					}
					break;
				case Keys.Left:
					if(SelectionStart > 0) SelectionStart -= 1;
					if(SelectionStart < TextOffset) {
						TextOffset = SelectionStart;
						alignToLeft = true;
					}
					break;
				case Keys.Right:
					if(SelectionStart < Text.Length) SelectionStart += 1;
					break;
				case Keys.Home:
					SelectionStart = 0;
					TextOffset = 0;
					alignToLeft = true;
					break;
				case Keys.End:
					SelectionStart = Text.Length;
					alignToLeft = false;
					break;
				default:
					// Map type 2 turns the key code into its unshifted character and returns 0 for
					// keys like arrows or F keys, which leave without a repaint.
					if(MapVirtualKey((uint)e.KeyData & 0xFF, 2) == 0) return;

					char typedChar = Convert.ToChar(MapVirtualKey((uint)e.KeyData & 0xFF, 2));

					// Case depends only on Shift, so Shift+1 still yields '1'.
					if(!e.Shift) typedChar = typedChar.ToString().ToLower()[0];
					else typedChar = typedChar.ToString().ToUpper()[0];

					string text1 = Text.Substring(0, SelectionStart);
					string text2 = Text.Substring(SelectionStart);
					base.Text = text1 + typedChar + text2;
					SelectionStart += 1;
					SelectionLength = 0;
					RaiseTextChanged();

					break;
			}

			if(!e.Shift) SelectionLength = 0;

			// CheckCursor must run after the caret moves and before RefreshCache so the repaint
			// uses the new offset.
			CheckCursor();

			RefreshCache();
			e.Handled = true;
		}

		/// <summary>
		/// Widths are summed per character plus CharacterSpace; the offset moves forward by at most
		/// one character per call, or backward by as many characters as still fit.
		/// </summary>
		private void CheckCursor() {
			Size size = PngFont.MeasureString("");

			TextVisibleLength = 0;
			int lastOffset = TextOffset;

			if(!string.IsNullOrEmpty(Text)) {
				size = PngFont.MeasureString(Text, pngFont);
				int measureToSelection = 0;
				int measureToEnd = 0;

				for(int i = TextOffset; i < Text.Length; i++) {
					char c = Text[i];
					if(i == SelectionStart) measureToSelection = measureToEnd;
					measureToEnd += PngFont.MeasureString(c.ToString(), pngFont).Width + pngFont.CharacterSpace;
				}

				if(SelectionStart == Text.Length) measureToSelection = measureToEnd;

				if(measureToSelection > MaxTextWidth) {
					int overflowWidth = measureToSelection - MaxTextWidth;
					int skippedWidth = 0;

					// Example: with an overflow of 5 and a first character of width 8, the sum of
					// 8 exceeds 5, so TextOffset advances by one and the loop stops.
					for(int i = TextOffset; i < Text.Length; i++) {
						char c = Text[i];
						skippedWidth += PngFont.MeasureString(c.ToString(), pngFont).Width + pngFont.CharacterSpace;

						if(skippedWidth > overflowWidth) {
							TextOffset++;
							break;
						}
					}
				} else if(TextOffset > 0) {
					int offsetStep = 0;

					// Example: with 100 visible, a limit of 116 and 8-pixel characters, 108 and
					// 116 fit but 124 does not, so the offset steps back 2.
					for(int i = TextOffset - 1; i >= 0; i--) {
						char c = Text[i];
						measureToEnd += PngFont.MeasureString(c.ToString(), pngFont).Width + pngFont.CharacterSpace;
						if(measureToEnd > MaxTextWidth) {
							break;
						} else offsetStep++;
					}

					if(offsetStep > 0) TextOffset -= offsetStep;
				}

				measureToEnd = 0;

				// The count includes the character that crosses the limit.
				for(int i = TextOffset; i < Text.Length; i++) {
					char c = Text[i];
					measureToEnd += PngFont.MeasureString(c.ToString(), pngFont).Width + pngFont.CharacterSpace;
					TextVisibleLength++;
					if(measureToEnd > MaxTextWidth) {
						break;
					}
				}

				// A caret at the right end of the visible run switches to right alignment; a caret
				// at the left after scrolling back switches to left alignment.
				if(SelectionStart == TextOffset + TextVisibleLength && TextVisibleLength < Text.Length) alignToLeft = false;
				else if(SelectionStart == TextOffset && TextOffset < lastOffset) alignToLeft = true;
			}
		}

		protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e) {
			base.OnPreviewKeyDown(e);

			switch(e.KeyData) {
				case Keys.Left:
				case Keys.Right:
					// Arrow keys are normally used for focus navigation; marking them as input
					// keys lets KeyDown receive them.
					e.IsInputKey = true;
					break;
			}
		}

		private void UCTextBox_Resize(object sender, EventArgs e) {
			// The cached bitmap has the old size, so it must be rebuilt.
			cachedImage = null;
			this.Invalidate();
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The timer belongs to components, so Dispose releases it together with the control.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			curserTimer = new Timer(components);
			this.SuspendLayout();

			curserTimer.Interval = 325;
			curserTimer.Tick += new EventHandler(curserTimer_Tick);

			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Black;
			this.DoubleBuffered = true;
			this.MinimumSize = new Size(44, 44);
			this.Name = "UCTextBox";
			this.Size = new Size(150, 44);
			this.Load += new EventHandler(UCTextBox_Load);
			this.KeyDown += new KeyEventHandler(UCTextBox_KeyDown);
			this.Resize += new EventHandler(UCTextBox_Resize);
			this.ResumeLayout(false);
		}
	}
}
