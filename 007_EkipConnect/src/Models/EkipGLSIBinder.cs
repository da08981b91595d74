namespace EkipConnect.Models
{
    public class EkipGLSIBinder : IDeviceBinder<EkipGLSI>
    {
        private EkipGLSI _ekipGLSI;
        private ModbusMap _map;

        public void Bind(EkipGLSI ekipGLSI)
        {
            _ekipGLSI = ekipGLSI;
            _map = _ekipGLSI.ModbusMap;

            bindProtections();
        }

        
        private void bindProtections()
        {
            // Only the Manual set is read, and this device has no electronic pass.
            ekipProtectionL MLProt = (_ekipGLSI.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL);
            ekipProtectionS MSProt = (_ekipGLSI.ProtectionSets["Manual"].Protections["S"] as ekipProtectionS);
            ekipProtectionI MIProt = (_ekipGLSI.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI);
            ekipProtectionG MGProt = (_ekipGLSI.ProtectionSets["Manual"].Protections["G"] as ekipProtectionG);

            // Validity is bound per protection, each from GetValidityRuleById using the
            // protection's id prefix. The Manual set itself gets no IsValid binding.
            DeviceBindingHelper.SetBinding(MLProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionL"));
            DeviceBindingHelper.SetBinding(MSProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionS"));
            DeviceBindingHelper.SetBinding(MIProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionI"));
            DeviceBindingHelper.SetBinding(MGProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionG"));

            DeviceBindingHelper.SetBinding(MLProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionL.Threshold"));
            DeviceBindingHelper.SetBinding(MLProt, "Time", _map.GetVariableById("ManualSettings.ProtectionL.Time"));

            // S is bound only to its t=k threshold and time, with no I2t=k variables and therefore
            // no fourth key argument.
            DeviceBindingHelper.SetBinding(MSProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionS.Thresholdt=k"));
            DeviceBindingHelper.SetBinding(MSProt, "Time", _map.GetVariableById("ManualSettings.ProtectionS.Timet=k"));
            DeviceBindingHelper.SetBinding(MSProt, "CurveType", _map.GetVariableById("ManualSettings.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(MSProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionS.Status"));

            DeviceBindingHelper.SetBinding(MIProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(MIProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"));

            DeviceBindingHelper.SetBinding(MGProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionG.Threshold"));
            DeviceBindingHelper.SetBinding(MGProt, "Time", _map.GetVariableById("ManualSettings.ProtectionG.Time"));
            DeviceBindingHelper.SetBinding(MGProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionG.Status"));
        }
    }
}
