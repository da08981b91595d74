/*
 * Reads color lists from DevExpress palettes through one shared ChartControl that is only used for
 * lookup, and picks random colors from the default palette.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraCharts;
using System;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public static class ColorManager
    {
        static ChartControl chart = new ChartControl();
        static string _defaultPalette = "Default";
        static Random r = new Random(DateTime.Now.Millisecond);
        public static List<Color> GetPalettesByName(string paletteName, int bound)
        {
            List<Color> colors = new List<Color>();
            // The palette name stays set on the shared chart after this call, and each later call
            // overwrites it.
            chart.PaletteName = paletteName;
            foreach (PaletteEntry entry in chart.GetPaletteEntries(bound))
                colors.Add(entry.Color);
            return colors;
        }

        public static string[] GetPaletteNames()
        {
            return chart.GetPaletteNames();
        }
        public static Color GetRandomDefaultColor()
        {
            int colorCount = 20;
            // Next has an exclusive upper bound, so the index is 0 to 19, always one of the 20
            // entries requested.
            return GetPalettesByName(_defaultPalette, colorCount)[r.Next(0, colorCount)];
        }
    }
}
