/*
 * Extends the Ekip Up binding for an EkipUpPlus. Bind keeps the device and its ModbusMap in
 * fields, then hands the device to the inherited Bind. Three overrides call their base version
 * first, then add Plus-only bindings for the 4K module, reserved protection settings and the
 * interface protection's 4K module type.
 */
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models
{
    public class EkipUpPlusBinder: EkipUpBinder, IDeviceBinder<EkipUpPlus>
    {
        #region Fields

        private EkipUpPlus _ekipUpPlus;
        private ModbusMap _map;
        #endregion

        #region IDeviceBinder implementation

        public void Bind(EkipUpPlus ekipUpPlus)
        {
            // Set before base.Bind because the overrides below read these fields.
            _ekipUpPlus = ekipUpPlus;
            _map = _ekipUpPlus.ModbusMap;
           
             base.Bind(_ekipUpPlus);
        }

        protected override void bind4K()
        {
            base.bind4K();
                _4KModule _4KModules = _ekipUpPlus.Modules._4K;
                // A device without a 4K module returns after the base bindings, skipping the
                // module-type variable and the two set actions.
                if (_4KModules == null) return;
                DeviceBindingHelper.SetBinding(_4KModules, "_4KModuleType", _map.GetVariableById("EkipSignalling4K.4KModuleType.4KModuleType"));
                DeviceBindingHelper.SetBinding(_4KModules, "Set4KA", _map.GetActionById("EkipSignalling4K.Set4KModuleType.4K-A"));
                DeviceBindingHelper.SetBinding(_4KModules, "Set4KB", _map.GetActionById("EkipSignalling4K.Set4KModuleType.4K-B"));
        }

        protected override void bindReservedConfiguration()
        {
            base.bindReservedConfiguration();

            DeviceBindingHelper.SetBinding(_ekipUpPlus.ReservedConfiguration, "MotorProtectionMinV300", _map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.MotorProtectionMinV300"));
            DeviceBindingHelper.SetBinding(_ekipUpPlus.ReservedConfiguration, "GeneratorProtectionsMinV300", _map.GetVariableById("ReservedUnitConfig.ProtectionsEnabled.GeneratorProtectionsMinV300"));
        }

        protected override void bindInterfaceProtection()
        {
            base.bindInterfaceProtection();
            // Same 4KModuleType id as in bind4K, bound here to the interface protection object.
            DeviceBindingHelper.SetBinding(_ekipUpPlus.InterfaceProtection, "_4KModuleType", _map.GetVariableById("EkipSignalling4K.4KModuleType.4KModuleType"));
 
        }

        #endregion
    }
}
