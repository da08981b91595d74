namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia Ethernet M4M 2X PQ1 Advanced
    /// </summary>
    public class M4M2XEthPQ1R : M4M2XPQR
    {
        /// <summary>
        /// Product id of the Ethernet PQ1 Advanced variant, which has 25 harmonics.
        /// </summary>
        public override int? ProductId => 25;

        private const int HARMONICS_COUNT = 25;
        public override int HarmonicsCount => HARMONICS_COUNT;
    }
}
