/*
 * Lists a device's modules: after the base receives the device, ten modules are appended, base
 * modules first and protocol modules after.
 */
using EkipConnect.Models.TruOne.Signalling;

namespace EkipConnect.Models.TruOne
{
    public class TruOneModules : Modules
    {
        public TruOneModules(TruOneBase truOne) : base(truOne)
        {
            initModules();
        }

        private void initModules()
        {
            // The three 2K-OX entries create their own input and output channels as they are
            // constructed here.
            AddRange(new Module[]
            {
                // BaseModules
                new _2K1OxModule(),
                new _2K2OxModule(),
                new _2K3OxModule(),
                new ModbusRtuOxModule(),
                new ModbusTcpOxModule(),
                new HubModule(),
                // ProtocolModules
                new ProfibusModule(),
                new ProfinetModule(),
                new DeviceNetModule(),
                new EthernetIpModule()
            });
        }
    }
}
