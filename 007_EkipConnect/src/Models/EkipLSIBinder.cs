namespace EkipConnect.Models
{
    public class EkipLSIBinder : IDeviceBinder<EkipLSI>
    {
        private EkipLSI _ekipLSI;
        private ModbusMap _map;

        public void Bind(EkipLSI ekipLSI)
        {
            _ekipLSI = ekipLSI;
            // The map field must be filled before bindProtections, since no binding method
            // receives it as a parameter.
            _map = _ekipLSI.ModbusMap;

            bindProtections();
        }

        
        private void bindProtections()
        {
            bindManualProtections();
            bindElectronicProtections();
        }

        private void bindElectronicProtections()
        {
            // The rule id has the form ElectronicSettings.Rules.ElectronicSettings. This binder
            // uses GetRuleById here, not GetValidityRuleById as the LIG and LSI221 binders do.
            DeviceBindingHelper.SetBinding(_ekipLSI.ProtectionSets["Electronic"], "IsValid", _map.GetRuleById("ElectronicSettings.Rules.ElectronicSettings"));

            var ELProt = (_ekipLSI.ProtectionSets["Electronic"].Protections["L"] as ekipProtectionL);
            var ESProt = (_ekipLSI.ProtectionSets["Electronic"].Protections["S"] as ekipProtectionS);
            var EIProt = (_ekipLSI.ProtectionSets["Electronic"].Protections["I"] as ekipProtectionI);

            DeviceBindingHelper.SetBinding(ELProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionL.Threshold"));
            DeviceBindingHelper.SetBinding(ELProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionL.Time"));
            // Electronic L binds Enabled, while manual L in the next method does not.
            DeviceBindingHelper.SetBinding(ELProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionL.Status"));

            // Two map variables feed Threshold and two feed Time, one with an id ending t=k and
            // one ending I2t=k. Only these duplicated bindings carry the fourth string key, which
            // repeats the id's final segment.
            DeviceBindingHelper.SetBinding(ESProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k");
            DeviceBindingHelper.SetBinding(ESProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k");
            DeviceBindingHelper.SetBinding(ESProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionS.Timet=k"), "Timet=k");
            DeviceBindingHelper.SetBinding(ESProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k");
            DeviceBindingHelper.SetBinding(ESProt, "CurveType", _map.GetVariableById("ElectronicSettings.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(ESProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionS.Status"));

            DeviceBindingHelper.SetBinding(EIProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(EIProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionI.Status"));
        }
        private void bindManualProtections()
        {
            // Manual set validity uses the matching ManualSettings.Rules.ManualSettings rule id,
            // in the same form as the electronic pass.
            DeviceBindingHelper.SetBinding(_ekipLSI.ProtectionSets["Manual"], "IsValid", _map.GetRuleById("ManualSettings.Rules.ManualSettings"));

            // Protections are fetched by key and cast with as, so a mismatched type becomes null
            // before it reaches SetBinding.
            var MLProt = (_ekipLSI.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL);
            var MSProt = (_ekipLSI.ProtectionSets["Manual"].Protections["S"] as ekipProtectionS);
            var MIProt = (_ekipLSI.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI);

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
