namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia portatile M4M 30 Modbus Rs485 Rtu </summary>
    public class M4M30Modbus : M4M30
    {
        /// <summary>
        /// Product id that identifies the M4M 30 Modbus RTU variant.
        /// </summary>
        public override int? ProductId => 7;
    }
}
