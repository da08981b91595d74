using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    /// <summary>
    /// Base of the integer variables: the registers (most significant word first, unless
    /// LittleEndian) form one number, masked and shifted by the mask. The shown value is
    /// (raw + Offset) * Multiplier / Scale, in the user's number format, with the decimals one
    /// step needs. A Bound whose registers match the registers shows its own label instead.
    /// </summary>
    public abstract class NumberVariable : Variable
    {
        protected NumberVariable()
        {
            Scale = 1;
            Multiplier = 1;
            Bounds = new List<Bound>();
        }

        public double Scale { get; set; }

        public double Multiplier { get; set; }

        public double Offset { get; set; }

        public List<Bound> Bounds { get; }

        /// <summary>
        /// Decimals shown: enough for one step of the register, Multiplier / Scale (0.5 gives 1,
        /// 0.01 gives 2, whole steps give 0).
        /// </summary>
        public int Precision
        {
            get
            {
                var step = Math.Abs(Multiplier / Scale);
                var decimals = 0;
                while (decimals < 6 && Math.Abs(step * Math.Pow(10, decimals) - Math.Round(step * Math.Pow(10, decimals))) > 1e-9)
                    decimals++;
                return decimals;
            }
        }

        protected abstract bool Signed { get; }

        /// <summary>
        /// Number of bits of the value: the mask width when masked, else 16 per register.
        /// </summary>
        private int bitCount
        {
            get
            {
                if (!MapItem.IsMasked)
                    return Math.Min(16 * MapItem.Length, 64);
                var mask = (uint)MapItem.Mask >> BitHelper.FirstOneIndex(MapItem.Mask);
                var n = 0;
                while (mask != 0) { n++; mask >>= 1; }
                return n;
            }
        }

        private ulong readRaw()
        {
            ulong raw = 0;
            var words = MapItem.LittleEndian ? Enumerable.Reverse(Registers) : Registers;
            foreach (var w in words.Take(4))
                raw = (raw << 16) | (ushort)w;
            if (MapItem.IsMasked)
                raw = (raw & (uint)MapItem.Mask) >> BitHelper.FirstOneIndex(MapItem.Mask);
            return raw;
        }

        private void writeRaw(ulong raw)
        {
            if (MapItem.IsMasked)
            {
                MapItem.Value = (int)(raw & ((uint)MapItem.Mask >> BitHelper.FirstOneIndex(MapItem.Mask)));
                return;
            }
            var count = Registers.Length;
            for (var i = 0; i < count; i++)
            {
                var word = (short)(ushort)(raw & 0xFFFF);
                raw >>= 16;
                Registers[MapItem.LittleEndian ? i : count - 1 - i] = word;
            }
        }

        /// <summary>
        /// The register number, sign-extended for signed variables.
        /// </summary>
        public long RawValue
        {
            get
            {
                var raw = readRaw();
                var bits = bitCount;
                if (Signed && bits < 64 && (raw & (1UL << (bits - 1))) != 0)
                    return (long)(raw | (ulong.MaxValue << bits));
                return (long)raw;
            }
            set => writeRaw((ulong)value);
        }

        protected override string registers2Display()
        {
            var bound = Bounds.FirstOrDefault(x => x.Matches(Registers));
            if (bound != null)
                return bound.Display;

            var value = (RawValue + Offset) * Multiplier / Scale;
            var text = value.ToString("F" + Precision);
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

            if (!double.TryParse(display.FirstWord(), out var value))
                return;
            RawValue = (long)Math.Round(value * Scale / Multiplier - Offset);
        }
    }
}
