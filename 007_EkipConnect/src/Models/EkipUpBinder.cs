
/*
 * Binds an EkipUp through Emax2DisplayBinder and adds the breaker open/close inputs and outputs to
 * its configuration binding. Bind stores the device and the map that bindConfiguration reads.
 */
namespace EkipConnect.Models
{
    public class EkipUpBinder : Emax2DisplayBinder, IDeviceBinder<EkipUp>
    {
        private EkipUp _ekipUp;
        private ModbusMap _map;
        public void Bind(EkipUp ekipUp)
        {
            _ekipUp = ekipUp;
            _map = _ekipUp.ModbusMap;
            base.Bind(_ekipUp);
        }

        /// <summary>
        /// Only calls the base, so it behaves as if it were not overridden.
        /// </summary>
        protected override void bindStatus()
        {
            base.bindStatus();
        }

        protected override void bindConfiguration()
        {
            base.bindConfiguration();
            // Runs after the base configuration bindings. The property names are strings rather
            // than nameof, so renaming a Configuration property is not caught at compile time.
            DeviceBindingHelper.SetBinding(_ekipUp.Configuration, "OpenCloseBreakerInputs", _map.GetVariableById("EkipSignalling4K.OpenCloseIO.CBOpenCloseInputs"));
            DeviceBindingHelper.SetBinding(_ekipUp.Configuration, "CloseBreakerOutput", _map.GetVariableById("EkipSignalling4K.OpenCloseIO.CloseCBOutput"));
            // OpenBreakerOutput is bound twice, to the not-protect and protect variables, with the
            // two bindings told apart by the trailing name.
            DeviceBindingHelper.SetBinding(_ekipUp.Configuration, "OpenBreakerOutput", _map.GetVariableById("EkipSignalling4K.OpenCloseIO.OpenCBOutputNotProtect"), "OpenCBOutputNotProtect");
            DeviceBindingHelper.SetBinding(_ekipUp.Configuration, "OpenBreakerOutput", _map.GetVariableById("EkipSignalling4K.OpenCloseIO.OpenCBOutputProtect"), "OpenCBOutputProtect");
        }
    }
}
