/*
 * Modbus RTU and TCP module variants that change only the displayed module Name.
 */
namespace EkipConnect.Models
{
    public class ModbusRtuOxModule : ModbusRtuModule
    {
        public override string Name => "Ekip Com RTU-OX";
    }

    public class ModbusTcpOxModule : ModbusTcpModule
    {
        public override string Name => "Ekip Com TCP-OX";
    }
}
