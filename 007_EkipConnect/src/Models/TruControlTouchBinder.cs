/*
 * Binds a Touch TruControl like any TruControl, adding its language, time format and temperature
 * format settings from Configuration.Others.
 */
namespace EkipConnect.Models
{
    public class TruControlTouchBinder : TruControlBinder, IDeviceBinder<TruOne.TruControlTouch>
    {
        private TruOne.TruControlTouch _truControlTouch;
        private ModbusMap _map;

        public new void Bind(TruOne.TruControlTouch truControlTouch)
        {
            _truControlTouch = truControlTouch;
            // Both fields are set before base.Bind because the bindConfiguration override reads
            // them and has no null checks.
            _map = _truControlTouch.ModbusMap;

            base.Bind(_truControlTouch);
        }

        protected override void bindConfiguration()
        {
            // call base class
            base.bindConfiguration();
            // The three bindings come after the inherited configuration step and use the same map
            // ids as the LCD binder.
            var config = _truControlTouch.Configuration;

            // binding for Touch specific properties
            DeviceBindingHelper.SetBinding(config, "Language", _map.GetVariableById("Configuration.Others.Language"));
            DeviceBindingHelper.SetBinding(config, "HmiTimeFormat", _map.GetVariableById("Configuration.Others.HMITimeFormat"));
            DeviceBindingHelper.SetBinding(config, "HmiTemperatureFormat", _map.GetVariableById("Configuration.Others.HMITemperatureFormat"));
        }
    }
}
