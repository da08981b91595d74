using System.Linq;

namespace EkipConnect.Models
{
    public class PR122DCBinder : IDeviceBinder<PR122DC>
    {
        /// <summary>
        /// Device and map are stored by Bind for use by the two parameterless private steps.
        /// </summary>
        private PR122DC _pr122dc;
        private ModbusMap _map;
        public void Bind(PR122DC pr122dc)
        {
            _pr122dc = pr122dc;
            _map = _pr122dc.ModbusMap;
            bindProtections();
            bindDatalogger();
        }

        void bindProtections()
        {
            pxProtectionL l = _pr122dc.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            pxProtectionS s = _pr122dc.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            pxProtectionI i = _pr122dc.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;


            // Validity rules are bound only for S and I; L has none.
            DeviceBindingHelper.SetBinding(s, nameof(s.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionS"));

            DeviceBindingHelper.SetBinding(i, nameof(i.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionI"));

            #region Protection L
            // L's Threshold and Time each come from one variable, so no key is given.
            DeviceBindingHelper.SetBinding(l, nameof(l.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripThreshold"));

            DeviceBindingHelper.SetBinding(l, nameof(l.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripTime"));
            #endregion

            #region Protection S
            // S receives two variables on Threshold and two on Time. Each is told apart by its
            // literal key, since '=' cannot appear in a property name.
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
        /// The page, logger and header are all fetched first, but the header is only bound when a
        /// data logger page exists.
        /// </summary>
        void bindDatalogger()
        {
            var dataLoggerPage = _pr122dc?.ModbusMap.Pages.OfType<Models.DataLoggerPage>().FirstOrDefault();
            var dataLogger = _pr122dc.DataLogger;
            var headerInfo = dataLogger.HeaderInfo;

            if (dataLoggerPage != null)
            {
                DeviceBinder.Bind1ChannelDataLogger(dataLogger, dataLoggerPage);
                // NominalVoltage is bound to two page variables found by id, one after the other.
                // Both are looked up on the data logger page itself, not on the whole map.
                DeviceBindingHelper.SetBinding(headerInfo, nameof(headerInfo.NominalVoltage), dataLoggerPage.FindVariableById("PR120VNominalVoltage"));
                DeviceBindingHelper.SetBinding(headerInfo, nameof(headerInfo.NominalVoltage), dataLoggerPage.FindVariableById("PR120LVNominalVoltage"));
            }
        }
    }
}
