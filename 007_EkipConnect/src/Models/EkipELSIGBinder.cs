namespace EkipConnect.Models
{
    /// <summary>
    /// The fields keep the bound device and map between calls. A later Bind call overwrites both
    /// and runs every binding again against the new device.
    /// </summary>
    public class EkipELSIGBinder : IDeviceBinder<EkipELSIG>
    {
        private EkipELSIG _ekipELSIG;
        private ModbusMap _map;

        public void Bind(EkipELSIG ekipELSIG)
        {
            // The map must be stored before bindProtections runs, since every binding step reads
            // _map rather than taking it as a parameter.
            _ekipELSIG = ekipELSIG;
            _map = _ekipELSIG.ModbusMap;

            bindProtections();
        }

        private void bindProtections()
        {
            bindElectronicProtections();
            bindManualProtections();
        }

        private void bindElectronicProtections()
        {
            // The whole Electronic set's IsValid comes from one map rule looked up with
            // GetRuleById. No per-protection validity is bound in this binder.
            DeviceBindingHelper.SetBinding(_ekipELSIG.ProtectionSets["Electronic"], "IsValid", _map.GetRuleById("ElectronicSettings.Rules.ElectronicSettings"));

            // Each as cast yields null if the protection under that key is of another type, and
            // the result is passed straight to SetBinding.
            var ELProt = (_ekipELSIG.ProtectionSets["Electronic"].Protections["L"] as ekipProtectionL);
            var ESProt = (_ekipELSIG.ProtectionSets["Electronic"].Protections["S"] as ekipProtectionS);
            var EIProt = (_ekipELSIG.ProtectionSets["Electronic"].Protections["I"] as ekipProtectionI);
            var EGProt = (_ekipELSIG.ProtectionSets["Electronic"].Protections["G"] as ekipProtectionG);

            DeviceBindingHelper.SetBinding(ELProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionL.Threshold"));
            DeviceBindingHelper.SetBinding(ELProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionL.Time"));
            DeviceBindingHelper.SetBinding(ELProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionL.Status"));

            // Threshold and Time are each bound twice, to the t=k and the I2t=k variables. The
            // fourth argument repeats the id's last segment and is supplied only on these
            // duplicated property names.
            DeviceBindingHelper.SetBinding(ESProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k");
            DeviceBindingHelper.SetBinding(ESProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k");
            DeviceBindingHelper.SetBinding(ESProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionS.Timet=k"), "Timet=k");
            DeviceBindingHelper.SetBinding(ESProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k");
            DeviceBindingHelper.SetBinding(ESProt, "CurveType", _map.GetVariableById("ElectronicSettings.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(ESProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionS.Status"));

            DeviceBindingHelper.SetBinding(EIProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(EIProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionI.Status"));

            DeviceBindingHelper.SetBinding(EGProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionG.Threshold"));
            DeviceBindingHelper.SetBinding(EGProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionG.Time"));
            DeviceBindingHelper.SetBinding(EGProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionG.Status"));
        }

        private void bindManualProtections()
        {
            DeviceBindingHelper.SetBinding(_ekipELSIG.ProtectionSets["Manual"], "IsValid", _map.GetRuleById("ManualSettings.Rules.ManualSettings"));

            var MLProt = (_ekipELSIG.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL);
            var MSProt = (_ekipELSIG.ProtectionSets["Manual"].Protections["S"] as ekipProtectionS);
            var MIProt = (_ekipELSIG.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI);

            // Manual L binds only threshold and time, with no Enabled binding, unlike electronic L
            // in the pass above.
            DeviceBindingHelper.SetBinding(MLProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionL.Threshold"));
            DeviceBindingHelper.SetBinding(MLProt, "Time", _map.GetVariableById("ManualSettings.ProtectionL.Time"));

            DeviceBindingHelper.SetBinding(MSProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k");
            DeviceBindingHelper.SetBinding(MSProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k");
            DeviceBindingHelper.SetBinding(MSProt, "Time", _map.GetVariableById("ManualSettings.ProtectionS.Timet=k"), "Timet=k");
            DeviceBindingHelper.SetBinding(MSProt, "Time", _map.GetVariableById("ManualSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k");
            DeviceBindingHelper.SetBinding(MSProt, "CurveType", _map.GetVariableById("ManualSettings.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(MSProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionS.Status"));

            DeviceBindingHelper.SetBinding(MIProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(MIProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"));
        }
    }
}
