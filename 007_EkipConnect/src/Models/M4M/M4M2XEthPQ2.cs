namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia Ethernet M4M 2X PQ2
    /// </summary>
    public class M4M2XEthPQ2 : M4M2XPQ
    {
        /// <summary>
        /// Product id of the Ethernet PQ2 variant, which measures 40 harmonics.
        /// </summary>
        public override int? ProductId => 23;

        private const int HARMONICS_COUNT = 40;
        public override int HarmonicsCount => HARMONICS_COUNT;
    }
}
