/*
 * Makes resized bitmap copies of images and encodes images as PNG bytes in memory; the two methods
 * work independently.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace BLL
{
    /// <summary>Logo images for the reports: resized copies and their bytes.</summary>
    public static partial class ImageEditor
    {
        public static Image getResizeImage(Image toImage, int tnWidth, int tnHeight)
        {
            // Width and height are used as given, so the aspect ratio is not kept: a 400x200 image
            // asked for at 100x100 comes out squashed.
            return new Bitmap(toImage, new Size(tnWidth, tnHeight));
        }

        public static byte[] imageToByteArray(Image toImage)
        {
            using (MemoryStream loStream = new MemoryStream())
            {
                toImage.Save(loStream, ImageFormat.Png);
                return loStream.ToArray();
            }
        }
    }
}
