/*
 * Converts registers to and from hex text; masked items of up to two registers go through
 * MapItem.Value, all others register by register.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// The registers as "0x" and four hex digits per register, most significant first.
    /// </summary>
    public class HexVariable : Variable
    {
        public bool IsBitfield { get; set; }

        public List<string> BitDescriptions { get; } = new List<string>();

        /// <summary>
        /// Reversing little-endian registers keeps the most significant word first in the text.
        /// </summary>
        private IEnumerable<short> words => MapItem.LittleEndian ? Enumerable.Reverse(Registers) : Registers;

        protected override string registers2Display()
        {
            if (MapItem.IsMasked && MapItem.Length <= 2)
                return "0x" + MapItem.Value.ToString("X" + (MapItem.Length * 4));
            return "0x" + string.Concat(words.Select(x => ((ushort)x).ToString("X4")));
        }

        protected override void display2Registers(string display)
        {
            var hex = display.Trim();
            if (hex.StartsWith("0x") || hex.StartsWith("0X"))
                hex = hex.Substring(2);
            // Empty, over-long or non-hex text leaves the registers unchanged.
            if (hex.Length == 0 || hex.Length > MapItem.Length * 4 || !hex.All(Uri.IsHexDigit))
                return;

            if (MapItem.IsMasked && MapItem.Length <= 2)
            {
                MapItem.Value = int.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                return;
            }

            // Short text is zero-padded on the left: "1A" over two registers becomes "0000001A",
            // whose first word goes to Registers[0], or to Registers[1] when little-endian.
            hex = hex.PadLeft(MapItem.Length * 4, '0');
            for (var i = 0; i < MapItem.Length; i++)
            {
                var word = (short)ushort.Parse(hex.Substring(i * 4, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                Registers[MapItem.LittleEndian ? MapItem.Length - 1 - i : i] = word;
            }
        }
    }
}
