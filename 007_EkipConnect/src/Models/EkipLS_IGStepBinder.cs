using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public class EkipLS_IGStepBinder : IDeviceBinder<EkipLS_IGStep>
    {
        /// <summary>
        /// Set by Bind before bindProtections reads them; a later Bind call overwrites both.
        /// </summary>
        private EkipLS_IGStep _ekipLSIGStep;
        private ModbusMap _map;

        public void Bind(EkipLS_IGStep ekipLSIGStep)
        {
            _ekipLSIGStep = ekipLSIGStep;
            _map = _ekipLSIGStep.ModbusMap;

            bindProtections();
        }

        private void bindProtections()
        {
            // The set key is "ProtectionSet" and the map ids use the ProtectionSettings prefix. A
            // failed 'as' cast leaves null, which is passed on to SetBinding.
            ekipProtectionL protectionL = _ekipLSIGStep.ProtectionSets["ProtectionSet"].Protections["L"] as ekipProtectionL;
            ekipProtectionS protectionS = _ekipLSIGStep.ProtectionSets["ProtectionSet"].Protections["S"] as ekipProtectionS;
            ekipProtectionI protectionI = _ekipLSIGStep.ProtectionSets["ProtectionSet"].Protections["I"] as ekipProtectionI;
            ekipProtectionG protectionG = _ekipLSIGStep.ProtectionSets["ProtectionSet"].Protections["G"] as ekipProtectionG;

            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Threshold), _map.GetVariableById("ProtectionSettings.ProtectionL.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionL, nameof(protectionL.Time), _map.GetVariableById("ProtectionSettings.ProtectionL.Time"), null, true);

            // S Threshold and Time are each bound to two variables, the t=k and I2t=k variants,
            // with the variant suffix as the fourth argument.
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ProtectionSettings.ProtectionS.Thresholdt=k"), "Thresholdt=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Threshold), _map.GetVariableById("ProtectionSettings.ProtectionS.ThresholdI2t=k"), "ThresholdI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ProtectionSettings.ProtectionS.Timet=k"), "Timet=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.Time), _map.GetVariableById("ProtectionSettings.ProtectionS.TimeI2t=k"), "TimeI2t=k", true);
            DeviceBindingHelper.SetBinding(protectionS, nameof(protectionS.CurveType), _map.GetVariableById("ProtectionSettings.ProtectionS.CurveType"), null, true);
            DeviceBindingHelper.SetBinding(protectionS, "Enabled", _map.GetVariableById("ProtectionSettings.ProtectionS.Status"), null, true);

            DeviceBindingHelper.SetBinding(protectionI, nameof(protectionI.Threshold), _map.GetVariableById("ProtectionSettings.ProtectionI.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionI, "Enabled", _map.GetVariableById("ProtectionSettings.ProtectionI.Status"), null, true);

            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Threshold), _map.GetVariableById("ProtectionSettings.ProtectionG.Threshold"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, nameof(protectionG.Time), _map.GetVariableById("ProtectionSettings.ProtectionG.Time"), null, true);
            DeviceBindingHelper.SetBinding(protectionG, "Enabled", _map.GetVariableById("ProtectionSettings.ProtectionG.Status"), null, true);
        }
    }
}
