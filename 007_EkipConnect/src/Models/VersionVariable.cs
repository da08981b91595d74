using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// A software version: one register gives major (high byte) and minor (low byte), as "2.5";
    /// more registers give one part each, as "2.5.3".
    /// </summary>
    public class VersionVariable : Variable
    {
        protected override string registers2Display()
        {
            if (MapItem.Length == 1)
                return $"{Registers[0].HiByte()}.{Registers[0].LowByte()}";
            return string.Join(".", Registers.Select(x => (ushort)x));
        }

        protected override void display2Registers(string display)
        {
            var parts = display.Trim().Split('.');
            if (MapItem.Length == 1)
            {
                if (parts.Length == 2 && byte.TryParse(parts[0], out var major) && byte.TryParse(parts[1], out var minor))
                    Registers[0] = WordHelper.ToWord(minor, major);
                return;
            }

            if (parts.Length != MapItem.Length || !parts.All(x => ushort.TryParse(x, out _)))
                return;
            for (var i = 0; i < parts.Length; i++)
                Registers[i] = (short)ushort.Parse(parts[i]);
        }
    }
}
