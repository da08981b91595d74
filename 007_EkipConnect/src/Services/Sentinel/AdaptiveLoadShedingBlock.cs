namespace EkipConnect.Services.Sentinel
{
    /// <summary>
    /// The slot of product 5, adaptive load shedding.
    /// </summary>
    public class AdaptiveLoadShedingBlock : DataBlock
    {
        public AdaptiveLoadShedingBlock(Memory memory, int offset)
            : base(memory, offset)
        { }
    }
}
