namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia portatile M4M 30 Ethernet </summary>
    public class M4M30Ethernet : M4M30
    {
        /// <summary>
        /// Product id that identifies the M4M 30 Ethernet variant.
        /// </summary>
        public override int? ProductId => 8;
    }
}
