namespace EkipConnect.Services.Sentinel
{
    /// <summary>
    /// The slot of product 4.
    /// </summary>
    public class AtsMainTieMainOpenBlock : DataBlock
    {
        public AtsMainTieMainOpenBlock(Memory memory, int offset)
            : base(memory, offset)
        { }
    }
}
