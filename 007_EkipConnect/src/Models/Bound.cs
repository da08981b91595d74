using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// A special register content with its own label, such as 0xFFFF shown as "Off". Registers
    /// are listed most significant word first; LittleEndian stores them the other way round.
    /// </summary>
    public class Bound
    {
        public List<short> Registers { get; } = new List<short>();

        public string Display { get; set; }

        public bool LittleEndian { get; set; }

        private IEnumerable<short> stored => LittleEndian ? Enumerable.Reverse(Registers) : Registers;

        /// <summary>
        /// The registers read as one number, most significant word first: one register gives
        /// 0 to 0xFFFF, two give a 32-bit value.
        /// </summary>
        public int Value => unchecked((int)Registers.Aggregate(0L, (v, r) => (v << 16) | (ushort)r));

        public bool Matches(short[] registers)
        {
            return Registers.Count > 0 && Registers.Count == registers.Length && stored.SequenceEqual(registers);
        }

        public void CopyTo(short[] registers)
        {
            var i = 0;
            foreach (var r in stored.Take(registers.Length))
                registers[i++] = r;
        }
    }
}
