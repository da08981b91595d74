/*
 * Connects the hub, synchrocheck and contact-block module objects of the breaker model in _emax2
 * to entries of the register map _map, each looked up by a dotted string id. Each method first
 * fetches its module and returns at once when the module is null, so a device without that module
 * gets no bindings for it. Most properties are bound straight to a map variable. A few pass
 * converter lambdas to reverse the sense of a raw flag or map a number onto an enum. Others bind
 * two variables to one property with a distinguishing tag string, or bind actions for commands
 * instead of variables.
 */
using System;
using EkipConnect.Modbus;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;

namespace EkipConnect.Models
{
    /// <summary>
    /// Represents a binder for all the messages received from and sent to an Emax 2 circuit breaker.
    /// </summary>
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        /// <summary>
        /// Performs the binding work for the hub.
        /// </summary>
        protected virtual void bindHub()
        {
            // The hub is taken from the model's module list. A null value means the model has no
            // hub module.
            HubModule hub = _emax2.Modules.Hub;

            // Every SetBinding below dereferences hub, so returning here skips the whole hub
            // section rather than binding to a null target.
            if (hub == null)
            {
                return;
            }

            // IsValid is bound to a validity rule, fetched with GetValidityRuleById, not to a
            // variable like the other properties.
            DeviceBindingHelper.SetBinding(hub, "IsValid", _map.GetValidityRuleById("EkipCOMHub"));
            
            // These four read-back values all come from the Information group of the hub map.
            DeviceBindingHelper.SetBinding(hub, "HardwareVersion", _map.GetVariableById("EkipCOMHub.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(hub, "BootVersion", _map.GetVariableById("EkipCOMHub.Information.BootVersion"));
            DeviceBindingHelper.SetBinding(hub, "SoftwareVersion", _map.GetVariableById("EkipCOMHub.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(hub, "SerialNumber", _map.GetVariableById("EkipCOMHub.Information.SerialNumber"));

            // The live addressing values come from NetworkSettings, while MacAddress and Password
            // are read from the Information group.
            DeviceBindingHelper.SetBinding(hub, "Gateway", _map.GetVariableById("EkipCOMHub.NetworkSettings.GatewayAddress"));
            DeviceBindingHelper.SetBinding(hub, "SubnetMask", _map.GetVariableById("EkipCOMHub.NetworkSettings.NetworkMask"));
            DeviceBindingHelper.SetBinding(hub, "Address", _map.GetVariableById("EkipCOMHub.NetworkSettings.IPAddress"));
            DeviceBindingHelper.SetBinding(hub, "MacAddress", _map.GetVariableById("EkipCOMHub.Information.MACAddress"));
            DeviceBindingHelper.SetBinding(hub, "Password", _map.GetVariableById("EkipCOMHub.Information.ModulePassword"));

            // Only the first connected-client slot is bound to a property.
            DeviceBindingHelper.SetBinding(hub, "ModbusClient1", _map.GetVariableById("EkipCOMHub.Connections.ConnectedClient1"));
            
            // PublishEnabled is read from the Settings group, but ModbusEnabled is read from the
            // Status group.
            DeviceBindingHelper.SetBinding(hub, "PublishEnabled", _map.GetVariableById("EkipCOMHub.Settings.PublishEnable"));
            DeviceBindingHelper.SetBinding(hub, "ModbusEnabled", _map.GetVariableById("EkipCOMHub.Status.ModbusEnable"));

            // TrySetBinding takes the map and the id rather than an already looked-up variable.
            // Both ConfigurationErrorCode and ConfigurationErrorDescription are fed from the same
            // ConfigurationError id.
            DeviceBindingHelper.TrySetBinding(hub, "ConfigurationErrorCode", _map, "EkipCOMHub.Configuration.ConfigurationError");
            DeviceBindingHelper.TrySetBinding(hub, "ConfigurationErrorDescription", _map, "EkipCOMHub.Configuration.ConfigurationError");

            // BUG: SNTP Error is inverted: 0 = No Error
            DeviceBindingHelper.SetBinding(
                hub,
                "SntpStatus",
                _map.GetVariableById("EkipCOMHub.Status.SNTPError"),
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // BUG: SNTP Success is inverted: 0 = No Success
            DeviceBindingHelper.SetBinding(
                hub, 
                "SntpSynchronized", 
                _map.GetVariableById("EkipCOMHub.Status.SNTPSynchronized"), 
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // CrcAlgorithmStatus is bound as-is. The CrcOk binding that follows, like the SNTP
            // ones above, passes a pair of lambdas. x => x == 0 turns raw 0 into true and any
            // other value, such as 1 or 5, into false. The second casts the property value to bool
            // and yields 0 for true and 1 for false, so a true written back becomes 0.
            DeviceBindingHelper.SetBinding(hub, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMHub.Status.FlashCRCAlgorithmStatus"));

            // BUG: CRC check is inverted: 0 = OK
            DeviceBindingHelper.SetBinding(
                hub, 
                "CrcOk", 
                _map.GetVariableById("EkipCOMHub.Status.FlashCRCAlgorithmResult"),
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // BUG: Ethernet link is inverted: 0 = connected
            DeviceBindingHelper.SetBinding(
                hub, 
                "EthernetLinkStatus",
                _map.GetVariableById("EkipCOMHub.Status.EthernetLinkStatus"),
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // NewFirmwareAvailable is bound directly. The next JsonBuffer binding reads
            // InsufficientSpaceJSONBuffer through the same reversing pair, so raw 0 gives
            // JsonBuffer true.
            DeviceBindingHelper.SetBinding(hub, "NewFirmwareAvailable", _map.GetVariableById("EkipCOMHub.Status.NewFWVersionAvailable"));

            // BUG: The JSON buffer is "enough space" when it is set to 0
            DeviceBindingHelper.SetBinding(
                hub, 
                "JsonBuffer", 
                _map.GetVariableById("EkipCOMHub.Status.InsufficientSpaceJSONBuffer"),
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // ConfigurationSession is a plain binding, without converters.
            DeviceBindingHelper.SetBinding(hub, "ConfigurationSession", _map.GetVariableById("EkipCOMHub.Status.ConfigurationSession"));
            
            // BUG: These flags are inverted: 0 = OK
            DeviceBindingHelper.SetBinding(
                hub, 
                "ExecutableFileMatching", 
                _map.GetVariableById("EkipCOMHub.Status.ExecutableFileMatchingError"),
                x => x == 0,
                x => (bool)x ? 0 : 1);
            // Like ExecutableFileMatching just above, this reads an ...Error variable through the
            // reversing pair. Raw 0 yields ClockUpdateHardening true, and raw 1 yields false.
            DeviceBindingHelper.SetBinding(
                hub, 
                "ClockUpdateHardening", 
                _map.GetVariableById("EkipCOMHub.Status.ClockUpdateHardeningError"),
                x => x == 0,
                x => (bool)x ? 0 : 1);
            
            // IotEnabled is plain. The GratuitousArpEnabled binding after it reads
            // DisableGratuitousARP through the reversing pair. Raw 0 gives true, and setting the
            // property to true produces 0 for the disable variable.
            DeviceBindingHelper.SetBinding(hub, "IotEnabled", _map.GetVariableById("EkipCOMHub.Settings.IOTEnable"));

            // BUG: The gratuitous ARP flag is inverted: 0 = enabled
            DeviceBindingHelper.SetBinding(
                hub, 
                "GratuitousArpEnabled",
                _map.GetVariableById("EkipCOMHub.SecurityFeatures.DisableGratuitousARP"), 
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // CrlEnabled goes through TrySetBinding by id. ClockUpdateHardeningEnabled is the
            // Settings flag and is separate from the ClockUpdateHardening status bound above.
            DeviceBindingHelper.TrySetBinding(hub, "CrlEnabled", _map, "EkipCOMHub.Settings.CrlEnable");
            DeviceBindingHelper.SetBinding(hub, "ClockUpdateHardeningEnabled", _map.GetVariableById("EkipCOMHub.Settings.ClockUpdateHardeningEnable"));

            // The static addressing values are kept in their own properties, apart from Gateway,
            // SubnetMask and Address, which mirror the NetworkSettings group.
            DeviceBindingHelper.SetBinding(hub, "ForceStaticAddress", _map.GetVariableById("EkipCOMHub.StaticIPAddress.ForceStaticIPAddress"));
            DeviceBindingHelper.SetBinding(hub, "StaticGateway", _map.GetVariableById("EkipCOMHub.StaticIPAddress.StaticGatewayAddress"));
            DeviceBindingHelper.SetBinding(hub, "StaticSubnetMask", _map.GetVariableById("EkipCOMHub.StaticIPAddress.StaticNetworkMask"));
            DeviceBindingHelper.SetBinding(hub, "StaticAddress", _map.GetVariableById("EkipCOMHub.StaticIPAddress.StaticIPAddress"));

            // The SNTP client configuration is bound one property per variable, with no
            // conversion.
            DeviceBindingHelper.SetBinding(hub, "SNTPClientEnabled", _map.GetVariableById("EkipCOMHub.SNTP.EnableSNTPClient"));
            DeviceBindingHelper.SetBinding(hub, "SNTPServerLocation", _map.GetVariableById("EkipCOMHub.SNTP.SNTPServerLocation"));
            DeviceBindingHelper.SetBinding(hub, "SNTPServerAddress", _map.GetVariableById("EkipCOMHub.SNTP.SNTPServerAddress"));
            DeviceBindingHelper.SetBinding(hub, "DaylightSaving", _map.GetVariableById("EkipCOMHub.SNTP.SNTPDaylightSavingTime"));
            DeviceBindingHelper.SetBinding(hub, "TimeZone", _map.GetVariableById("EkipCOMHub.SNTP.SNTPTimeZone"));

            // Add cloud routing commands if cloud is supported
            if (_map.CloudPage != null)
            {
                // The routing commands come from CloudPage.FindActionById, not from _map, so they
                // are bound only when the map has a cloud page. Without one the hub has no routing
                // bindings at all.
                DeviceBindingHelper.SetBinding(hub, "DisableRouting", _map.CloudPage.FindActionById("disableRouting"), true);
                DeviceBindingHelper.SetBinding(hub, "EnableRouting", _map.CloudPage.FindActionById("enableRouting"), true);
            }
        }

        /// <summary>
        /// Performs the binding work for the synchrocheck.
        /// </summary>
        protected virtual void bindSynchrocheck()
        {
            // The synchrocheck module is fetched from the model's module list. A null value means
            // the module is absent.
            Synchrocheck synchrocheck = _emax2.Modules.Synchrocheck;

            // Returning here avoids binding every following property to a null module.
            if (synchrocheck == null)
            {
                return;
            }

            // Validity, information and connection state come first, each from its own map group.
            DeviceBindingHelper.SetBinding(synchrocheck, "IsValid", _map.GetValidityRuleById("EkipSynchrocheck"));
            DeviceBindingHelper.SetBinding(synchrocheck, "HardwareVersion", _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.HWVersion"));
            DeviceBindingHelper.SetBinding(synchrocheck, "BootVersion", _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.BootVersion"));
            DeviceBindingHelper.SetBinding(synchrocheck, "SoftwareVersion", _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.SWVersion"));
            DeviceBindingHelper.SetBinding(synchrocheck, "SerialNumber", _map.GetVariableById("EkipSynchrocheck.SynchrocheckInformation.SerialNumber"));
            DeviceBindingHelper.SetBinding(synchrocheck, "Connected", _map.GetVariableById("EkipSynchrocheck.Diagnostic.SynchrocheckConnected"));

            DeviceBindingHelper.SetBinding(synchrocheck, "SynchronismCondition", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckCondition"));
            DeviceBindingHelper.SetBinding(synchrocheck, "SynchronismConditionOnVoltage", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnVoltage"));
            // Several properties are bound twice, once per map variable whose id ends in Maxv212
            // or Minv213. That suffix is passed as the extra last argument, so the helper receives
            // both sources for one property name.
            DeviceBindingHelper.SetBinding(synchrocheck, "SynchronismConditionOnFrequency", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnFrequencyMaxv212"), "Maxv212");
            DeviceBindingHelper.SetBinding(synchrocheck, "SynchronismConditionOnFrequency", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnFrequencyMinv213"), "Minv213");
            DeviceBindingHelper.SetBinding(synchrocheck, "SynchronismConditionOnPhase", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnPhaseMaxv212"), "Maxv212");
            DeviceBindingHelper.SetBinding(synchrocheck, "SynchronismConditionOnPhase", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.SynchrocheckConditionOnPhaseMinv213"), "Minv213");
            // The voltages have one variable each, while frequencies and phase difference use the
            // same Maxv212/Minv213 pairing as above.
            DeviceBindingHelper.SetBinding(synchrocheck, "VoltageExternalSide", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.VoltageExternalSide"));
            DeviceBindingHelper.SetBinding(synchrocheck, "VoltageInternalSide", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.VoltageInternalSide"));
            DeviceBindingHelper.SetBinding(synchrocheck, "FrequencyExternalSide", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequencyExternalSideMaxv212"), "Maxv212");
            DeviceBindingHelper.SetBinding(synchrocheck, "FrequencyExternalSide", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequencyExternalSideMinv213"), "Minv213");
            DeviceBindingHelper.SetBinding(synchrocheck, "FrequencyInternalSide", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequencyInternalSideMaxv212"), "Maxv212");
            DeviceBindingHelper.SetBinding(synchrocheck, "FrequencyInternalSide", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequencyInternalSideMinv213"), "Minv213");
            DeviceBindingHelper.SetBinding(synchrocheck, "PhaseDifference", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.PhaseDifferenceMaxv212"), "Maxv212");
            DeviceBindingHelper.SetBinding(synchrocheck, "PhaseDifference", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.PhaseDifferenceMinv213"), "Minv213");
            // The relationship values are plain bindings from the measures group.
            DeviceBindingHelper.SetBinding(synchrocheck, "VoltageRelationship", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.VoltagesRelationship"));
            DeviceBindingHelper.SetBinding(synchrocheck, "FrequencyRelationship", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.FrequenciesRelationship"));
            
            // AutodetectedBusBarType holds the measured detection result. The configured
            // BusBarType is bound separately from the DeadBarEnable group further down.
            DeviceBindingHelper.SetBinding(synchrocheck, "AutodetectedBusBarType", _map.GetVariableById("EkipSynchrocheck.SynchrocheckMeasures.AutomaticDetection"));

            // CrcAlgorithmStatus is direct. The CrcOk binding after it uses the reversing pair, so
            // raw 0 gives true and any nonzero value gives false.
            DeviceBindingHelper.SetBinding(synchrocheck, "CrcAlgorithmStatus", _map.GetVariableById("EkipSynchrocheck.Status.FlashCrcAlgorithmStatus"));
            // BUG: CRC is inverted: 0 is ok
            DeviceBindingHelper.SetBinding(
                synchrocheck, 
                "CrcOk", 
                _map.GetVariableById("EkipSynchrocheck.Status.FlashCrcAlgorithmResult"),
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // From here on the bindings are configuration parameters rather than measures.
            // InterfaceProtectionEnabled reads the CEI016Enabled variable.
            DeviceBindingHelper.SetBinding(synchrocheck, "SynchrocheckEnabled", _map.GetVariableById("EkipSynchrocheck.SynchrocheckEnable.SynchrocheckEnabled"));
            DeviceBindingHelper.SetBinding(synchrocheck, "InterfaceProtectionEnabled", _map.GetVariableById("EkipSynchrocheck.CEI016Enable.CEI016Enabled"));
            DeviceBindingHelper.SetBinding(synchrocheck, "BusBarType", _map.GetVariableById("EkipSynchrocheck.DeadBarEnable.DeadBarOption"));
            DeviceBindingHelper.SetBinding(synchrocheck, "BusBarAutoDetection", _map.GetVariableById("EkipSynchrocheck.AutomaticConfiguration.AutomaticLivedeadModalityDetection"));
            // The live-bar parameters start here. DeltaVoltage and DeltaFrequency have single
            // variables.
            DeviceBindingHelper.SetBinding(synchrocheck, "DeltaVoltage", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.DeltaVThreshold"));
            DeviceBindingHelper.SetBinding(synchrocheck, "DeltaFrequency", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.DeltaFrequency"));
            // DeltaPhase is bound to two variables tagged Maxv219 and Minv220, following the same
            // suffix-tag pattern as the measures.
            DeviceBindingHelper.SetBinding(synchrocheck, "DeltaPhase", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.DeltaPhaseMaxv219"), "Maxv219");
            DeviceBindingHelper.SetBinding(synchrocheck, "DeltaPhase", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.DeltaPhaseMinv220"), "Minv220");
            DeviceBindingHelper.SetBinding(synchrocheck, "FrequencyCheck", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.FrequencyCheck"));
            DeviceBindingHelper.SetBinding(synchrocheck, "PhaseCheck", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.PhaseCheck"));
            DeviceBindingHelper.SetBinding(synchrocheck, "MinMatchingTime", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.MinimumMatchingTime"));
            DeviceBindingHelper.SetBinding(synchrocheck, "TrackFrequencyOnPhaseCalculation", _map.GetVariableById("EkipSynchrocheck.LiveBarParameters.FrequencyTrackPhaseCalculation"));

            // The dead-bar parameters are bound here. DeadBarTypeAutoDetection comes from the
            // AutomaticConfiguration group rather than DeadBarParameters.
            DeviceBindingHelper.SetBinding(synchrocheck, "DeadVoltageThreshold", _map.GetVariableById("EkipSynchrocheck.DeadBarParameters.VDeadThreshold"));
            DeviceBindingHelper.SetBinding(synchrocheck, "DeadBarSide", _map.GetVariableById("EkipSynchrocheck.DeadBarParameters.DeadBarConfiguration"));
            DeviceBindingHelper.SetBinding(synchrocheck, "DeadBarTypeAutoDetection", _map.GetVariableById("EkipSynchrocheck.AutomaticConfiguration.AutomaticDeadbarModalityDetection"));

            // These three settings are shared by the live-bar and dead-bar modes.
            DeviceBindingHelper.SetBinding(synchrocheck, "LiveVoltageThreshold", _map.GetVariableById("EkipSynchrocheck.LiveBarDeadBarCommonParameters.VLiveThreshold"));
            DeviceBindingHelper.SetBinding(synchrocheck, "StabilityTime", _map.GetVariableById("EkipSynchrocheck.LiveBarDeadBarCommonParameters.StabilityTime"));
            DeviceBindingHelper.SetBinding(synchrocheck, "EvaluateBreakerStatus", _map.GetVariableById("EkipSynchrocheck.LiveBarDeadBarCommonParameters.EvaluateCBStatus"));

            // The isolation transformer voltages pass a ConverterFactory pair,
            // String2DoubleProperty and DoubleProperty2String with the unit text "V", instead of a
            // direct binding.
            DeviceBindingHelper.SetBinding(
                synchrocheck, 
                "IsolationTransformerPrimaryVoltage", 
                _map.GetVariableById("EkipSynchrocheck.Installation.PrimaryVoltage"),
                ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String("V"));

            DeviceBindingHelper.SetBinding(
                synchrocheck,
                "IsolationTransformerSecondaryVoltage",
                _map.GetVariableById("EkipSynchrocheck.Installation.SecondaryVoltage"),
                ConverterFactory.String2DoubleProperty(),
                ConverterFactory.DoubleProperty2String("V"));

            // LineToLineReference is read from the ConcatenatedReference variable, and ContactType
            // is a plain binding.
            DeviceBindingHelper.SetBinding(synchrocheck, "LineToLineReference", _map.GetVariableById("EkipSynchrocheck.Installation.ConcatenatedReference"));
            DeviceBindingHelper.SetBinding(synchrocheck, "ContactType", _map.GetVariableById("EkipSynchrocheck.Installation.ContactType"));
        }

        /// <summary>
        /// Performs the binding work for the Contact Block.
        /// </summary>
        protected void bindCI()
        {
            // This method is not virtual, unlike bindHub and bindSynchrocheck, so a derived binder
            // cannot override it. A null module means there is no contact block.
            CIModule module = _emax2.Modules.CI;

            // The return skips all bindings, since module and its DigitalOutput, DigitalInput and
            // TemperatureInput members are dereferenced below.
            if (module == null)
            {
                return;
            }

            // The validity rule, information values and CRC status follow the same layout as the
            // other modules.
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCI"));
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCI.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCI.Information.BootVersion"));
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCI.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCI.Information.SerialNumber"));
            // CrcIsOk, named differently from CrcOk on the other modules, uses the reversing pair.
            // Raw 0 gives true.
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCI.ModuleStatus.FlashCRCAlgorithmStatus"));
            // BUG: this flag is inverted: 0 = no error
            DeviceBindingHelper.SetBinding(
                module, 
                "CrcIsOk", 
                _map.GetVariableById("EkipCI.ModuleStatus.FlashCRCAlgorithmResult"),
                x => x == 0,
                x => (bool)x ? 0 : 1);

            // Enabled is read from the EnablePT100 setup variable.
            DeviceBindingHelper.SetBinding(module, "Enabled", _map.GetVariableById("EkipCI.Setup.EnablePT100"));
            // The raw output status is mapped onto SignallingOutputStatus: 0 gives Open, 1 gives
            // Closed, and anything else, such as 2 or 3, gives Unknown. The trailing null passes
            // no converter for the other direction.
            DeviceBindingHelper.SetBinding(module.DigitalOutput, "Status", _map.GetVariableById("EkipCI.Status.OutputStatus"), x =>
            {
                switch (x)
                {
                    case 0:
                        return SignallingOutputStatus.Open;
                    case 1:
                        return SignallingOutputStatus.Closed;
                    default:
                        return SignallingOutputStatus.Unknown;
                }
                    
            }, null);
            // The same OutputStatus variable also drives StatusUnknown, which is true only for raw
            // 3. A raw 2 therefore yields Status Unknown while StatusUnknown stays false.
            DeviceBindingHelper.SetBinding(module.DigitalOutput, "StatusUnknown", _map.GetVariableById("EkipCI.Status.OutputStatus"), x => x == 3, null);
            // These module status flags are bound without conversion, unlike CrcIsOk above.
            DeviceBindingHelper.SetBinding(module, "PT100ConnectionError", _map.GetVariableById("EkipCI.ModuleStatus.PT10001ConnectionError"));
            DeviceBindingHelper.SetBinding(module, "CalibrationInProgress", _map.GetVariableById("EkipCI.ModuleStatus.CalibrationInProgress"));
            DeviceBindingHelper.SetBinding(module, "CalibrationIsOk", _map.GetVariableById("EkipCI.ModuleStatus.Calibration"));
            // Status comes from the Status group, while Polarity and Delay are taken from the
            // InputI00 group.
            DeviceBindingHelper.SetBinding(module.DigitalInput, "Status", _map.GetVariableById("EkipCI.Status.InputStatus"));
            DeviceBindingHelper.SetBinding(module.DigitalInput, "Polarity", _map.GetVariableById("EkipCI.InputI00.Polarity"));
            DeviceBindingHelper.SetBinding(module.DigitalInput, "Delay", _map.GetVariableById("EkipCI.InputI00.Delay"));
            // The compensation line is stored as a slope from the M variable and an intercept from
            // the Q variable, next to the measured Temperature.
            DeviceBindingHelper.SetBinding(module.TemperatureInput, "CompensationLineSlope", _map.GetVariableById("EkipCI.CompensationLinePT100.M"));
            DeviceBindingHelper.SetBinding(module.TemperatureInput, "CompensationLineIntercept", _map.GetVariableById("EkipCI.CompensationLinePT100.Q"));
            DeviceBindingHelper.SetBinding(module.TemperatureInput, "Temperature", _map.GetVariableById("EkipCI.Measures.SensorsPT100"));
            // Autotest is bound to an action from GetActionById, with the same true argument used
            // for the cloud routing commands.
            DeviceBindingHelper.SetBinding(module, "Autotest", _map.GetActionById("EkipCI.Commands.StartAutotest"), true);
        }
    }
}
