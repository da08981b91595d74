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
