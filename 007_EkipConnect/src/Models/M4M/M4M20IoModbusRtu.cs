namespace EkipConnect.Models.M4M
{
    /// <summary> Modulo energia portatile M4M 20 Modbus Rs485 Rtu + IO </summary>
    public class M4M20IoModbusRtu : M4M20
    {
        /// <summary>
        /// Product id that identifies the M4M 20 RTU + IO variant.
        /// </summary>
        public override int? ProductId => 5;
    }
}
