using System.Drawing;
using System.Windows.Forms;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Image lists shared by every list view; images are added by key when first needed.
    /// </summary>
    public static class ImageLists
    {
        public static ImageList ImageListx16 = CreateImageList(16);
        public static ImageList ImageListx32 = CreateImageList(32);

        private static ImageList CreateImageList(int size)
        {
            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(size, size);
            return imageList;
        }
    }
}
