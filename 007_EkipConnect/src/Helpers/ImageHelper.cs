/*
 * Loads images embedded in the resources assembly, in bitmap, SVG and SVG-bitmap form, and creates
 * avatar-style tiles. A tile is a tinted rounded square showing one or two initials of a text,
 * with a shade picked from the text's hash. A missing name, assembly or resource gives null rather
 * than an exception, apart from the failures of the calls themselves.
 */
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace EkipConnect.Helpers
{
    public static class ImageHelper
    {

      
        public static Image GetImageFromResources(string name)
        {
            if (name == null)
                return null;

            var resource = Assembly.Load("EkipConnect.Resources");
            if (resource == null)
                return null;
            var names = resource.GetManifestResourceNames();
            // Resource names are the images namespace plus the given name. For example,
            // "Classic.RoundedSquare-32.png" resolves to
            // "EkipConnect.Resources.Images.Classic.RoundedSquare-32.png".
            var stream = resource.GetManifestResourceStream("EkipConnect.Resources.Images." + name);
            if (stream == null)
                return null;
            return Image.FromStream(stream);

        }

        public static SvgImage GetSvgImageFromResources(string name)
        {
            if (name == null)
                return null;

            var resource = Assembly.Load("EkipConnect.Resources");
            if (resource == null)
                return null;

            var stream = resource.GetManifestResourceStream("EkipConnect.Resources.Images." + name);
            if (stream == null)
                return null;
            return SvgImage.FromStream(stream);

        }

        public static SvgBitmap GetSvgBitmapFromResources(string name)
        {
            if (name == null)
                return null;

            var resource = Assembly.Load("EkipConnect.Resources");
            if (resource == null)
                return null;

            var stream = resource.GetManifestResourceStream("EkipConnect.Resources.Images." + name);
            if (stream == null)
                return null;
            return SvgBitmap.FromStream(stream);

        }

        public static Image GetColoredRectangle(Color baseColor, string text)
        {
            text = text ?? string.Empty;
            text = text.Trim();

            int numShadesMax = 128;
            // The remainder is 0 to 127, so the shift ranges from -64 to 63 around the base
            // colour. The same text therefore gives the same shade within a process.
            int numShades = Math.Abs(text.GetHashCode()) % numShadesMax - numShadesMax / 2;
            Color currentColor = DrawingHelper.GetColorShade(baseColor, numShadesMax, numShades);

            string[] splittedText = text.Split(new String[] { " ", @"\" }, StringSplitOptions.RemoveEmptyEntries);
            string first1Char = splittedText.Length > 1 ? splittedText[0].Substring(0, 1).ToUpper() + splittedText[1].Substring(0, 1).ToUpper() : text.Substring(0, Math.Min(1, text.Length)).ToUpper();
            Image image = ImageColorizer.GetColoredImage(GetImageFromResources("Classic.RoundedSquare-32.png"), currentColor);

            using (var font = new Font("Helvetica Neue eText Pro Medium", 12, FontStyle.Regular, GraphicsUnit.Pixel))
                DrawingHelper.DrawStringInCenter(image, first1Char, font, Color.White);
            return image;
        }

        public static Image FromByteArray(byte[] ba)
        {
            // The stream is left open on purpose, because GDI+ needs the source stream for the
            // whole lifetime of the image.
            var ms = new MemoryStream(ba);
            return Image.FromStream(ms);
        }

    }
}
