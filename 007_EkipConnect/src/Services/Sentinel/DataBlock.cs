namespace EkipConnect.Services.Sentinel
{
    using System.Text;

    public class DataBlock : MemoryBlock
    {
        public DataBlock(Memory memory, int offset)
            : base(memory, offset)
        { }

        public override int Size
        {
            get
            {
                return 128;
            }
        }

        public int ProductIdentifier
        {
            get
            {
                int productIdentifier;
                // NUL padding is stripped before parsing, and text that is not a number yields -1,
                // which Memory turns into a FreeBlock.
                if (!int.TryParse(Encoding.ASCII.GetString(_memory.Bytes, this.Offset, 16).Replace("\0", ""), out productIdentifier))
                {
                    return -1;
                }

                return productIdentifier;
            }

            set
            {
                var result = value.ToString();
                Encoding.ASCII.GetBytes(result).CopyTo(_memory.Bytes, this.Offset);
            }
        }
    }
}
