namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia RS485 M4M 2X PQ1 Advanced
    /// </summary>
    public class M4M2XRtuPQ1R : M4M2XPQR
    {
        /// <summary>
        /// Product id of the RS485 PQ1 Advanced variant, with 25 harmonics.
        /// </summary>
        public override int? ProductId => 19;

        private const int HARMONICS_COUNT = 25;
        public override int HarmonicsCount => HARMONICS_COUNT;
    }
}
