/*
 * Image helpers built on System.Drawing. CreateThumbnail either fits the image inside a target
 * size using ResizeImage alone, or fills the target by ResizeImage followed by a centred
 * CropImage. SaveImage writes JPEG at quality 50, and OrientationToFlipType turns an orientation
 * number into a rotate and flip setting. Resize and crop each return a new Bitmap and only read
 * the source image.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace FenteVel.Client
{
    public class ImageUtil
    {
        /// <summary>
        /// Generate a thumbnail, crop means keep ratio and fill the target exactly.
        /// </summary>
        /// <param name="image"></param>
        /// <param name="size"></param>
        /// <param name="crop"></param>
        /// <returns></returns>
        public static Image CreateThumbnail(Image image, Size size, bool crop)
        {
            Image result = null;
            if (crop)
            {
                double rate = 1;

                // The larger of the width and height scale factors is used, so the scaled image
                // covers the target in both directions and the excess is cropped. Example: 400x200
                // into 100x100 gives 0.25 against 0.5, so the else branch scales by 0.5 to 200x100
                // and crops 100x100 starting at (50, 0).
                if ((double)size.Width / (double)image.Width > (double)size.Height / (double)image.Height)
                {
                    rate = (double)size.Width / (double)image.Width;
                    
                    int tempWidth = (int)(image.Width * rate);
                    int tempHeight = (int)(image.Height * rate);
                    
                    result = ResizeImage(image, new Size(tempWidth, tempHeight));
                    // The rectangle is centred: half of the overflow is skipped on each axis, and
                    // on the axis that already fits exactly the offset is zero.
                    Rectangle rectangle = new Rectangle((tempWidth - size.Width) / 2, (tempHeight - size.Height) / 2, size.Width, size.Height);
                    result = CropImage(result, rectangle);
                }
                else
                {
                    rate = (double)size.Height/ (double)image.Height;
                    
                    int tempWidth = (int)(image.Width *rate);
 					int tempHeight= (int)(image.Height *rate);
     
                    result = ResizeImage(image, new Size(tempWidth, tempHeight));
                    Rectangle rectangle = new Rectangle((tempWidth - size.Width) / 2, (tempHeight - size.Height) / 2, size.Width, size.Height);
                    result = CropImage(result, rectangle);
                }
            }
            else
            {
                // Without crop, the image only fits inside size and keeps its ratio, so one side
                // can come out smaller. For example, 400x200 into 100x100 yields 100x50.
                result = ResizeImage(image, size);
            }

            return result;

        }
        
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            //Get the image current width
            if (imgToResize == null)
                return null;
            int sourceWidth = imgToResize.Width;
            //Get the image current height
            int sourceHeight = imgToResize.Height;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            //Calulate  width with new desired size
            nPercentW = ((float)size.Width / (float)sourceWidth);
            //Calculate height with new desired size
            nPercentH = ((float)size.Height / (float)sourceHeight);
            // The smaller factor keeps the whole image inside size. Example: 400x100 into 100x100
            // gives 0.25 against 1, so 0.25 is used and the result is 100x25.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;
            //New Width
            int destWidth = (int)(sourceWidth * nPercent);
            //New Height
            int destHeight = (int)(sourceHeight * nPercent);
            // The bitmap takes the scaled size, not the requested size, so the result carries no
            // padding.
            Bitmap tempBitmap = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(tempBitmap);
            // Interpolation method used when enlarging or shriking the image
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Draw image with new width and height
            if (nPercentH < nPercentW)
                g.DrawImage(imgToResize, (size.Width - destWidth) / 2, 0, destWidth, destHeight);
            else
                g.DrawImage(imgToResize, 0, (size.Height - destHeight) / 2, destWidth, destHeight);
            // This draw places the scaled image at the origin at destWidth by destHeight, filling
            // the whole bitmap.
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            g.Dispose();
            return tempBitmap;
        }
        
        public static Image CropImage(Image imgToCrop, Rectangle rectangle)
        {
            if (imgToCrop == null)
                return null;
            Bitmap bitmap = new Bitmap(rectangle.Size.Width, rectangle.Size.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Drawing the source shifted by the rectangle's negative offset puts the rectangle's
            // top-left corner at the bitmap origin. Any part of the rectangle outside the source
            // stays transparent.
            graphics.DrawImage(imgToCrop, -rectangle.X, -rectangle.Y, imgToCrop.Width, imgToCrop.Height);
            graphics.Dispose();
            return bitmap;
        }
        
        public static void SaveImage(Image imgToSave, string fullFilename)
        {
            if (imgToSave == null)
                return;

            ImageCodecInfo jpgInfo = null;
            // The JPEG codec is found by matching its format GUID. If none matches, nothing is
            // written and no error is raised.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo info in codecs)
            {
                if (info.FormatID == ImageFormat.Jpeg.Guid)//文件格式
                {
                    jpgInfo = info;
                }
            }

            if (jpgInfo == null)
                return;

            EncoderParameters encParams = new EncoderParameters(1); //设置保存参数
         
            // Quality takes a long from 0 to 100, and 50 trades detail for a smaller file.
            encParams.Param[0] = new EncoderParameter(Encoder.Quality, 50L);
            imgToSave.Save(fullFilename, jpgInfo, encParams);
    
        }

        /// <summary>
        /// Convert orientation to flip type.
        /// </summary>
        /// <param name="orientation"></param>
        /// <returns></returns>
        public static RotateFlipType OrientationToFlipType(int orientation)
        {
            // Values 1 to 8 each map to one rotate and flip setting. Both 1 and any value outside
            // that range give no rotation and no flip.
            switch (orientation)
            {
                case 1:
                default:
                    return RotateFlipType.RotateNoneFlipNone;
                case 2:
                    return RotateFlipType.RotateNoneFlipX;
                case 3:
                    return RotateFlipType.Rotate180FlipNone;
                case 4:
                    return RotateFlipType.Rotate180FlipX;
                case 5:
                    return RotateFlipType.Rotate90FlipX;
                case 6:
                    return RotateFlipType.Rotate90FlipNone;
                case 7:
                    return RotateFlipType.Rotate270FlipX;
                case 8:
                    return RotateFlipType.Rotate270FlipNone;
            }
        }
    }
}
