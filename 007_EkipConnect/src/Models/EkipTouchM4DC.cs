/*
 * EkipTouchM4DC is an Emax2 device with its own slave identifier and a module list built from
 * scratch. That list holds 19 entries, covering I/O, fieldbus, link, hub, synchrocheck and 3T
 * modules. Its four protected hooks for configuration, information and their reserved forms all
 * return null rather than building an object.
 */
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models
{
    public class EkipTouchM4DC : Emax2
    {
        #region override properties

        public override int SlaveId => DeviceFamily.EKIP_TOUCH_M4_DC;
        #endregion

        #region protected methods
        protected override void initModules()
        {
            // Assigns a new Modules collection instead of calling base.initModules, so whatever
            // the base would add is replaced by the 19 modules listed next.
            Modules = new Modules(this);
            Modules.AddRange(new Module[]
            {
                new _4KModule(),
                new _2K1Module(),
                new _2K2Module(),
                new _2K3Module(),
                new _10K1Module(),
                new _10K2Module(),
                new _10K3Module(),
                new ModbusRtuModule(),
                new ModbusTcpModule(),
                new ProfibusModule(),
                new ProfinetModule(),
                new DeviceNetModule(),
                new EthernetIpModule(),
                new LinkModule(),
                new IEC61850Module(),
                new HubModule(),
                new Synchrocheck(),
                new _3T1Module(),
                new _3T2Module()
            });

        }

        protected override Emax2Configuration getEmax2Configuration()
        {
            // Returns null, so this class supplies no Emax2Configuration object.
            return null;

        }

        protected override Emax2Information getEmax2Information()
        {
            return null;

        }

        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration()
        {
            // Returns null like the other three hooks; the reserved configuration is likewise not
            // built here.
            return null;
        }

        protected override Emax2ReservedInformation getEmax2ReservedInformation()
        {
            return null;
        }
        #endregion
    }
}
