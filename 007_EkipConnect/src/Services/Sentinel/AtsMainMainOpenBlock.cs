namespace EkipConnect.Services.Sentinel
{
    /// <summary>
    /// The slot of product 3.
    /// </summary>
    public class AtsMainMainOpenBlock : DataBlock
    {
        public AtsMainMainOpenBlock(Memory memory, int offset)
            : base(memory, offset)
        { }
    }
}
