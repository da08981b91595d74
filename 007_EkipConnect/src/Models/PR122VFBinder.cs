using System.Linq;

namespace EkipConnect.Models
{
    public class PR122VFBinder : IDeviceBinder<PR122VF>
    {
        /// <summary>
        /// Set by Bind and read by both private steps, which take no parameters.
        /// </summary>
        private PR122VF _pr122vf;
        private ModbusMap _map;
        /// <summary>
        /// Fields must be assigned before bindProtections and bindDatalogger run.
        /// </summary>
        public void Bind(PR122VF pr122vf)
        {
            _pr122vf = pr122vf;
            _map = _pr122vf.ModbusMap;
            bindProtections();
            bindDatalogger();
        }

        void bindProtections()
        {
            pxProtectionL l = _pr122vf.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            pxProtectionS s = _pr122vf.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            pxProtectionI i = _pr122vf.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;

            DeviceBindingHelper.SetBinding(s, nameof(s.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionS"));

            DeviceBindingHelper.SetBinding(i, nameof(i.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionI"));

            #region Protection L
            // L passes nameof keys even though each property has only one source here.
            DeviceBindingHelper.SetBinding(l, nameof(l.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripThreshold"),
                                                  nameof(l.TripThreshold));
            DeviceBindingHelper.SetBinding(l, nameof(l.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripTime"),
                                                  nameof(l.TripTime));
            #endregion

            #region Protection S
            // Two variables feed S's Threshold and two feed its Time. Literal keys such as
            // "TripTimeI2t=k" keep the bindings of the same property apart.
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

            // Enabled and CurveType come from single variables, so no key is passed.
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
        /// The header info is read from the device's DataLogger before the page check, but it is
        /// only bound inside it.
        /// </summary>
        void bindDatalogger()
        {
            // Picks the first DataLoggerPage among the map's pages, or null when there is none, in
            // which case nothing below is bound.
            var dataLoggerPage = _pr122vf?.ModbusMap.Pages.OfType<Models.DataLoggerPage>().FirstOrDefault();
            var dataLogger = _pr122vf.DataLogger;
            var headerInfo = dataLogger.HeaderInfo;

            if (dataLoggerPage != null)
            {
                DeviceBinder.Bind1ChannelDataLogger(dataLogger, dataLoggerPage);
                // NominalVoltage gets two bindings, each from a variable found by id on the data
                // logger page.
                DeviceBindingHelper.SetBinding(headerInfo, nameof(headerInfo.NominalVoltage), dataLoggerPage.FindVariableById("PR120VNominalVoltage"));
                DeviceBindingHelper.SetBinding(headerInfo, nameof(headerInfo.NominalVoltage), dataLoggerPage.FindVariableById("PR120LVNominalVoltage"));
            }
        }
    }
}
