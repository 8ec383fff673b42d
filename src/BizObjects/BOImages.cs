/*
 * Rescales an image read from a stream and returns it re-encoded as JPEG bytes. The first overload
 * fits the image inside a width-by-height box and keeps its aspect ratio; the second scales to a
 * given width only. Both draw the source onto a new bitmap with high-quality bicubic interpolation
 * and dispose the source image, the bitmap and the graphics object once done.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Veldabex.BizObjects
{
    public class BOImages
    {
        public static byte[] ScaleImageToRightSize(Stream str, int width, int height)
        {
            using Image oOriginalImage = Image.FromStream(str);
            int iNewWidth = oOriginalImage.Width;
            int iNewHeight = oOriginalImage.Height;
            float fScalingFactor = 0;
            float fPossibleScalingFactor1 = 0;
            float fPossibleScalingFactor2 = 0;
            fPossibleScalingFactor1 = (float)width / (float)oOriginalImage.Width;
            fPossibleScalingFactor2 = (float)height / (float)oOriginalImage.Height;
            // The smaller factor is used so that both sides fit the box: a 400x200 image into
            // 100x100 gives factors 0.25 and 0.5, so 0.25 and a 100x50 result; factors above 1
            // enlarge the image.
            if (fPossibleScalingFactor2 < fPossibleScalingFactor1)
            {
                fScalingFactor = fPossibleScalingFactor2;
            }
            else
            {
                fScalingFactor = fPossibleScalingFactor1;
            }
            // The casts truncate; a side that a very small factor rounds down to zero is kept at one
            // pixel, as Bitmap rejects a zero size.
            iNewWidth = Math.Max(1, (int)(oOriginalImage.Width * fScalingFactor));
            iNewHeight = Math.Max(1, (int)(oOriginalImage.Height * fScalingFactor));
            using Bitmap oNewImage = new Bitmap(iNewWidth, iNewHeight);
            using (Graphics oGraphicsHandle = Graphics.FromImage(oNewImage))
            {
                oGraphicsHandle.InterpolationMode = InterpolationMode.HighQualityBicubic;
                oGraphicsHandle.DrawImage(oOriginalImage, 0, 0, iNewWidth, iNewHeight);
            }
            // The stream receives the encoded JPEG, and ToArray copies its contents into the
            // returned array.
            MemoryStream oMemoryStream = new MemoryStream();
            oNewImage.Save(oMemoryStream, ImageFormat.Jpeg);

            return oMemoryStream.ToArray();
        }


        public static byte[] ScaleImageToRightSize(Stream str, int width)
        {
            using Image oOriginalImage = Image.FromStream(str);
            int iNewWidth = oOriginalImage.Width;
           
            int iNewHeight = oOriginalImage.Height;
         
            // The height follows the width's factor, so a 400x200 image at width 100 gives factor
            // 0.25 and a 100x50 result.
            float fScalingFactor = (float)width / (float)oOriginalImage.Width;
         
            iNewWidth = (int)(oOriginalImage.Width * fScalingFactor);
            iNewHeight = Math.Max(1, (int)(iNewHeight * fScalingFactor));

            using Bitmap oNewImage = new Bitmap(iNewWidth, iNewHeight);
            using (Graphics oGraphicsHandle = Graphics.FromImage(oNewImage))
            {
                oGraphicsHandle.InterpolationMode = InterpolationMode.HighQualityBicubic;
                oGraphicsHandle.DrawImage(oOriginalImage, 0, 0, iNewWidth, iNewHeight);
            }
            MemoryStream oMemoryStream = new MemoryStream();
            oNewImage.Save(oMemoryStream, ImageFormat.Jpeg);

            return oMemoryStream.ToArray();
        }

    }
}
