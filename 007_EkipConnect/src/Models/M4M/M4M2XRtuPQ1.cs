namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia RS485 M4M 2X PQ1
    /// </summary>
    public class M4M2XRtuPQ1 : M4M2XPQ
    {
        /// <summary>
        /// Product id of the RS485 PQ1 variant, which measures 25 harmonics.
        /// </summary>
        public override int? ProductId => 16;

        private const int HARMONICS_COUNT = 25;
        public override int HarmonicsCount => HARMONICS_COUNT;
    }
}
