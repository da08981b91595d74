/*
 * Formats a color as a #RRGGBB string and mixes two colors channel by channel into an opaque
 * result; alpha is ignored both ways.
 */
using System;
using System.Drawing;

namespace EkipConnect.Helpers
{
    public static class ColorHelper
    {
        public static String HexConverter(Color c)
        {
            return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        public static Color Blend(this Color color, Color backColor, double amount)
        {
            // amount is backColor's share: with 0.25, R 200 over R 100 gives 200*0.75+100*0.25 =
            // 175; amount outside 0 to 1 can leave byte range.
            byte r = (byte)(color.R * (1 - amount) + backColor.R * amount);
            byte g = (byte)(color.G * (1 - amount) + backColor.G * amount);
            byte b = (byte)(color.B * (1 - amount) + backColor.B * amount);
            return Color.FromArgb(r, g, b);
        }
    }
}
