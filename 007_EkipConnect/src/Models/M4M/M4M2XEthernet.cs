namespace EkipConnect.Models.M4M
{
    /// <summary>Modulo energia Ethernet M4M 2X</summary>
    public class M4M2XEthernet : M4M2X
    {
        /// <summary>
        /// Product id that identifies the M4M 2X Ethernet variant.
        /// </summary>
        public override int? ProductId => 21;
    }
}
