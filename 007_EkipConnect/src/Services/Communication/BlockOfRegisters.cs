/*
 * Base for a block of at most 120 registers read together: subclasses supply its start address,
 * register type, length and items, and UpdateItems spreads the shared buffer into those items.
 */
using System.Collections.Generic;
using EkipConnect.Models;

namespace EkipConnect.Services.Communication
{
    public abstract class BlockOfRegisters
    {
        public const int MAX_LENGTH = 120;

        protected short[] _data = new short[MAX_LENGTH];

        public short[] BlockData => _data;

        public abstract int StartAddress { get; }
        public abstract RegisterType RegisterType { get; }
        public abstract int Length { get; }
        public abstract IEnumerable<MapItem> MapItems { get; }
        public abstract void UpdateItems();
    }
}
