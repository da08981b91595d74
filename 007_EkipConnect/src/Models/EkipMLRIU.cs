/*
 * Binds EkipMLRIU devices, and EkipMLRIUTmax through a subclass, to their Modbus map. Bind stores
 * the device and map, then binds the Electronic set followed by the Manual set. Each set gets a
 * rule bound to its IsValid. Electronic binds L (Threshold, TripClass), I (Threshold) and G
 * (Threshold, Time, Enabled); Manual binds only L and I. TripClass is bound to a single variable
 * here, with no variant key.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class EkipMLRIUBinder : IDeviceBinder<EkipMLRIU>
    {
        /// <summary>
        /// Set by Bind; the private helpers read them, and a later Bind call overwrites them.
        /// </summary>
        private EkipMLRIU _ekipMLRIU;
        private ModbusMap _map;

        public void Bind(EkipMLRIU ekipMLRIU)
        {
            _ekipMLRIU = ekipMLRIU;
            _map = _ekipMLRIU.ModbusMap;

            bindProtections();
        }

        private void bindProtections()
        {
            bindElectronicProtections();
            bindManualProtections();
        }

        private void bindElectronicProtections()
        {
            // The set-level IsValid is bound to a rule fetched with GetRuleById.
            DeviceBindingHelper.SetBinding(_ekipMLRIU.ProtectionSets["Electronic"], "IsValid", _map.GetRuleById("ElectronicSettings.Rules.ElectronicSettings"), null, true);

            ekipProtectionL protectionL = _ekipMLRIU.ProtectionSets["Electronic"].Protections["L"] as ekipProtectionL;
            ekipProtectionI protectionI = _ekipMLRIU.ProtectionSets["Electronic"].Protections["I"] as ekipProtectionI;
            ekipProtectionG protectionG = _ekipMLRIU.ProtectionSets["Electronic"].Protections["G"] as ekipProtectionG;

            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionL.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.TripClass), _map.GetVariableById("ElectronicSettings.ProtectionL.TripClass"), null, true);

            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionI.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionI.Threshold"), null, true);

            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionG.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Time), _map.GetVariableById("ElectronicSettings.ProtectionG.Time"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionG.Status"), null, true);
        }

        private void bindManualProtections()
        {
            DeviceBindingHelper.SetBinding(_ekipMLRIU.ProtectionSets["Manual"], "IsValid", _map.GetRuleById("ManualSettings.Rules.ManualSettings"), null, true);

            ekipProtectionL protectionL = _ekipMLRIU.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL;
            ekipProtectionI protectionI = _ekipMLRIU.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI;

            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Threshold), _map.GetVariableById("ManualSettings.ProtectionL.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.TripClass), _map.GetVariableById("ManualSettings.ProtectionL.TripClass"), null, true);

            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionI.Threshold), _map.GetVariableById("ManualSettings.ProtectionI.Threshold"), null, true);
        }
    }

    /// <summary>
    /// Adds an IDeviceBinder&lt;EkipMLRIUTmax&gt; implementation that reuses the EkipMLRIU binding
    /// unchanged. For base.Bind to compile, an EkipMLRIUTmax must convert implicitly to EkipMLRIU.
    /// </summary>
    public class EkipMLRIUTmaxBinder : EkipMLRIUBinder, IDeviceBinder<EkipMLRIUTmax>
    {
        /// <summary>
        /// An overload by parameter type, not an override. The call resolves to the base
        /// Bind(EkipMLRIU), so the fields and map come from the Tmax device.
        /// </summary>
        public void Bind(EkipMLRIUTmax ekipMLRIUTmax)
        {
            base.Bind(ekipMLRIUTmax);
        }
    }
}
