namespace EkipConnect.Models
{
    public class EkipLIGBinder : IDeviceBinder<EkipLIG>
    {
        private EkipLIG _ekipLIG;
        private ModbusMap _map;

        public void Bind(EkipLIG ekipLIG)
        {
            _ekipLIG = ekipLIG;
            // _map is copied from the device before any binding, since every step looks it up
            // through the field.
            _map = _ekipLIG.ModbusMap;

           bindProtections();
        }

        
        private void bindProtections()
        {
            bindManualProtections();
            bindElectronicProtections();
        }

        private void bindElectronicProtections()
        {
            // The set-level rule id is just the prefix ElectronicSettings, which also begins every
            // per-protection id below.
            DeviceBindingHelper.SetBinding(_ekipLIG.ProtectionSets["Electronic"], "IsValid", _map.GetValidityRuleById("ElectronicSettings"));

            // Protections are indexed by key, and each as cast gives null for a protection of a
            // different type, which is then handed to SetBinding.
            var ELProt = (_ekipLIG.ProtectionSets["Electronic"].Protections["L"] as ekipProtectionL);
            var EIProt = (_ekipLIG.ProtectionSets["Electronic"].Protections["I"] as ekipProtectionI);
            var EGProt = (_ekipLIG.ProtectionSets["Electronic"].Protections["G"] as ekipProtectionG);

            DeviceBindingHelper.SetBinding(ELProt, "IsValid", _map.GetValidityRuleById("ElectronicSettings.ProtectionL"));
            DeviceBindingHelper.SetBinding(EIProt, "IsValid", _map.GetValidityRuleById("ElectronicSettings.ProtectionI"));
            DeviceBindingHelper.SetBinding(EGProt, "IsValid", _map.GetValidityRuleById("ElectronicSettings.ProtectionG"));

            DeviceBindingHelper.SetBinding(ELProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionL.Threshold"));
            DeviceBindingHelper.SetBinding(ELProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionL.Time"));
            // Electronic L binds Enabled from its Status variable, whereas manual L below binds
            // only threshold and time.
            DeviceBindingHelper.SetBinding(ELProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionL.Status"));

            DeviceBindingHelper.SetBinding(EIProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(EIProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionI.Status"));

            DeviceBindingHelper.SetBinding(EGProt, "Threshold", _map.GetVariableById("ElectronicSettings.ProtectionG.Threshold"));
            DeviceBindingHelper.SetBinding(EGProt, "Time", _map.GetVariableById("ElectronicSettings.ProtectionG.Time"));
            DeviceBindingHelper.SetBinding(EGProt, "Enabled", _map.GetVariableById("ElectronicSettings.ProtectionG.Status"));
        }
        private void bindManualProtections()
        {
            // Manual validity mirrors the electronic pass: one set rule under ManualSettings plus
            // one rule per protection.
            DeviceBindingHelper.SetBinding(_ekipLIG.ProtectionSets["Manual"], "IsValid", _map.GetValidityRuleById("ManualSettings"));

            var MLProt = (_ekipLIG.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL);
            var MIProt = (_ekipLIG.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI);
            var MGProt = (_ekipLIG.ProtectionSets["Manual"].Protections["G"] as ekipProtectionG);


            DeviceBindingHelper.SetBinding(MLProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionL"));
            DeviceBindingHelper.SetBinding(MIProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionI"));
            DeviceBindingHelper.SetBinding(MGProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionG"));

            DeviceBindingHelper.SetBinding(MLProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionL.Threshold"));
            DeviceBindingHelper.SetBinding(MLProt, "Time", _map.GetVariableById("ManualSettings.ProtectionL.Time"));

            DeviceBindingHelper.SetBinding(MIProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(MIProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"));

            // G takes threshold, time and Enabled in both sets.
            DeviceBindingHelper.SetBinding(MGProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionG.Threshold"));
            DeviceBindingHelper.SetBinding(MGProt, "Time", _map.GetVariableById("ManualSettings.ProtectionG.Time"));
            DeviceBindingHelper.SetBinding(MGProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionG.Status"));
        }
    }
}
