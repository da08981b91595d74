namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Chooses how acknowledgements are checked during a transfer: not at all, exactly one per
    /// block, at least one per block, or one per line.
    /// </summary>
    public enum AckCheckingType
    {
        None,
        ExactlyOneAckPerBlock,
        AtLeastOneAckPerBlock,
        OneAckPerLine
    }
}
