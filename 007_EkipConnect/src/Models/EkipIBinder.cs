namespace EkipConnect.Models
{
    public class EkipIBinder : IDeviceBinder<EkipI>
    {
        private EkipI _ekipI;
        private ModbusMap _map;

        public void Bind(EkipI ekipI)
        {
            // Both fields are set before bindProtections runs, because that method reads them
            // instead of taking parameters.
            _ekipI = ekipI;
            _map = _ekipI.ModbusMap;

            bindProtections();
        }

        
        private void bindProtections()
        {
            var MIProt = (_ekipI.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI);
            DeviceBindingHelper.SetBinding(MIProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionI"));
            DeviceBindingHelper.SetBinding(MIProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(MIProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"));
        }
    }
}
