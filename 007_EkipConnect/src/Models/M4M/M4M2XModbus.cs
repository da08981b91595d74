namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Modulo energia Modbus M4M 2X
    /// </summary>
    public class M4M2XModbus : M4M2X
    {
        /// <summary>
        /// Product id that identifies the M4M 2X Modbus variant.
        /// </summary>
        public override int? ProductId => 15;
    }
}
