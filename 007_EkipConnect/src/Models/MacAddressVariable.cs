/*
 * Converts between three registers and MAC address text: each register gives its high then low
 * byte as two uppercase hex digits, and the bytes are joined by colons.
 */
using System.Globalization;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// Six bytes in three registers, high byte first, shown as "AA:BB:CC:DD:EE:FF".
    /// </summary>
    public class MacAddressVariable : Variable
    {
        public MacAddressVariable()
        {
            MapItem = new MapItem(this, 3);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
        }

        protected override string registers2Display()
        {
            return string.Join(":", Registers.SelectMany(x => new[] { x.HiByte(), x.LowByte() }).Select(x => x.ToString("X2")));
        }

        protected override void display2Registers(string display)
        {
            var parts = display.Trim().Split(':', '-');
            // Parts may be split by colons or hyphens; anything but exactly six hex bytes, such as
            // "00:1A:2B", returns with the registers unchanged.
            if (parts.Length != 6 || !parts.All(x => byte.TryParse(x, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _)))
                return;
            var bytes = parts.Select(x => byte.Parse(x, NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
            // Register i is built from parts 2i and 2i+1.
            for (var i = 0; i < 3; i++)
                Registers[i] = WordHelper.ToWord(bytes[2 * i + 1], bytes[2 * i]);
        }
    }
}
