/*
 * Converts a two-register float to and from text. FloatValue reinterprets the register pair as the
 * bits of a single. Bounds are checked before the number in both directions, so a matching
 * register pattern shows its label and that label, typed back, writes its registers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// An IEEE 754 single in two registers, most significant word first unless LittleEndian.
    /// </summary>
    public class FloatVariable : Variable
    {
        public FloatVariable()
        {
            // The float takes two registers, which FloatValue reads and writes as indexes 0 and 1.
            MapItem = new MapItem(this, 2);
            MapItem.OnReadRegisters += MapItem_OnReadRegisters;
            DecimalPlaces = 2;
            Bounds = new List<Bound>();
        }

        public int DecimalPlaces { get; set; }

        public List<Bound> Bounds { get; }

        public float FloatValue
        {
            get
            {
                var hi = MapItem.LittleEndian ? Registers[1] : Registers[0];
                var lo = MapItem.LittleEndian ? Registers[0] : Registers[1];
                // The words form an int whose bytes are read back as a float; e.g. registers
                // 0x3F80, 0x0000 with big-endian words give 0x3F800000, which is 1.0.
                var bits = ((ushort)hi << 16) | (ushort)lo;
                return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0);
            }
            set
            {
                var bits = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
                var hi = (short)(bits >> 16);
                var lo = (short)(bits & 0xFFFF);
                Registers[MapItem.LittleEndian ? 1 : 0] = hi;
                Registers[MapItem.LittleEndian ? 0 : 1] = lo;
            }
        }

        protected override string registers2Display()
        {
            var bound = Bounds.FirstOrDefault(x => x.Matches(Registers));
            if (bound != null)
                return bound.Display;

            // With the default two places, 1.0 shows as "1.00", then a space and the unit when one
            // is set.
            var text = FloatValue.ToString("F" + DecimalPlaces);
            return string.IsNullOrEmpty(Unit) ? text : text + " " + Unit;
        }

        protected override void display2Registers(string display)
        {
            var bound = Bounds.FirstOrDefault(x => x.Display == display);
            if (bound != null)
            {
                bound.CopyTo(Registers);
                return;
            }

            // Text that does not parse leaves the registers as they were.
            if (float.TryParse(display.FirstWord(), out var value))
                FloatValue = value;
        }
    }
}
