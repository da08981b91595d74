namespace EkipConnect.Models
{
    public class PR121Binder : IDeviceBinder<PR121>
    {
        private PR121 _pr121;
        private ModbusMap _map;

        public void Bind(PR121 pr121)
        {
            _pr121 = pr121;
            _map = _pr121.ModbusMap;
            bindProtections();
        }

        private void bindProtections()
        {
            // The as casts yield null when a stored protection is of another type.
            var pxProtectionL = _pr121.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            var pxProtectionS = _pr121.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            var pxProtectionI = _pr121.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;
            var pxProtectionG = _pr121.ProtectionSets["SetA"].Protections["G"] as pxProtectionG;
            DeviceBindingHelper.SetBinding(pxProtectionS, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionS"));
            DeviceBindingHelper.SetBinding(pxProtectionI, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionI"));
            DeviceBindingHelper.SetBinding(pxProtectionG, "IsValid", _map.GetValidityRuleById("SettingsA.ProtectionG"));
            // L binds threshold and time from single variables, with no variants, status or curve
            // type.
            DeviceBindingHelper.SetBinding(pxProtectionL, "Threshold", _map.GetVariableById("SettingsA.ProtectionL.TripThreshold"));
            DeviceBindingHelper.SetBinding(pxProtectionL, "Time", _map.GetVariableById("SettingsA.ProtectionL.TripTime"));
            // The S threshold and time each get two bindings, one from the t=k variable and one
            // from the I2t=k variable. The last argument tells them apart and repeats the id's
            // final segment.
            DeviceBindingHelper.SetBinding(pxProtectionS, "Threshold", _map.GetVariableById("SettingsA.ProtectionS.TripThresholdt=k"), "TripThresholdt=k");
            DeviceBindingHelper.SetBinding(pxProtectionS, "Threshold", _map.GetVariableById("SettingsA.ProtectionS.TripThresholdI2t=k"), "TripThresholdI2t=k");
            DeviceBindingHelper.SetBinding(pxProtectionS, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimet=k"), "TripTimet=k");
            DeviceBindingHelper.SetBinding(pxProtectionS, "Time", _map.GetVariableById("SettingsA.ProtectionS.TripTimeI2t=k"), "TripTimeI2t=k");
            // Enabled comes from the map's Status variable, and CurveType is bound beside the two
            // variant pairs.
            DeviceBindingHelper.SetBinding(pxProtectionS, "Enabled", _map.GetVariableById("SettingsA.ProtectionS.Status"));
            DeviceBindingHelper.SetBinding(pxProtectionS, "CurveType", _map.GetVariableById("SettingsA.ProtectionS.CurveType"));
            DeviceBindingHelper.SetBinding(pxProtectionI, "Threshold", _map.GetVariableById("SettingsA.ProtectionI.TripThreshold"));
            DeviceBindingHelper.SetBinding(pxProtectionI, "Enabled", _map.GetVariableById("SettingsA.ProtectionI.Status"));
            // G repeats the S pattern: paired t=k and I2t=k thresholds and times, plus status and
            // curve type.
            DeviceBindingHelper.SetBinding(pxProtectionG, "Threshold", _map.GetVariableById("SettingsA.ProtectionG.TripThresholdt=k"), "TripThresholdt=k");
            DeviceBindingHelper.SetBinding(pxProtectionG, "Threshold", _map.GetVariableById("SettingsA.ProtectionG.TripThresholdI2t=k"), "TripThresholdI2t=k");
            DeviceBindingHelper.SetBinding(pxProtectionG, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimet=k"), "TripTimet=k");
            DeviceBindingHelper.SetBinding(pxProtectionG, "Time", _map.GetVariableById("SettingsA.ProtectionG.TripTimeI2t=k"), "TripTimeI2t=k");
            DeviceBindingHelper.SetBinding(pxProtectionG, "Enabled", _map.GetVariableById("SettingsA.ProtectionG.Status"));
            DeviceBindingHelper.SetBinding(pxProtectionG, "CurveType", _map.GetVariableById("SettingsA.ProtectionG.CurveType"));
        }
    }
}
