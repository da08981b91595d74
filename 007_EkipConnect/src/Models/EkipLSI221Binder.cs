/*
 * Binds the manual protections of an EkipLSI221 device to its Modbus map, then hands the device to
 * the shared firmware update binding. Protection binding goes through bindProtections, which here
 * has only a manual pass and uses the device and map fields that Bind sets.
 */
namespace EkipConnect.Models
{
    public class EkipLSI221Binder : IDeviceBinder<EkipLSI221>
    {
        private EkipLSI221 _ekipLSI221;
        private ModbusMap _map;

        public void Bind(EkipLSI221 ekipLSI221)
        {
            _ekipLSI221 = ekipLSI221;
            _map = _ekipLSI221.ModbusMap;

            bindProtections();
            // Firmware update binding runs after the protections and takes the device itself, not
            // the map field. It is the only binder in these files that does this.
            bindFirmwareUpdate();
        }

        
        private void bindProtections()
        {
            bindManualProtections();
        }

        private void bindManualProtections()
        {
            DeviceBindingHelper.SetBinding(_ekipLSI221.ProtectionSets["Manual"], "IsValid", _map.GetValidityRuleById("ManualSettings"));

            var MLProt = (_ekipLSI221.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL);
            var MSProt = (_ekipLSI221.ProtectionSets["Manual"].Protections["S"] as ekipProtectionS);
            var MIProt = (_ekipLSI221.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI);

            // Validity is bound for the set and for L and I, but S gets no IsValid binding.
            DeviceBindingHelper.SetBinding(MLProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionL"));
            DeviceBindingHelper.SetBinding(MIProt, "IsValid", _map.GetValidityRuleById("ManualSettings.ProtectionI"));

            // L has only threshold and time, with no Enabled binding.
            DeviceBindingHelper.SetBinding(MLProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionL.Threshold"));
            DeviceBindingHelper.SetBinding(MLProt, "Time", _map.GetVariableById("ManualSettings.ProtectionL.Time"));

            // S keeps both the t=k and the I2t=k variables for threshold and time, and each
            // binding in these pairs is tagged with the fourth key argument.
            DeviceBindingHelper.SetBinding(MSProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k");
            DeviceBindingHelper.SetBinding(MSProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k");
            DeviceBindingHelper.SetBinding(MSProt, "Time", _map.GetVariableById("ManualSettings.ProtectionS.Timet=k"), "Timet=k");
            DeviceBindingHelper.SetBinding(MSProt, "Time", _map.GetVariableById("ManualSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k");
            DeviceBindingHelper.SetBinding(MSProt, "CurveType", _map.GetVariableById("ManualSettings.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(MSProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionS.Status"));

            DeviceBindingHelper.SetBinding(MIProt, "Threshold", _map.GetVariableById("ManualSettings.ProtectionI.Threshold"));
            DeviceBindingHelper.SetBinding(MIProt, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"));
        }

        private void bindFirmwareUpdate()
        {
            DeviceBinder.BindFirmwareUpdate(_ekipLSI221);
        }
    }
}
