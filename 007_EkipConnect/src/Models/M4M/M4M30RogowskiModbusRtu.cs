namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia portatile M4M 30 Rogowski Modbus Rs485 Rtu </summary>
    public class M4M30RogowskiModbusRtu : M4M30
    {
        /// <summary>
        /// Product id that identifies the M4M 30 Rogowski RTU variant.
        /// </summary>
        public override int? ProductId => 12;
    }
}
