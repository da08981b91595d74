/*
 * Emax2 model for the EKIP_EK1 family. Each instance owns one information, one configuration, one
 * reserved-information and one reserved-configuration object. These are created with the instance
 * and returned by the get… overrides, so the base class always works with the same section
 * objects. initMeasures uses Emax2Measures, and initModules builds a fresh Modules list of
 * signalling, fieldbus, link, hub and synchrocheck modules. The empty configuration subclasses at
 * the end give these sections distinct types.
 */
using System.Collections.Generic;
using EkipConnect.Helpers;
using EkipConnect.Modbus;
using EkipConnect.Services.Message;

namespace EkipConnect.Models
{
    public class EkipEk1 : Emax2
    {
        private readonly EkipEk1Information _information = new EkipEk1Information();
        private readonly EkipEk1Configuration _configuration = new EkipEk1Configuration();
        private readonly EkipEk1ReservedInformation _reservedInformation = new EkipEk1ReservedInformation();
        private readonly EkipEk1ReservedConfiguration _reservedConfiguration = new EkipEk1ReservedConfiguration();

        public override int SlaveId => DeviceFamily.EKIP_EK1;

        protected override void initMeasures()
        {
            MeasureCollection = new Emax2Measures();
        }

        protected override void initModules()
        {
            // A new collection is created before adding, so any modules set earlier are replaced
            // rather than appended to.
            Modules = new Modules(this);
            // Seventeen entries: seven signalling modules, then nine communication, link and hub
            // modules, then Synchrocheck.
            Modules.AddRange(
                new Breakers.Signalling._4KModule(),
                new Breakers.Signalling._2K1Module(),
                new Breakers.Signalling._2K2Module(),
                new Breakers.Signalling._2K3Module(),
                new Breakers.Signalling._10K1Module(),
                new Breakers.Signalling._10K2Module(),
                new Breakers.Signalling._10K3Module(),
                new ModbusRtuModule(),
                new ModbusTcpModule(),
                new ProfibusModule(),
                new ProfinetModule(),
                new DeviceNetModule(),
                new EthernetIpModule(),
                new LinkModule(),
                new IEC61850Module(),
                new HubModule(),
                new Synchrocheck()
                );
        }

        protected override Emax2Information getEmax2Information()
        {
            return _information;
        }

        protected override Emax2Configuration getEmax2Configuration()
        {
            return _configuration;
        }

        protected override Emax2ReservedInformation getEmax2ReservedInformation()
        {
            return _reservedInformation;
        }

        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration()
        {
            return _reservedConfiguration;
        }
    }

    public class EkipEk1Configuration : Emax2Configuration
    {

    }

    public class EkipDipReservedConfiguration : Emax2ReservedConfiguration
    {
    }

    public class EkipEk1ReservedConfiguration : Emax2ReservedConfiguration
    {
    }
}
