namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia RS485 M4M 2X PQ2 Advanced
    /// </summary>
    public class M4M2XRtuPQ2R : M4M2XPQR
    {
        /// <summary>
        /// Product id of the RS485 PQ2 Advanced variant, with 40 harmonics.
        /// </summary>
        public override int? ProductId => 20;

        private const int HARMONICS_COUNT = 40;
        public override int HarmonicsCount => HARMONICS_COUNT;
    }
}
