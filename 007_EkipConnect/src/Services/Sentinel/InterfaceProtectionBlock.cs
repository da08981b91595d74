namespace EkipConnect.Services.Sentinel
{
    /// <summary>
    /// The slot of product 7, interface protection.
    /// </summary>
    public class InterfaceProtectionBlock : DataBlock
    {
        public InterfaceProtectionBlock(Memory memory, int offset)
            : base(memory, offset)
        { }
    }
}
