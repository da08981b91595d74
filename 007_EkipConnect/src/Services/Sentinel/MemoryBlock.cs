/*
 * Base for a fixed window into a shared Memory object. A subclass gives Size; the block copies its
 * bytes from the memory buffer at Offset and passes reads and writes of that range to Memory.
 */
using System.Linq;

namespace EkipConnect.Services.Sentinel
{
    public abstract class MemoryBlock
    {
        protected MemoryBlock(Memory memory, int offset)
        {
            _memory = memory;
            Offset = offset;
        }

        protected Memory _memory;

        public int Offset { get; protected set; }

        public abstract int Size { get; }

        public byte[] Bytes
        {
            get
            {
                // Returns a new copy each time, and the copy is shorter than Size if the buffer
                // ends first.
                return _memory.Bytes.Skip(Offset).Take(Size).ToArray();
            }
        }

        public bool Write()
        {
            return _memory.Write(Bytes, Offset, Size);
        }

        public bool Read()
        {
            return _memory.Read(Offset, Size);
        }
    }
}
