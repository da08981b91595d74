using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class EkipLSIGBinder : IDeviceBinder<EkipLSIG>
    {
        /// <summary>
        /// Device being bound. Bind sets it and every private helper reads it; the helpers are
        /// called only from Bind, after the assignment.
        /// </summary>
        private EkipLSIG _ekipLSIG;
        /// <summary>
        /// Modbus map taken from the device in Bind; all variable and rule lookups go through it. A
        /// second Bind call with another device replaces both fields.
        /// </summary>
        private ModbusMap _map;

        public void Bind(EkipLSIG ekipLSIG)
        {
            // Both fields must be assigned before the helper calls, because the helpers read them
            // instead of taking parameters.
            _ekipLSIG = ekipLSIG;
            _map = _ekipLSIG.ModbusMap;

            bindProtections();
            bindFirmwareUpdate();
        }

        private void bindProtections()
        {
            // Manual is bound before Electronic; each helper looks up its own set by key and
            // shares nothing with the other.
            bindManualProtections();
            bindElectronicProtections();
        }

        private void bindElectronicProtections()
        {
            // A set's IsValid is bound to a rule from GetRuleById, not to a variable, and the
            // property name is passed as a literal string.
            DeviceBindingHelper.SetBinding(_ekipLSIG.ProtectionSets["Electronic"], "IsValid", _map.GetRuleById("ElectronicSettings.Rules.ElectronicSettings"), null, true);
            // Each protection is fetched by letter key and cast with 'as', so a protection of
            // another type becomes null instead of throwing, and SetBinding then receives that
            // null.
            ekipProtectionL protectionL = _ekipLSIG.ProtectionSets["Electronic"].Protections["L"] as ekipProtectionL;
            ekipProtectionS protectionS = _ekipLSIG.ProtectionSets["Electronic"].Protections["S"] as ekipProtectionS;
            ekipProtectionI protectionI = _ekipLSIG.ProtectionSets["Electronic"].Protections["I"] as ekipProtectionI;
            ekipProtectionG protectionG = _ekipLSIG.ProtectionSets["Electronic"].Protections["G"] as ekipProtectionG;

            // Map ids follow Prefix.Protection<letter>.<field>; the field usually matches the
            // bound property name, except that Status maps to Enabled.
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionL.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Time), _map.GetVariableById("ElectronicSettings.ProtectionL.Time"), null, true);
            // Enabled is a literal string rather than nameof, so renaming the property would not
            // update this name at compile time.
            DeviceBindingHelper.SetBinding(protectionL, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionL.Status"), null, true);

            // S Threshold is bound twice, to variables whose ids end in t=k and I2t=k. The fourth
            // argument carries that suffix for each of the pair, where single bindings pass null.
            // Time below follows the same pairing.
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ElectronicSettings.ProtectionS.Timet=k"), "Timet=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ElectronicSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.CurveType), _map.GetVariableById("ElectronicSettings.ProtectionS.CurveType"), null, true);
            DeviceBindingHelper.SetBinding(protectionS, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionS.Status"), null, true);

            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionI.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionI.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionI, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionI.Status"), null, true);

            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Threshold), _map.GetVariableById("ElectronicSettings.ProtectionG.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Time), _map.GetVariableById("ElectronicSettings.ProtectionG.Time"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionG.Status"), null, true);
        }

        /// <summary>
        /// Same shape as bindElectronicProtections under ManualSettings ids, but L binds only
        /// Threshold and Time, with no Status-to-Enabled entry.
        /// </summary>
        private void bindManualProtections()
        {
            DeviceBindingHelper.SetBinding(_ekipLSIG.ProtectionSets["Manual"], "IsValid", _map.GetRuleById("ManualSettings.Rules.ManualSettings"), null, true);
            ekipProtectionL protectionL = _ekipLSIG.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL;
            ekipProtectionS protectionS = _ekipLSIG.ProtectionSets["Manual"].Protections["S"] as ekipProtectionS;
            ekipProtectionI protectionI = _ekipLSIG.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI;
            ekipProtectionG protectionG = _ekipLSIG.ProtectionSets["Manual"].Protections["G"] as ekipProtectionG;

            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Threshold), _map.GetVariableById("ManualSettings.ProtectionL.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Time), _map.GetVariableById("ManualSettings.ProtectionL.Time"), null, true);

            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ManualSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ManualSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ManualSettings.ProtectionS.Timet=k"), "Timet=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ManualSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.CurveType), _map.GetVariableById("ManualSettings.ProtectionS.CurveType"), null, true);
            DeviceBindingHelper.SetBinding(protectionS, "Enabled", _map.GetVariableById("ManualSettings.ProtectionS.Status"), null, true);

            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionI.Threshold), _map.GetVariableById("ManualSettings.ProtectionI.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionI, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"), null, true);

            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Threshold), _map.GetVariableById("ManualSettings.ProtectionG.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Time), _map.GetVariableById("ManualSettings.ProtectionG.Time"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, "Enabled", _map.GetVariableById("ManualSettings.ProtectionG.Status"), null, true);
        }

        private void bindFirmwareUpdate()
        {
            // Passes the device and null as the second argument to
            // DeviceBinder.BindFirmwareUpdate.
            DeviceBinder.BindFirmwareUpdate(_ekipLSIG, null);
        }
    }
}
