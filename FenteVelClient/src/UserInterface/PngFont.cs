/*
 * Draws and measures text with a bitmap font cut from an embedded 16 by 16 sheet of 8 by 8 pixel
 * glyphs. The static constructor slices the sheet once into white glyph bitmaps and their trimmed
 * widths. MeasureString and DrawString walk the text the same way: map each char to a sheet cell,
 * skip cells without a glyph, and add spacing, bold, shadow and doubling offsets. DrawString
 * recolors glyphs lazily into a static cache keyed by color, and the overloads that take maxWidth
 * wrap words greedily.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using FenteVel.Client.Properties;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Font based on characters from PNG graphics. It can also has shadow, be in bold format and double sized. All bitmaps is calculated to get best size and colored.
    /// </summary>
    public class PngFont
    {
        /// <summary>
        /// The gap in pixels between two glyphs of a font without shadow.
        /// </summary>
        private const int CHARACTERSPACE = 1;

        /// <summary>
        /// White glyph bitmaps indexed by sheet cell; a cell with no opaque pixel holds null.
        /// </summary>
        public static Bitmap[] Characters = new Bitmap[256];

        /// <summary>
        /// Trimmed glyph width per cell in pixels; zero marks a cell that measuring and drawing
        /// skip.
        /// </summary>
        private static int[] CharacterWidth = new int[256];
        public static PngFont DefaultFont;
        public static PngFont ShadowFont;
        public static PngFont DefaultFontBig;
        public static PngFont ShadowFontBig;

        /// <summary>
        /// Recolored glyph arrays per text or shadow color, filled one glyph at a time on first
        /// draw.
        /// </summary>
        private static Dictionary<Color, Bitmap[]> CharacterColors = new Dictionary<Color, Bitmap[]>();
        /// <summary>
        /// Maps a char code below 256 to its sheet cell; it is the identity except for the accented
        /// letters remapped below.
        /// </summary>
        private static int[] CharacterValues = new int[256];

        public bool Shadow { get; set; }

        public bool Bold { get; set; }

        public bool DoubleSize { get; set; }

        public Color Color { get; set; }

        public Color ShadowColor { get; set; }

        /// <summary>
        /// Gap in pixels between glyphs for this font: none with a shadow, 2 when doubled,
        /// otherwise 1.
        /// </summary>
        public int CharacterSpace
        {
            get
            {
                return Shadow ? 0 : DoubleSize ? 2 : 1;
            }
        }



        /// <summary>
        /// Creates the four shared presets, then builds the char map and slices the sheet; both
        /// tables must be ready before any measure or draw call.
        /// </summary>
        static PngFont()
        {
            DefaultFont = new PngFont(false, false);
            ShadowFont = new PngFont(true, false);
            DefaultFontBig = new PngFont(false, true);
            ShadowFontBig = new PngFont(true, true);

            for (int i = 0; i < CharacterValues.Length; i++)
                CharacterValues[i] = i;
            CharacterValues[(int)'ü'] = 129;
            CharacterValues[(int)'é'] = 130;
            CharacterValues[(int)'ä'] = 132;
            CharacterValues[(int)'à'] = 133;
            CharacterValues[(int)'å'] = 134;
            CharacterValues[(int)'è'] = 138;
            CharacterValues[(int)'ï'] = 139;
            CharacterValues[(int)'ì'] = 141;
            CharacterValues[(int)'Ä'] = 142;
            CharacterValues[(int)'Å'] = 143;
            CharacterValues[(int)'É'] = 144;
            CharacterValues[(int)'æ'] = 145;
            CharacterValues[(int)'Æ'] = 146;
            CharacterValues[(int)'ö'] = 148;
            CharacterValues[(int)'ò'] = 149;
            CharacterValues[(int)'ù'] = 151;
            CharacterValues[(int)'ÿ'] = 152;
            CharacterValues[(int)'Ö'] = 153;
            CharacterValues[(int)'Ü'] = 154;
            CharacterValues[(int)'ø'] = 155;
            CharacterValues[(int)'£'] = 156;
            CharacterValues[(int)'Ø'] = 157;

            Bitmap sheet = Resources.ascii;
            Bitmap charc;
            int width,xpos,ypos,cid;
            int y = 0;
            // Cell id is row times 16 plus column, so the cell at row 4, column 1 is id 65 and
            // starts at pixel (8, 32).
            for (; y < 16; y++)
            {
                for (int x = 0; x < 16; x++)
                {
                    width = 0;

                    xpos = x * 8;
                    ypos = y * 8;
                    cid = (y * 16) + x;

                    // Cell 32 is given a fixed width of 2 without scanning.
                    if (cid == 32){
                        width = 2;
                    }else{
                        // Scans columns from right to left and stops at the first one holding any
                        // non-transparent pixel; if column 4 is the rightmost opaque one, the
                        // width is 5.
                        for (int col = 7; col >= 0; col--){
                            for (int j = 0; j < 8; j++){
                                if (sheet.GetPixel(xpos + col, ypos + j).A != 0){
                                    width = col + 1;
                                    break;
                                }
                            }
                            if (width > 0)
                            {
                                break;
                            }
                        }
                    }

                    if (width == 0)
                        charc = null;
                    else
                    {
                        // Keeps only the trimmed width, so the glyph bitmap is width by 8 pixels.
                        charc = sheet.Clone(new Rectangle(xpos, ypos, width, 8), sheet.PixelFormat);
                    }

                    Characters[cid] = charc;
                    CharacterWidth[cid] = width;
                }
            }
        }

        /// <summary>
        /// Returns a new bitmap where pixels whose ARGB equals toReplace become replacement and
        /// every other pixel, including transparent ones, is copied.
        /// </summary>
        private static Bitmap ReplaceColor(Bitmap source, Color toReplace, Color replacement)
        {
            Bitmap bitmap = new Bitmap(source.Width, source.Height);
            for (int x = 0; x < source.Width; x++)
            {
                for (int y = 0; y < source.Height; y++)
                {
                    Color pixel = source.GetPixel(x, y);
                    bitmap.SetPixel(x, y, pixel.ToArgb() == toReplace.ToArgb() ? replacement : pixel);
                }
            }
            return bitmap;
        }

        public static Size MeasureString(string text)
        {
            return MeasureString(text, DefaultFont);
        }

        /// <summary>
        /// Sums glyph widths for a single line; height starts at 8. For glyphs 5 and 4 wide, the
        /// plain font gives 5 + 1 + 4 = 10 by 8, the shadow font gives 6 + 5 = 11 by 9, and
        /// doubling turns these into 20 by 16 and 22 by 18.
        /// </summary>
        public static Size MeasureString(string text, PngFont font)
        {
            int width = 0;
            int height = 8;
            int charidx = 0;
            int charw = 0;

            // Null or empty text, or a null font, yields a width of 0 and a height of 8.
            if (string.IsNullOrEmpty(text) || font == null) return new Size(width, height);

            foreach (char c in text)
            {
                if (c >= CharacterValues.Length)
                    continue;
                charidx = CharacterValues[c];
                if (charidx >= 256)
                    continue;
                charw = CharacterWidth[charidx];
                if (charw == 0)
                    continue;
                // The gap is added only between glyphs, and never for shadow fonts, whose extra
                // pixel per glyph takes its place.
                if (width > 0 && !font.Shadow)
                    width += CHARACTERSPACE;
                width += charw;
                if (font.Bold)
                    width += 1;
                if (font.Shadow)
                    width += 1;
            }

            if (font.Shadow)
                height += 1;

            if (font.DoubleSize)
            {
                width *= 2;
                height *= 2;
            }
            
            return new Size(width, height);
        }

        /// <summary>
        /// Greedy word wrap over words split on spaces, with runs of spaces collapsed. The width
        /// returned is always maxWidth; the height counts lines as lineCount times the space height
        /// plus the gaps between lines, for example three plain-font lines give 3 * 8 + 2 * 3 = 30.
        /// </summary>
        public static Size MeasureString(string text, int maxWidth, PngFont font)
        {
            string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            int startPoint = 0, startpointY = 0;
            int x = startPoint;
            int y = startpointY;

            Size wordSize;
            Size spaceSize = MeasureString(" ", font);

            int lineCount = 1;
            int lineSpace = font.DoubleSize ? 6 : 3;

            foreach (string word in words)
            {
                wordSize = MeasureString(word, font);
                // A word that would pass maxWidth from the current pen position starts a new line,
                // but it is still placed there even if it is wider than maxWidth by itself.
                if (maxWidth < wordSize.Width + x)
                {
                    x = startPoint;
                    y += spaceSize.Height + lineSpace;
                    lineCount++;
                }
                x += wordSize.Width;
                // After a word, the space is added only while the pen is still within maxWidth;
                // otherwise the next word starts a new line.
                if (x <= maxWidth)
                    x += spaceSize.Width;
                else
                {
                    x = startPoint;
                    y += spaceSize.Height + lineSpace;
                    lineCount++;
                }
            }
            return new Size(maxWidth, (lineCount * spaceSize.Height) + ((lineCount - 1) * lineSpace));
        }

        /// <summary>
        /// Draws one line with its top-left at (x, y). Glyphs are stretched by DrawImage, so
        /// doubling scales the 8-pixel glyphs to 16 pixels high.
        /// </summary>
        public static void DrawString(Graphics g, string text, int x, int y, PngFont font)
        {
            if (string.IsNullOrEmpty(text)) return;
            
            // Nearest-neighbor scaling keeps doubled glyphs as sharp pixel blocks; the previous
            // mode is restored at the end.
            InterpolationMode oldInterpolationMode = g.InterpolationMode;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;

            int move = 0;
            int charidx = 0;
            int charw = 0;
            int height = 8;
            Bitmap charc;
            Bitmap charcshadow = null;
            if(font.DoubleSize)
                height *= 2;

            // Both cache arrays are made sure to exist before they are looked up, so the indexer
            // below cannot miss, even when the font has no shadow.
            CheckColor(font.Color);
            CheckColor(font.ShadowColor);
            Bitmap[] glyphs = CharacterColors[font.Color];
            Bitmap[] shadowGlyphs = CharacterColors[font.ShadowColor];

            foreach (char c in text)
            {
                if (c >= CharacterValues.Length)
                    continue;
                charidx = CharacterValues[c];
                if (charidx >= 256)
                    continue;
                charw = CharacterWidth[charidx];
                if (font.DoubleSize)
                    charw *= 2;
                if (charw == 0)
                    continue;

                // Recolors this glyph into the cache on first use for the color.
                CheckColor(glyphs, c, font.Color);
                if (font.Shadow) CheckColor(shadowGlyphs, c, font.ShadowColor);
                charc = glyphs[charidx];
                if (font.Shadow) charcshadow = shadowGlyphs[charidx];
                // The spacing before every glyph but the first doubles with DoubleSize: the plain
                // gap and the bold pixel each become 2.
                if (move > 0)
                {
                    if (!font.Shadow){
                        move += CHARACTERSPACE;
                        if (font.DoubleSize)
                            move += CHARACTERSPACE;
                    }
                    if (font.Bold){
                        move += 1;
                        if (font.DoubleSize)
                            move += 1;
                    }
                }
                // The shadow is drawn first, offset right and down by 1 (2 when doubled), so the
                // main glyph is painted over it.
                if (font.Shadow){
                    int i = x + move + 1;
                    if (font.DoubleSize)
                        i += 1;
                    int j = y + 1;
                    if (font.DoubleSize)
                        j += 1;
                    // When doubled, the destination is one pixel wider and taller than twice the
                    // glyph.
                    g.DrawImage(charcshadow, i, j, charw + (font.DoubleSize ? 1 : 0), height + (font.DoubleSize ? 1 : 0));
                    if (font.Bold)
                        g.DrawImage(charcshadow, i + 1, j, charw + (font.DoubleSize ? 1 : 0), height + (font.DoubleSize ? 1 : 0));
                }
                g.DrawImage(charc, x + move, y, charw + (font.DoubleSize ? 1 : 0), height + (font.DoubleSize ? 1 : 0));
                // Bold draws the same glyph again one pixel to the right.
                if (font.Bold)
                    g.DrawImage(charc, x + move + 1, y, charw + (font.DoubleSize ? 1 : 0), height + (font.DoubleSize ? 1 : 0));
                // Shadow fonts advance an extra 1 (2 when doubled) after each glyph to leave room
                // for the offset shadow.
                move += charw;
                if (font.Shadow){
                    move += 1;
                    if (font.DoubleSize)
                        move += 1;
                }
            }

            g.InterpolationMode = oldInterpolationMode;
        }

        /// <summary>
        /// Draws words with the same wrapping rules and line spacing as the measuring overload,
        /// relative to (x, y), and returns the same size it computes.
        /// </summary>
        public static Size DrawString(Graphics g, string text, int x, int y, int maxWidth, PngFont font)
        {
            string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            int wx = x;
            int wy = y;

            Size wordSize;
            Size spaceSize = MeasureString(" ", font);

            int lineCount = 1;
            int lineSpace = font.DoubleSize ? 6 : 3;

            foreach (string word in words){
                wordSize = MeasureString(word, font);
                if (maxWidth < wordSize.Width + wx - x){
                    wx = x;
                    wy += spaceSize.Height + lineSpace;
                    lineCount++;
                }
                PngFont.DrawString(g, word, wx, wy, font);
                wx += wordSize.Width;
                // wx includes the start x, so it is taken off before comparing with maxWidth.
                if (wx - x <= maxWidth)
                    wx += spaceSize.Width;
                else{
                    wx = x;
                    wy += spaceSize.Height + lineSpace;
                    lineCount++;
                }
            }
            return new Size(maxWidth, (lineCount * spaceSize.Height) + ((lineCount - 1) * lineSpace));
        }

        /// <summary>
        /// Adds an empty 256-slot array for a color not yet cached; keys use Color equality, so a
        /// named color and an unnamed one with the same ARGB get separate entries.
        /// </summary>
        private static void CheckColor(Color color)
        {
            if (!CharacterColors.ContainsKey(color))
            {
                CharacterColors.Add(color, new Bitmap[256]);
            }
        }

        /// <summary>
        /// Fills one cache slot: white shares the source glyph bitmap, while other colors get a
        /// recolored copy with white pixels replaced.
        /// </summary>
        private static void CheckColor(Bitmap[] characters, char character, Color color)
        {
            int charidx = CharacterValues[character];
            if (characters[charidx] == null)
            {
                if (color == Color.White)
                    characters[charidx] = Characters[charidx];
                else
                    characters[charidx] = ReplaceColor(Characters[charidx], Color.White, color);
            }
        }

        /// <summary>
        /// Text defaults to white and shadow to black; bold is off.
        /// </summary>
        public PngFont(bool shadow, bool doubleSize)
        {
            Shadow = shadow;
            DoubleSize = doubleSize;
            Color = Color.White;
            ShadowColor = Color.Black;
        }

        public PngFont(bool shadow, bool doubleSize, Color color)
        {
            Shadow = shadow;
            DoubleSize = doubleSize;
            Color = color;
            ShadowColor = Color.Black;
        }

        /// <summary>
        /// Always enables the shadow.
        /// </summary>
        public PngFont(bool doubleSize, Color color, Color shadowColor)
        {
            Shadow = true;
            DoubleSize = doubleSize;
            Color = color;
            ShadowColor = shadowColor;
        }
    }
}
