/*
 * Binds an Ekip Touch M4 DC by caching it and its Modbus map and then running the Emax2 base Bind.
 * The configuration, modules, status, reserved configuration, measures, protections and warnings
 * steps are all overridden with empty bodies, so when the base calls them they bind nothing for
 * this device.
 */
namespace EkipConnect.Models
{
    public class EkipTouchM4DCBinder : Emax2Binder, IDeviceBinder<EkipTouchM4DC>
    {
        private EkipTouchM4DC _ekipTouchM4DC;
        private ModbusMap _map;

        public void Bind(EkipTouchM4DC ekipTouchM4DC)
        {
            _ekipTouchM4DC = ekipTouchM4DC;
            _map = _ekipTouchM4DC.ModbusMap;
            base.Bind(ekipTouchM4DC);
        }

        protected override void bindConfiguration()
        {
        }

        protected override void bindModules()
        {
        }

        protected override void bindStatus()
        {
        }

        protected override void bindReservedConfiguration()
        {
        }

        protected override void bindMeasures()
        {
        }

        protected override void bindProtections()
        {
        }

        protected override void bindWarnings()
        {
        }
    }
}
