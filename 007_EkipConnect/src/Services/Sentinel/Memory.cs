/*
 * Memory keeps a local copy of the key's 4032-byte data area, read and written through Licensing.
 * The buffer is divided into 30 product slots of 128 bytes followed by one 192-byte info block
 * (3840 + 192 = 4032). ReadAll fills the buffer from the key, the blocks edit it in place, and
 * WriteAll sends the whole buffer back.
 */
namespace EkipConnect.Services.Sentinel
{
    using Aladdin.HASP;
    using System.Collections.Generic;
    using System.Linq;

    public class Memory
    {
        private readonly Key _key;
        private readonly byte[] _bytes = new byte[4032];
        private readonly MemoryBlockCollection _blocks = new MemoryBlockCollection();

        public Memory(Key key)
        {
            _key = key;
        }

        public byte[] Bytes { get { return _bytes; } }

        public MemoryBlockCollection Blocks
        {
            // Each access clears and rebuilds the blocks from the current bytes. As a result, a
            // slot's block type follows its present product identifier, but block objects obtained
            // earlier are not updated.
            get { initBlocks(); return _blocks; }
        }

        public IEnumerable<DataBlock> DataBlocks
        {
            get { return Blocks.OfType<DataBlock>(); }
        }

        public bool Write(byte[] bytes, int offset, int length)
        {
            // With no key, no I/O is attempted and the call reports failure.
            if (_key == null) return false;

            return Licensing.Write(_key, bytes, offset, length) == HaspStatus.StatusOk;
        }

        public bool Read(int offset, int length)
        {
            if (_key == null) return false;
            var s = Licensing.Read(_key, offset, length);
            Licensing.Data.CopyTo(_bytes, offset);
            return (s == HaspStatus.StatusOk);
        }

        public bool ReadAll()
        {
            var s = Read(0, Bytes.Length);
            return s;
        }

        public bool WriteAll()
        {
            var s = Write(_bytes, 0, _bytes.Length);
            return s;
        }

        private void initBlocks()
        {
            _blocks.Clear();
            for (int i = 0; i < 30; i++)
            {
                _blocks.Add(createBlock(128 * i));
            }
            // The info block starts at 3840, right after the last slot.
            _blocks.Add(new InfoBlock(this, 128 * 30));
        }

        private DataBlock createBlock(int offset)
        {
            var dataBlock = new DataBlock(this, offset);

            // The stored identifier picks the block subtype. Anything unrecognised, including the
            // -1 returned for an unparsable slot, becomes a FreeBlock.
            switch (dataBlock.ProductIdentifier)
            {
                case 2: return new AtsMainTieMainClosedBlock(this, offset);
                case 3: return new AtsMainMainOpenBlock(this, offset);
                case 4: return new AtsMainTieMainOpenBlock(this, offset);
                case 5: return new AdaptiveLoadShedingBlock(this, offset); 
                case 6: return new AtsMainMainClosedBlock(this, offset);
                case 7: return new InterfaceProtectionBlock(this, offset); 
                default: return new FreeBlock(this, offset);
            }
        }
    }
}
