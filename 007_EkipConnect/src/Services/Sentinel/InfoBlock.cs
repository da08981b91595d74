/*
 * InfoBlock is the 192-byte region that follows the product slots in Memory's buffer. Its first
 * five bytes hold the memory map version as ASCII text.
 */
namespace EkipConnect.Services.Sentinel
{
    using System.Text;

    public class InfoBlock : MemoryBlock
    {
        private const int VERSION_SIZE = 5;

        public InfoBlock(Memory memory, int offset)
            : base(memory, offset)
        { }

        public override int Size
        {
            get
            {
                return 192;
            }
        }

        public string MemoryMapVersion
        {
            get
            {
                // Unlike the DataBlock readers, this returns the raw five bytes, including any NUL
                // characters.
                return Encoding.ASCII.GetString(_memory.Bytes, this.Offset, VERSION_SIZE);
            }

            set
            {
                Encoding.ASCII.GetBytes(value).CopyTo(_memory.Bytes, this.Offset);
            }
        }
    }
}
