/*
 * GDI+ utilities for building and adjusting images. They draw centred text on a new or existing
 * image, derive lighter or darker shades of a colour, and scale bitmaps to fit width and height
 * limits. Each method creates and disposes its own Graphics and brushes, while the images it
 * returns belong to the caller. CreateColoredRectangle and DrawStringInCenter share the same
 * centring arithmetic. GetColorShade passes black or white and a fraction to ColorHelper.Blend.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace EkipConnect.Helpers
{
    public static class DrawingHelper
    {
        public static Image CreateColoredRectangle(Size size, Color fillColor, string text, Font font, Color textColor)
        {
            var bmp = new Bitmap(size.Width, size.Height);
            using (Graphics gfx = Graphics.FromImage(bmp))
            using (var fillBrush = new SolidBrush(fillColor))
            using (var textBrush = new SolidBrush(textColor))
            {
                gfx.FillRectangle(fillBrush, new Rectangle(new Point(0, 0), size));
                SizeF textSize = gfx.MeasureString(text, font);
                PointF locationToDraw = new PointF();
                // Centring uses the measured text size. Text larger than the area gives a negative
                // offset, so it is clipped evenly on both sides.
                locationToDraw.X = (size.Width - textSize.Width) / 2;
                locationToDraw.Y = (size.Height - textSize.Height) / 2;
                gfx.DrawString(text, font, textBrush, locationToDraw);
            }
            return bmp;
        }

        public static void DrawStringInCenter(Image image, string text, Font font, Color textColor)
        {
            using (Graphics gfx = Graphics.FromImage(image))
            using (var textBrush = new SolidBrush(textColor))
            {
                SizeF textSize = gfx.MeasureString(text, font);
                PointF locationToDraw = new PointF();
                locationToDraw.X = (image.Width - textSize.Width) / 2;
                locationToDraw.Y = (image.Height - textSize.Height) / 2;
                gfx.DrawString(text, font, textBrush, locationToDraw);
            }
        }

        public static Color GetColorShade(Color color, int shadeCount, int shadeIndex)
        {
            // The fraction is the distance from the base colour. With shadeCount 4, shadeIndex -1
            // gives 0.25 towards black and shadeIndex 2 gives 0.5 towards white.
            var d = Math.Abs((double)shadeIndex / (double)shadeCount);
            if (shadeIndex < 0)
                return ColorHelper.Blend(color, Color.Black, d);
            return ColorHelper.Blend(color, Color.White, d);
        }

        public static Bitmap ResizeImage(Image originalBitmap, int newWidth, int maxHeight, bool onlyResizeIfWider)
        {
            // With onlyResizeIfWider, an image already narrower than newWidth keeps its width, so
            // it is not widened; the height limit below can still shrink it.
            if (onlyResizeIfWider)
                if (originalBitmap.Width <= newWidth)
                    newWidth = originalBitmap.Width;

            // Height follows the aspect ratio in integer math, multiplying before dividing. An
            // 800x600 image at width 400 gives 300. If maxHeight is 200, width becomes 800*200/600
            // = 266 and height becomes 200.
            var newHeight = originalBitmap.Height * newWidth / originalBitmap.Width;
            if (newHeight > maxHeight)
            {
                newWidth = originalBitmap.Width * maxHeight / originalBitmap.Height;
                newHeight = maxHeight;
            }

            Bitmap bitmap = new Bitmap(originalBitmap, new Size(newWidth, newHeight));
            bitmap.SetResolution(72, 72);
            return bitmap;
        }

        public static Image Interpolate(Image srcImage, Size size)
        {
            size = new Size(size.Width, size.Height);

            float ratioX = (float)size.Width / (float)srcImage.Width;
            float ratioY = (float)size.Height / (float)srcImage.Height;
            // The smaller ratio keeps the aspect ratio and fits inside size. A 400x200 source into
            // 100x100 gives ratio 0.25 and a 100x50 bitmap, not one of the requested size.
            float ratio = Math.Min(ratioX, ratioY);

            Rectangle destRect = new Rectangle(0, 0, (int)(srcImage.Width * ratio), (int)(srcImage.Height * ratio));
            var bmp = new Bitmap(destRect.Width, destRect.Height);

            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(srcImage, destRect);
            }

            return bmp;
        }
    }
}
