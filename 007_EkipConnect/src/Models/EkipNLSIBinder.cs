using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class EkipNLSIBinder : IDeviceBinder<EkipNLSI>
    {
        private EkipNLSI _ekipNLSI;
        private ModbusMap _map;

        public void Bind(EkipNLSI ekipNLSI)
        {
            _ekipNLSI = ekipNLSI;
            _map = _ekipNLSI.ModbusMap;

            bindProtections();
        }

        private void bindProtections()
        {
            // 'as' yields null for a protection of another type, and SetBinding then receives that
            // null.
            ekipProtectionL protectionL = _ekipNLSI.ProtectionSets["Manual"].Protections["L"] as ekipProtectionL;
            ekipProtectionS protectionS = _ekipNLSI.ProtectionSets["Manual"].Protections["S"] as ekipProtectionS;
            ekipProtectionI protectionI = _ekipNLSI.ProtectionSets["Manual"].Protections["I"] as ekipProtectionI;

            // nameof(protectionL.IsValid) gives the plain string "IsValid", so the same member
            // name serves for S and I.
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.IsValid), _map.GetValidityRuleById("ManualSettings.ProtectionL"), null, true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionL.IsValid), _map.GetValidityRuleById("ManualSettings.ProtectionS"), null, true);
            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionL.IsValid), _map.GetValidityRuleById("ManualSettings.ProtectionI"), null, true);

            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Threshold), _map.GetVariableById("ManualSettings.ProtectionL.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Time), _map.GetVariableById("ManualSettings.ProtectionL.Time"), null, true);

            // The fourth argument names the variant suffix for each of the paired bindings; single
            // bindings pass null.
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ManualSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ManualSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ManualSettings.ProtectionS.Timet=k"), "Timet=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ManualSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.CurveType), _map.GetVariableById("ManualSettings.ProtectionS.CurveType"), null, true);
            DeviceBindingHelper.SetBinding(protectionS, "Enabled", _map.GetVariableById("ManualSettings.ProtectionS.Status"), null, true);

            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionI.Threshold), _map.GetVariableById("ManualSettings.ProtectionI.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionI, "Enabled", _map.GetVariableById("ManualSettings.ProtectionI.Status"), null, true);
        }
    }
}
