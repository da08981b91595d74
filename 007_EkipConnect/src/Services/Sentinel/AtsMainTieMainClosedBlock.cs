namespace EkipConnect.Services.Sentinel
{
    /// <summary>
    /// The slot of product 2.
    /// </summary>
    public class AtsMainTieMainClosedBlock : DataBlock
    {
        public AtsMainTieMainClosedBlock(Memory memory, int offset)
            : base(memory, offset)
        { }
    }
}
