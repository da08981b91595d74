using System.Linq;

namespace EkipConnect.Models
{
    public class PR123Binder : IDeviceBinder<PR123>
    {
        /// <summary>
        /// Device being bound; assigned in Bind and read by the private steps.
        /// </summary>
        private PR123 _pr123;
        /// <summary>
        /// Cached Modbus map used for every id lookup in bindProtections.
        /// </summary>
        private ModbusMap _map;
        /// <summary>
        /// The fields are set first because bindProtections and bindDatalogger take no arguments. A
        /// repeat call rebinds using the new device.
        /// </summary>
        public void Bind(PR123 pr123)
        {
            _pr123 = pr123;
            _map = _pr123.ModbusMap;
            bindProtections();
            // Runs after the protections are bound, using only the stored device.
            bindDatalogger();
        }

        void bindProtections()
        {
            // The as casts yield null when the stored protection has another class. nameof below
            // is evaluated at compile time and never reads these variables.
            pxProtectionL l = _pr123.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            pxProtectionS s = _pr123.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            pxProtectionI i = _pr123.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;
            pxProtectionG g = _pr123.ProtectionSets["SetA"].Protections["G"] as pxProtectionG;

            DeviceBindingHelper.SetBinding(s, nameof(s.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionS"));

            DeviceBindingHelper.SetBinding(i, nameof(i.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionI"));

            DeviceBindingHelper.SetBinding(g, nameof(g.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionG"));

            #region Protection L
            // Each of L's Threshold, Time and CurveType gets two source variables. The key, taken
            // from the matching property name, distinguishes them, for example CurveTypeIEC versus
            // CurveTypeUL.
            DeviceBindingHelper.SetBinding(l, nameof(l.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripThreshold"),
                                                  nameof(l.TripThreshold));

            DeviceBindingHelper.SetBinding(l, nameof(l.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripThresholdIEC255"),
                                                  nameof(l.TripThresholdIEC255));

            DeviceBindingHelper.SetBinding(l, nameof(l.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripTime"),
                                                  nameof(l.TripTime));

            DeviceBindingHelper.SetBinding(l, nameof(l.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionL.TripTimeIEC255"),
                                                  nameof(l.TripTimeIEC255));

            DeviceBindingHelper.SetBinding(l, nameof(l.CurveType),
                                                  _map.GetVariableById("SettingsA.ProtectionL.CurveTypeIEC"),
                                                  nameof(l.CurveTypeIEC));

            DeviceBindingHelper.SetBinding(l, nameof(l.CurveType),
                                                  _map.GetVariableById("SettingsA.ProtectionL.CurveTypeUL"),
                                                  nameof(l.CurveTypeUL));
            #endregion

            #region Protection S
            // S cannot use nameof keys because its ids contain '='. Threshold gets t=k and I2t=k
            // variables, and Time gets four: t=k and I2t=k, each in IEC and UL form.
            DeviceBindingHelper.SetBinding(s, nameof(s.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripThresholdt=k"),
                                                  "TripThresholdt=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripThresholdI2t=k"),
                                                  "TripThresholdI2t=k");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripTimet=kIEC"),
                                                  "TripTimet=kIEC");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripTimet=kUL"),
                                                  "TripTimet=kUL");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripTimeI2t=kUL"),
                                                  "TripTimeI2t=kUL");

            DeviceBindingHelper.SetBinding(s, nameof(s.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionS.TripTimeI2t=kIEC"),
                                                  "TripTimeI2t=kIEC");

            // Single-source properties are bound without a key.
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

            #region Protection G                      
            // G feeds Threshold from four variables (t=k and I2t=k, each in a v205 and a notv205
            // form) and Time from four IEC/UL variables. Each binding carries its own literal key.
            DeviceBindingHelper.SetBinding(g, nameof(g.Threshold),
                                        _map.GetVariableById("SettingsA.ProtectionG.TripThresholdt=kv205"),
                                        "TripThresholdt=kv205");

            DeviceBindingHelper.SetBinding(g, nameof(g.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionG.TripThresholdt=knotv205"),
                                                  "TripThresholdt=knotv205");

            DeviceBindingHelper.SetBinding(g, nameof(g.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionG.TripThresholdI2t=kv205"),
                                                  "TripThresholdI2t=kv205");

            DeviceBindingHelper.SetBinding(g, nameof(g.Threshold),
                                                  _map.GetVariableById("SettingsA.ProtectionG.TripThresholdI2t=knotv205"),
                                                  "TripThresholdI2t=knotv205");

            DeviceBindingHelper.SetBinding(g, nameof(g.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionG.TripTimet=kIEC"),
                                                  "TripTimet=kIEC");

            DeviceBindingHelper.SetBinding(g, nameof(g.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionG.TripTimet=kUL"),
                                                  "TripTimet=kUL");

            DeviceBindingHelper.SetBinding(g, nameof(g.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionG.TripTimeI2t=kUL"),
                                                  "TripTimeI2t=kUL");

            DeviceBindingHelper.SetBinding(g, nameof(g.Time),
                                                  _map.GetVariableById("SettingsA.ProtectionG.TripTimeI2t=kIEC"),
                                                  "TripTimeI2t=kIEC");

            // Enabled and CurveType of G each come from one variable.
            DeviceBindingHelper.SetBinding(g, nameof(g.Enabled),
                                                   _map.GetVariableById("SettingsA.ProtectionG.Status"));

            DeviceBindingHelper.SetBinding(g, nameof(g.CurveType),
                                                   _map.GetVariableById("SettingsA.ProtectionG.CurveType"));
            #endregion
        }

        /// <summary>
        /// When no data logger page exists, the device's DataLogger is left unbound.
        /// </summary>
        void bindDatalogger()
        {
            // OfType skips pages of other types, and FirstOrDefault returns the first data logger
            // page or null; later data logger pages are ignored.
            var dataLoggerPage = _pr123?.ModbusMap.Pages.OfType<Models.DataLoggerPage>().FirstOrDefault();
            if (dataLoggerPage != null)
            {
                DeviceBinder.Bind1ChannelDataLogger(_pr123.DataLogger, dataLoggerPage);
            }
        }
    }
}
