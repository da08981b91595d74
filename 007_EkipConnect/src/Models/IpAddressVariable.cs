using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// An IPv4 address in two registers. The four bytes of the registers are numbered 0 to 3 in
    /// order (high byte of the first register first); ByteSequence lists which of them gives each
    /// part of the address, "0123" unless the descriptor names another order such as "3210".
    /// </summary>
    public class IpAddressVariable : Variable
    {
        public IpAddressVariable()
        {
            MapItem = new MapItem(this, 2);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
            ByteSequence = "0123";
        }

        public string ByteSequence { get; set; }

        private int[] order
        {
            get
            {
                var digits = (ByteSequence ?? string.Empty).Where(char.IsDigit).Select(x => x - '0').ToArray();
                return digits.Length == 4 && digits.All(x => x < 4) && digits.Distinct().Count() == 4 ? digits : new[] { 0, 1, 2, 3 };
            }
        }

        protected override string registers2Display()
        {
            var bytes = Registers.Take(2).SelectMany(x => new[] { x.HiByte(), x.LowByte() }).ToArray();
            return string.Join(".", order.Select(i => bytes[i]));
        }

        protected override void display2Registers(string display)
        {
            var parts = display.Trim().Split('.');
            if (parts.Length != 4 || !parts.All(x => byte.TryParse(x, out _)))
                return;
            var bytes = new byte[4];
            var o = order;
            for (var i = 0; i < 4; i++)
                bytes[o[i]] = byte.Parse(parts[i]);
            Registers[0] = WordHelper.ToWord(bytes[1], bytes[0]);
            Registers[1] = WordHelper.ToWord(bytes[3], bytes[2]);
        }
    }
}
