namespace EkipConnect.Models
{
    public class PR232Binder : IDeviceBinder<PR232>
    {
        private PR232 _pr232;
        private ModbusMap _map;
        /// <summary>
        /// Both fields are set before bindProtections runs, because that method reads them.
        /// </summary>
        public void Bind(PR232 pr232)
        {
            _pr232 = pr232;
            _map = _pr232.ModbusMap;
            bindProtections();
        }

        void bindProtections()
        {
            // as yields null for a protection of an unexpected class; nameof below still works, as
            // it is resolved at compile time.
            pxProtectionL l = _pr232.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            pxProtectionS s = _pr232.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            pxProtectionI i = _pr232.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;

            // The validity rules with these ids are bound to IsValid of S and I; L has none.
            DeviceBindingHelper.SetBinding(s, nameof(s.IsValid),
                                                   _map.GetValidityRuleById("Settings.ProtectionS"));

            DeviceBindingHelper.SetBinding(i, nameof(i.IsValid),
                                                   _map.GetValidityRuleById("Settings.ProtectionI"));

            #region Protection L
            // L's Threshold and Time come from the TripThreshold and TripTime variables, one each.
            DeviceBindingHelper.SetBinding(l, nameof(l.Threshold),
                                                  _map.GetVariableById("Settings.ProtectionL.TripThreshold"));

            DeviceBindingHelper.SetBinding(l, nameof(l.Time),
                                                  _map.GetVariableById("Settings.ProtectionL.TripTime"));
            #endregion

            #region Protection S
            // The literal keys distinguish the t=k and I2t=k variables bound to the same
            // Threshold, and below to the same Time, since '=' rules out nameof keys.
            DeviceBindingHelper.SetBinding(s, nameof(s.Threshold),
                                                  _map.GetVariableById("Settings.ProtectionS.TripThresholdt=k"),
                                                  "TripThresholdt=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Threshold),
                                                  _map.GetVariableById("Settings.ProtectionS.TripThresholdI2t=k"),
                                                  "TripThresholdI2t=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("Settings.ProtectionS.TripTimet=k"),
                                                  "TripTimet=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("Settings.ProtectionS.TripTimeI2t=k"),
                                                  "TripTimeI2t=k");

            // Enabled and CurveType come from single variables, so no key is needed.
            DeviceBindingHelper.SetBinding(s, nameof(s.Enabled),
                                                   _map.GetVariableById("Settings.ProtectionS.Status"));

            DeviceBindingHelper.SetBinding(s, nameof(s.CurveType),
                                                   _map.GetVariableById("Settings.ProtectionS.CurveType"));
            #endregion

            #region Protection I
            DeviceBindingHelper.SetBinding(i, nameof(i.Threshold),
                                                    _map.GetVariableById("Settings.ProtectionI.TripThreshold"));

            DeviceBindingHelper.SetBinding(i, nameof(i.Enabled),
                                                    _map.GetVariableById("Settings.ProtectionI.Status"));
            #endregion
        }
    }
}
