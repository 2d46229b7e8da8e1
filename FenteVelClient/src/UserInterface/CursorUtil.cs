using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Makes mouse cursors from bitmaps.
    /// </summary>
    public static class CursorUtil
    {
        /// <summary>
        /// Writes the bitmap as a 32-bit .cur image with the given hotspot and loads the cursor
        /// from it, which works without the Windows icon functions.
        /// </summary>
        public static Cursor CreateCursor(Bitmap bmp, int xHotSpot, int yHotSpot)
        {
            int width = bmp.Width, height = bmp.Height;
            // Mask rows are one bit per pixel, padded to whole 32-bit words.
            int maskStride = ((width + 31) / 32) * 4;
            int imageSize = 40 + width * height * 4 + maskStride * height;

            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);

            // Header: reserved, type 2 (cursor), one image.
            writer.Write((short)0);
            writer.Write((short)2);
            writer.Write((short)1);
            // Directory entry; a size of 256 is written as 0.
            writer.Write((byte)(width & 0xFF));
            writer.Write((byte)(height & 0xFF));
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((short)xHotSpot);
            writer.Write((short)yHotSpot);
            writer.Write(imageSize);
            writer.Write(22);
            // Bitmap header; the height counts the colour rows and the mask rows.
            writer.Write(40);
            writer.Write(width);
            writer.Write(height * 2);
            writer.Write((short)1);
            writer.Write((short)32);
            writer.Write(0);
            writer.Write(width * height * 4 + maskStride * height);
            writer.Write(0);
            writer.Write(0);
            writer.Write(0);
            writer.Write(0);

            // Colour rows, bottom-up, as BGRA.
            for (int y = height - 1; y >= 0; y--)
                for (int x = 0; x < width; x++)
                {
                    Color color = bmp.GetPixel(x, y);
                    writer.Write(color.B);
                    writer.Write(color.G);
                    writer.Write(color.R);
                    writer.Write(color.A);
                }

            // Mask rows, bottom-up; a set bit marks a transparent pixel.
            for (int y = height - 1; y >= 0; y--)
            {
                byte[] row = new byte[maskStride];
                for (int x = 0; x < width; x++)
                    if (bmp.GetPixel(x, y).A < 128)
                        row[x / 8] |= (byte)(0x80 >> (x % 8));
                writer.Write(row);
            }

            writer.Flush();
            stream.Position = 0;
            return new Cursor(stream);
        }
    }
}
