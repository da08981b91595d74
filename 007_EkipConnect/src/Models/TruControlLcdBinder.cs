/*
 * Binds an LCD TruControl like any TruControl, and adds three display settings taken from the
 * Configuration.Others map entries.
 */
namespace EkipConnect.Models
{
    public class TruControlLcdBinder : TruControlBinder, IDeviceBinder<TruOne.TruControlLcd>
    {
        private TruOne.TruControlLcd _truControlLcd;
        private ModbusMap _map;

        public new void Bind(TruOne.TruControlLcd truControlLcd)
        {
            _truControlLcd = truControlLcd;
            // Device and map are assigned before base.Bind, since the bindConfiguration override
            // below reads both fields.
            _map = _truControlLcd.ModbusMap;

            base.Bind(_truControlLcd);
        }

        protected override void bindConfiguration()
        {
            // call base class
            base.bindConfiguration();
            // Runs after the shared configuration binding, then adds language, time format and
            // temperature format.
            var config = _truControlLcd.Configuration;

            // binding for LCD specific properties
            DeviceBindingHelper.SetBinding(config, "Language", _map.GetVariableById("Configuration.Others.Language"));
            DeviceBindingHelper.SetBinding(config, "HmiTimeFormat", _map.GetVariableById("Configuration.Others.HMITimeFormat"));
            DeviceBindingHelper.SetBinding(config, "HmiTemperatureFormat", _map.GetVariableById("Configuration.Others.HMITemperatureFormat"));
        }
    }
}
