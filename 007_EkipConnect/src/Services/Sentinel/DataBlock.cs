/*
 * DataBlock reads and writes one 128-byte product slot inside Memory's shared byte buffer,
 * starting at its Offset. The slot begins with a 16-byte ASCII product identifier followed by
 * 16-byte serial number fields. Every accessor works directly on Memory.Bytes, so changes stay
 * local until Memory writes the buffer back to the key.
 */
namespace EkipConnect.Services.Sentinel
{
    using System.Text;

    public class DataBlock : MemoryBlock
    {
        private const int IDENTIFIER_SIZE = 16;
        private const int SERIAL_NUMBER_SIZE = 16;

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
                // NUL padding is stripped before parsing. Any text that doesn't parse as an
                // integer yields -1, for example a slot whose identifier bytes are all NUL.
                if (!int.TryParse(Encoding.ASCII.GetString(_memory.Bytes, this.Offset, IDENTIFIER_SIZE).Replace("\0", ""), out productIdentifier))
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

        /// <summary>
        /// After the identifier, the slot holds the serial numbers of the breakers that the product
        /// is bound to, 16 ASCII bytes each padded with NUL; an unused one reads as empty.
        /// </summary>
        public string GetSerialNumber(int index)
        {
            return Encoding.ASCII.GetString(_memory.Bytes, serialNumberOffset(index), SERIAL_NUMBER_SIZE).Replace("\0", "");
        }

        public void SetSerialNumber(int index, string serialNumber)
        {
            // A zeroed 16-byte buffer pads a short serial with NUL so the whole field is
            // overwritten. A serial longer than 16 bytes makes CopyTo throw.
            var bytes = new byte[SERIAL_NUMBER_SIZE];
            Encoding.ASCII.GetBytes(serialNumber).CopyTo(bytes, 0);
            bytes.CopyTo(_memory.Bytes, serialNumberOffset(index));
        }

        private int serialNumberOffset(int index)
        {
            // For example, index 2 in the slot at offset 256 lands at 256 + 16 + 32 = 304.
            return this.Offset + IDENTIFIER_SIZE + SERIAL_NUMBER_SIZE * index;
        }
    }
}
