namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia Ethernet M4M 2X RTS
    /// </summary>
    public class M4M2XEthRTS : M4M2XRTS
    {
        /// <summary>
        /// Product id that identifies the M4M 2X Ethernet RTS variant.
        /// </summary>
        public override int? ProductId => 24;
    }
}
