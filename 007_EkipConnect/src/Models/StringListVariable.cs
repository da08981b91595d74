using System.Linq;
using System.Text;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// Text of two ASCII characters per register, the first in the high byte unless
    /// InWordEndianess is little endian. Trailing NUL characters and spaces are not shown;
    /// a text longer than the registers hold is cut to what they hold.
    /// </summary>
    public class StringListVariable : ListVariable
    {
        public StringListVariable()
        {
            ListSeparator = string.Empty;
            InWordEndianess = EndianessType.BigEndian;
        }

        public EndianessType InWordEndianess { get; set; }

        private bool littleInWord => InWordEndianess == EndianessType.LittleEndian;

        protected override string registers2Display()
        {
            var parts = Registers.Select(x =>
            {
                var first = littleInWord ? x.LowByte() : x.HiByte();
                var second = littleInWord ? x.HiByte() : x.LowByte();
                return Encoding.ASCII.GetString(new[] { first, second }).TrimEnd('\0');
            });
            return string.Join(ListSeparator ?? string.Empty, parts).TrimEnd('\0', ' ');
        }

        protected override void display2Registers(string display)
        {
            if (!string.IsNullOrEmpty(ListSeparator))
                display = display.Replace(ListSeparator, string.Empty);
            var bytes = Encoding.ASCII.GetBytes(display);
            for (var i = 0; i < Registers.Length; i++)
            {
                var first = 2 * i < bytes.Length ? bytes[2 * i] : (byte)0;
                var second = 2 * i + 1 < bytes.Length ? bytes[2 * i + 1] : (byte)0;
                Registers[i] = littleInWord ? WordHelper.ToWord(first, second) : WordHelper.ToWord(second, first);
            }
        }
    }
}
