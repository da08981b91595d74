namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia Ethernet M4M 2X PQ2 Advanced
    /// </summary>
    public class M4M2XEthPQ2R : M4M2XPQR
    {
        /// <summary>
        /// Product id of the Ethernet PQ2 Advanced variant, which has 40 harmonics.
        /// </summary>
        public override int? ProductId => 26;

        private const int HARMONICS_COUNT = 40;
        public override int HarmonicsCount => HARMONICS_COUNT;
    }
}
