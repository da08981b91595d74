namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia RS485 M4M 2X PQ2
    /// </summary>
    public class M4M2XRtuPQ2 : M4M2XPQ
    {
        /// <summary>
        /// Product id of the RS485 PQ2 variant, which measures 40 harmonics.
        /// </summary>
        public override int? ProductId => 17;

        private const int HARMONICS_COUNT = 40;
        public override int HarmonicsCount => HARMONICS_COUNT;
    }
}
