using System.Linq;

namespace EkipConnect.Models
{
    public class PR123DCBinder : IDeviceBinder<PR123DC>
    {
        /// <summary>
        /// Assigned by Bind before either private step runs, since the steps take no parameters.
        /// </summary>
        private PR123DC _pr123dc;
        private ModbusMap _map;
        public void Bind(PR123DC pr123dc)
        {
            _pr123dc = pr123dc;
            _map = _pr123dc.ModbusMap;
            bindProtections();
            bindDatalogger();
        }

        void bindProtections()
        {
            pxProtectionL l = _pr123dc.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            pxProtectionS s = _pr123dc.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            pxProtectionI i = _pr123dc.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;

            DeviceBindingHelper.SetBinding(s, nameof(s.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionS"));

            DeviceBindingHelper.SetBinding(i, nameof(i.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionI"));

            #region Protection L
            // Each of L's two properties has one source variable and no key.
            DeviceBindingHelper.SetBinding(l, nameof(l.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripThreshold"));

            DeviceBindingHelper.SetBinding(l, nameof(l.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripTime"));
            #endregion

            #region Protection S
            // S gets two threshold and two time variables. Literal keys like "TripTimet=k"
            // distinguish the bindings of the same property.
            DeviceBindingHelper.SetBinding(s, nameof(s.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripThresholdt=k"),
                                                  "TripThresholdt=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripThresholdI2t=k"),
                                                  "TripThresholdI2t=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripTimet=k"),
                                                  "TripTimet=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripTimeI2t=k"),
                                                  "TripTimeI2t=k");

            // Enabled and CurveType have single sources.
            DeviceBindingHelper.SetBinding(s, nameof(s.Enabled),
                                                   _map.GetVariableById("SettingsA.ProtectionS.Status"));

            DeviceBindingHelper.SetBinding(s, nameof(s.CurveType),
                                                   _map.GetVariableById("SettingsA.ProtectionS.CurveType"));
            #endregion

            #region Protection I
            DeviceBindingHelper.SetBinding(i, nameof(i.Threshold),
                                                    _map.GetVariableById("SettingsA.ProtectionI.TripThreshold"));

            DeviceBindingHelper.SetBinding(i, nameof(i.Enabled),
                                                    _map.GetVariableById("SettingsA.ProtectionI.Status"));
            #endregion
        }

        /// <summary>
        /// Page, logger and header are fetched first, but nothing is bound unless a data logger
        /// page was found.
        /// </summary>
        void bindDatalogger()
        {
            // OfType plus FirstOrDefault gives the first DataLoggerPage in the map, or null.
            var dataLoggerPage = _pr123dc?.ModbusMap.Pages.OfType<Models.DataLoggerPage>().FirstOrDefault();
            var dataLogger = _pr123dc.DataLogger;
            var headerInfo = dataLogger.HeaderInfo;

            if (dataLoggerPage != null)
            {
                DeviceBinder.Bind1ChannelDataLogger(dataLogger, dataLoggerPage);
                // Two page variables, looked up by id on the data logger page, are bound in turn
                // to the header's NominalVoltage.
                DeviceBindingHelper.SetBinding(headerInfo, nameof(headerInfo.NominalVoltage), dataLoggerPage.FindVariableById("PR120VNominalVoltage"));
                DeviceBindingHelper.SetBinding(headerInfo, nameof(headerInfo.NominalVoltage), dataLoggerPage.FindVariableById("PR120LVNominalVoltage"));
            }
        }
    }
}
