namespace EkipConnect.Models
{
    public class PR231Binder : IDeviceBinder<PR231>
    {
        private PR231 _pr231;
        private ModbusMap _map;
        public void Bind(PR231 pr231)
        {
            _pr231 = pr231;
            _map = _pr231.ModbusMap;
            bindProtections();
        }

        void bindProtections()
        {
            pxProtectionL l = _pr231.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            pxProtectionS s = _pr231.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            pxProtectionI i = _pr231.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;

            // IsValid is bound only when the map has a validity rule with this id; otherwise the
            // protection gets no validity binding. The rule is looked up twice, once for the check
            // and once for the call.
            if (_map.GetValidityRuleById("Settings.ProtectionS") != null)
            {
                DeviceBindingHelper.SetBinding(s, nameof(s.IsValid),
                                                       _map.GetValidityRuleById("Settings.ProtectionS"));
            }

            if (_map.GetValidityRuleById("Settings.ProtectionI") != null)
            {
                DeviceBindingHelper.SetBinding(i, nameof(i.IsValid),
                                                       _map.GetValidityRuleById("Settings.ProtectionI"));
            }

            #region Protection L
            // L and S take Threshold and Time from one variable each.
            DeviceBindingHelper.SetBinding(l, nameof(l.Threshold),
                                                  _map.GetVariableById("Settings.ProtectionL.Threshold"));

            DeviceBindingHelper.SetBinding(l, nameof(l.Time),
                                                  _map.GetVariableById("Settings.ProtectionL.Time"));
            #endregion

            #region Protection S
            DeviceBindingHelper.SetBinding(s, nameof(s.Threshold),
                                                  _map.GetVariableById("Settings.ProtectionS.Threshold"));

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("Settings.ProtectionS.Time"));

            DeviceBindingHelper.SetBinding(s, nameof(s.Enabled),
                                                   _map.GetVariableById("Settings.ProtectionS.Status"));
            #endregion

            #region Protection I
            DeviceBindingHelper.SetBinding(i, nameof(i.Threshold),
                                                    _map.GetVariableById("Settings.ProtectionI.Threshold"));

            DeviceBindingHelper.SetBinding(i, nameof(i.Enabled),
                                                    _map.GetVariableById("Settings.ProtectionI.Status"));
            #endregion
        }
    }
}
