using System.Linq;

namespace EkipConnect.Models
{
    public class PR122Binder : IDeviceBinder<PR122>
    {
        /// <summary>
        /// Device being bound; set by Bind and read by both private steps.
        /// </summary>
        private PR122 _pr122;
        /// <summary>
        /// The device's Modbus map, cached by Bind so every id lookup in bindProtections goes
        /// through one field.
        /// </summary>
        private ModbusMap _map;
        /// <summary>
        /// Both fields must be assigned before the two steps run, because neither step takes
        /// parameters. Calling Bind again with another device replaces both fields and runs the
        /// steps for the new device.
        /// </summary>
        public void Bind(PR122 pr122)
        {
            _pr122 = pr122;
            _map = _pr122.ModbusMap;
            // Protections are bound first. The data logger step reads only the stored device, not
            // anything the protection step produces.
            bindProtections();
            bindDatalogger();
        }

        void bindProtections()
        {
            // Each as cast gives null if the protection stored under that key is not of the
            // expected class. The nameof expressions below are resolved at compile time, so they
            // still yield the property name without touching the object.
            pxProtectionL l = _pr122.ProtectionSets["SetA"].Protections["L"] as pxProtectionL;
            pxProtectionS s = _pr122.ProtectionSets["SetA"].Protections["S"] as pxProtectionS;
            pxProtectionI i = _pr122.ProtectionSets["SetA"].Protections["I"] as pxProtectionI;
            pxProtectionG g = _pr122.ProtectionSets["SetA"].Protections["G"] as pxProtectionG;

            DeviceBindingHelper.SetBinding(s, nameof(s.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionS"));

            DeviceBindingHelper.SetBinding(i, nameof(i.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionI"));

            DeviceBindingHelper.SetBinding(g, nameof(g.IsValid),
                                                   _map.GetValidityRuleById("SettingsA.ProtectionG"));
            #region Protection L
            // Threshold, Time and CurveType of L are each bound twice, to two different map
            // variables. The last argument, taken from the matching property name on l, tells
            // apart two bindings of the same property, for example TripThreshold versus
            // TripThresholdIEC255.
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
            // S uses literal keys instead of nameof because ids such as "TripThresholdt=k" contain
            // '=' and cannot be property names. Two threshold variables (t=k and I2t=k) feed
            // Threshold, and four time variables (t=k and I2t=k, each in IEC and UL form) feed
            // Time.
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

            // Enabled and CurveType each have a single source variable, so no key is passed.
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
            // G binds four threshold variables (t=k and I2t=k, each in a v205 and a notv205 form)
            // into Threshold and four time variables into Time. Each binding is told apart by its
            // literal key.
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

            // As with S, Enabled and CurveType come from single Status and CurveType variables.
            DeviceBindingHelper.SetBinding(g, nameof(g.Enabled),
                                                   _map.GetVariableById("SettingsA.ProtectionG.Status"));

            DeviceBindingHelper.SetBinding(g, nameof(g.CurveType),
                                                   _map.GetVariableById("SettingsA.ProtectionG.CurveType")); 
            #endregion
        }

        /// <summary>
        /// Binds the single-channel data logger only when the map holds a data logger page;
        /// otherwise the device's DataLogger stays unbound.
        /// </summary>
        void bindDatalogger()
        {
            // OfType keeps only the DataLoggerPage instances among the map's pages, and
            // FirstOrDefault takes the first one, or null when there are none. Any further data
            // logger pages are ignored.
            var dataLoggerPage = _pr122?.ModbusMap.Pages.OfType<Models.DataLoggerPage>().FirstOrDefault();
            if (dataLoggerPage != null)
            {
                DeviceBinder.Bind1ChannelDataLogger(_pr122.DataLogger, dataLoggerPage);
            }
        }
    }
}
