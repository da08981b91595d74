/*
 * Shows three registers as six dot-separated byte values, high byte before low byte for each
 * register, and parses such text back.
 */
using EkipConnect.Helpers;
using System.Linq;

namespace EkipConnect.Models
{
    public class ObisCodeVariable : Variable
    {
        public ObisCodeVariable()
        {
            MapItem = new MapItem(this, 3);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
        }

        protected override string registers2Display()
        {
            var r0 = MapItem.Registers[0];
            var r1 = MapItem.Registers[1];
            var r2 = MapItem.Registers[2];
            return $"{r0.HiByte()}.{r0.LowByte()}.{r1.HiByte()}.{r1.LowByte()}.{r2.HiByte()}.{r2.LowByte()}";
        }

        protected override void display2Registers(string display)
        {
            byte res;
            var strs = display.Split(".".ToCharArray());
            // Only text with exactly six parts that all parse as bytes is accepted; otherwise the
            // registers stay unchanged. "1.2.3.4.5.6" pairs parts (1,2), (3,4) and (5,6) into
            // registers 0, 1 and 2.
            if (strs.Length == 6 && strs.All(x => byte.TryParse(x, out res)))
            {
                MapItem.Registers[0] = byte.Parse(strs[1]).ToWord(byte.Parse(strs[0]));
                MapItem.Registers[1] = byte.Parse(strs[3]).ToWord(byte.Parse(strs[2]));
                MapItem.Registers[2] = byte.Parse(strs[5]).ToWord(byte.Parse(strs[4]));
            }
        }
    }
}
