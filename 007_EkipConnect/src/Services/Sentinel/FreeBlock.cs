namespace EkipConnect.Services.Sentinel
{
    /// <summary>
    /// A slot that holds no product: its identifier is not one of a known product, or no number.
    /// </summary>
    public class FreeBlock : DataBlock
    {
        public FreeBlock(Memory memory, int offset)
            : base(memory, offset)
        { }
    }
}
