namespace EkipConnect.Services.Sentinel
{
    /// <summary>
    /// The slot of product 6.
    /// </summary>
    public class AtsMainMainClosedBlock : DataBlock
    {
        public AtsMainMainClosedBlock(Memory memory, int offset)
            : base(memory, offset)
        { }
    }
}
