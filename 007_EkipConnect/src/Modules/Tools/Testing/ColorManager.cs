/*
 * Maps signal names to fixed display colours, returning the current theme colour for any name
 * outside the palette.
 */
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class ColorManager
    {
        /// <summary>
        /// Keys match case-sensitively; IA, IA2, IB, IB2 and V reuse the colours of IL1, IL2, IL3,
        /// INe and V2.
        /// </summary>
        private readonly Dictionary<string, System.Drawing.Color> _palette = new Dictionary<string, System.Drawing.Color>
        {
            {"IL1", Color.FromArgb(255, 126, 211, 33)},
            {"IL2", Color.FromArgb(255, 140, 0, 0)},
            {"IL3", Color.FromArgb(255, 0, 150, 224)},
            {"INe", Color.FromArgb(255, 199, 199, 205)},
            {"IGext", Color.FromArgb(255, 129, 123, 25)},
            {"V1", Color.FromArgb(255, 128, 188, 217)},
            {"V2", Color.FromArgb(255, 246, 166, 35)},
            {"V3", Color.FromArgb(255, 0, 195, 134)},
            {"IA", System.Drawing.Color.FromArgb(255, 126, 211, 33)},
            {"IA2", System.Drawing.Color.FromArgb(255, 140, 0, 0)},
            {"IB", System.Drawing.Color.FromArgb(255, 0, 150, 224)},
            {"IB2", System.Drawing.Color.FromArgb(255, 199, 199, 205)},
            {"V", System.Drawing.Color.FromArgb(255, 246, 166, 35)},

        };

        public Color GetColorByName(string name)
        {
            // A null name makes ContainsKey throw ArgumentNullException, while a near miss such as
            // "il1" gets the theme colour.
            if (!_palette.ContainsKey(name))
            {
                return ThemeManager.Theme.Color;
            }

            return _palette[name];
        }
    }
}
