// Part of the device stand-in: a block of registers that a meter keeps once for each entry, the
// entry being chosen by the value of pointer registers (--pointer), as the M4M 30 keeps its alarms,
// complex alarms, day profiles and their actions, demand levels, load profile channels and pulse
// outputs. A write to the pointer brings the chosen entry's block into the table (an entry never
// written reads as the table held it at the start); a write to the block keeps it for the entry the
// pointer holds.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceStandIn
{
    public class PointedBlock
    {
        private readonly int[] _pointer;
        private readonly int[] _block;
        private readonly short[] _initial;
        private readonly Dictionary<string, short[]> _entries = new Dictionary<string, short[]>();

        public PointedBlock(int[] pointer, int[] block, short[] registers)
        {
            _pointer = pointer;
            _block = block;
            _initial = Array.ConvertAll(block, x => registers[x]);
        }

        /// <summary>
        /// Called after each write of count registers from address on.
        /// </summary>
        public void Written(short[] registers, int address, int count)
        {
            Func<int, bool> written = x => x >= address && x < address + count;
            string entry = string.Join(",", _pointer.Select(x => registers[x]));
            if (_pointer.Any(written))
            {
                short[] values = _entries.TryGetValue(entry, out short[] kept) ? kept : _initial;
                for (int i = 0; i < _block.Length; i++)
                    if (!written(_block[i]))
                        registers[_block[i]] = values[i];
            }
            if (_pointer.Any(written) || _block.Any(written))
                _entries[entry] = Array.ConvertAll(_block, x => registers[x]);
        }
    }
}
