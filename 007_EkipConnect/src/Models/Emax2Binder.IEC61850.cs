/*
 * Wires the model objects for two IEC 61850 communication modules of an Emax2 device to entries in
 * the device map, one named property at a time. Each method takes its module from _emax2.Modules
 * and returns at once if it is null. Otherwise it binds each property name to a variable, validity
 * rule or action found by its dotted id in _map. A few status bindings add a pair of lambdas that
 * turn the raw integer into a bool and back, with 0 meaning true. Both methods are protected
 * virtual, so a derived binder can replace or extend either one.
 */
using System;

namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        /// <summary>
        /// Binds the plain IEC 61850 module. The property names are passed as strings, so the
        /// compiler does not check them: each must match a property on IEC61850Module exactly, and
        /// each id must match an id in the map.
        /// </summary>
        protected virtual void bindIEC61850()
        {
            IEC61850Module iEC61850Module = _emax2.Modules.IEC61850;
            // A null module means the device model has none, so no lookups or bindings are made
            // for it.
            if (iEC61850Module == null)
            {
                return;
            }
            // IsValid is bound to a validity rule, not a variable, and that rule is found by the
            // bare module id with no group suffix.
            DeviceBindingHelper.SetBinding(iEC61850Module, "IsValid", _map.GetValidityRuleById("EkipCOMIEC61850"));
            // These four read the module's identity from the map's Information group.
            DeviceBindingHelper.SetBinding(iEC61850Module, "HardwareVersion", _map.GetVariableById("EkipCOMIEC61850.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "BootVersion", _map.GetVariableById("EkipCOMIEC61850.Information.BootVersion"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "SoftwareVersion", _map.GetVariableById("EkipCOMIEC61850.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "SerialNumber", _map.GetVariableById("EkipCOMIEC61850.Information.SerialNumber"));
            // The property names and map ids differ here: Gateway reads GatewayAddress, SubnetMask
            // reads NetworkMask and Address reads IPAddress.
            DeviceBindingHelper.SetBinding(iEC61850Module, "Gateway", _map.GetVariableById("EkipCOMIEC61850.NetworkSettings.GatewayAddress"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "SubnetMask", _map.GetVariableById("EkipCOMIEC61850.NetworkSettings.NetworkMask"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "Address", _map.GetVariableById("EkipCOMIEC61850.NetworkSettings.IPAddress"));
            // MacAddress comes from the Information group, not from NetworkSettings like the three
            // address fields above.
            DeviceBindingHelper.SetBinding(iEC61850Module, "MacAddress", _map.GetVariableById("EkipCOMIEC61850.Information.MACAddress"));
            // The time-sync ids use the group name "Syncronization" as the map spells it, and they
            // must match it character for character.
            DeviceBindingHelper.SetBinding(iEC61850Module, "SNTPServerAddress", _map.GetVariableById("EkipCOMIEC61850.Syncronization.SNTPServerAddress"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "SNTPClientEnabled", _map.GetVariableById("EkipCOMIEC61850.Syncronization.EnableSNTPClient"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DaylightSaving", _map.GetVariableById("EkipCOMIEC61850.Syncronization.DaylightSavingTime"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "TimeZone", _map.GetVariableById("EkipCOMIEC61850.Syncronization.TimeZone"));
            // IEEE1588DelayType binds to the IEEE1588DelayMechanism variable. No converter is
            // given, so the value passes through as the map holds it.
            DeviceBindingHelper.SetBinding(iEC61850Module, "IEEE1588DelayType", _map.GetVariableById("EkipCOMIEC61850.Syncronization.IEEE1588DelayMechanism"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "IEEE1588IsMaster", _map.GetVariableById("EkipCOMIEC61850.Syncronization.IEEE1588Master"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "IEEE1588Enabled", _map.GetVariableById("EkipCOMIEC61850.Syncronization.EnableIEEE1588"));
            // ForceStaticAddress and the three Static* bindings below read the StaticIPAddress
            // group. They are kept apart from the live network settings bound above.
            DeviceBindingHelper.SetBinding(iEC61850Module, "ForceStaticAddress", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.ForceStaticIPAddress"));
            // ConfigurationStatus is fed by the OriginalConfigurationFileError variable, and
            // ConfigurationFileName by UsedConfigurationFile.
            DeviceBindingHelper.SetBinding(iEC61850Module, "ConfigurationStatus", _map.GetVariableById("EkipCOMIEC61850.Configuration.OriginalConfigurationFileError"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "ConfigurationFileName", _map.GetVariableById("EkipCOMIEC61850.Configuration.UsedConfigurationFile"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "StaticGateway", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.StaticGatewayAddress"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "StaticSubnetMask", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.StaticNetworkMask"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "StaticAddress", _map.GetVariableById("EkipCOMIEC61850.StaticIPAddress.StaticIPAddress"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "IEEE1588Status", _map.GetVariableById("EkipCOMIEC61850.Status.IEEE1588Status"));
            // The first lambda turns the raw int into the bool property, and the second turns a
            // bool back into the int. Raw 0 gives true, and any other value, such as 1 or 2, gives
            // false. Writing true stores 0 and writing false stores 1. The reverse lambda casts to
            // bool, so a value that is not a bool throws InvalidCastException.
            DeviceBindingHelper.SetBinding(iEC61850Module, "SNTPServerSynchronized", _map.GetVariableById("EkipCOMIEC61850.Status.SNTPServerSynchronisation"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            // This uses the same conversion as above, so SNTPServerError is true exactly when the
            // raw value is 0.
            DeviceBindingHelper.SetBinding(iEC61850Module, "SNTPServerError", _map.GetVariableById("EkipCOMIEC61850.Status.SNTPServerError"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            // EthernetLinkStatus is likewise true only for a raw 0.
            DeviceBindingHelper.SetBinding(iEC61850Module, "EthernetLinkStatus", _map.GetVariableById("EkipCOMIEC61850.Status.EthernetLinkStatus"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            // CrcAlgorithmStatus is bound raw with no converter. CrcOk below reads the separate
            // result variable and is true only when that result is 0.
            DeviceBindingHelper.SetBinding(iEC61850Module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMIEC61850.Status.FlashCRCAlgorithmStatus"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "CrcOk", _map.GetVariableById("EkipCOMIEC61850.Status.FlashCRCAlgorithmResult"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusE", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusE"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusF", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusF"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusG", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusG"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusH", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusH"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusI", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusI"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusL", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusL"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusM", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusM"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusN", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusN"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusO", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusO"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusP", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusP"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusQ", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusQ"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "RemoteProgrammableStatusR", _map.GetVariableById("EkipCOMIEC61850.RemoteProgrammableStatus.RemoteProgrammableStatusR"));
            // Seven zone selectivity timing inputs are bound here. The seven enables bound further
            // down mirror them name for name.
            DeviceBindingHelper.SetBinding(iEC61850Module, "STimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.STiming"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "S2TimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.S2Timing"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "GTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.GTiming"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "GextTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.GextTiming"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DBackwardTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.DBackwardTiming"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DForwardTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.DForwardTiming"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DTimingInput", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityInputs.DTiming"));
            // These four GOOSE input error flags are bound with SetBinding. The redundant module
            // binds only three of them, and it uses TrySetBinding instead.
            DeviceBindingHelper.SetBinding(iEC61850Module, "MissingGooseError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.MissingGooseError"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "ConfigurationMismatchError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.ConfigurationMismatch"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DecodeError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.DecodeError"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "SequenceNumberError", _map.GetVariableById("EkipCOMIEC61850.InputGooseStatus.SequenceNumberError"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "ConfigurationPreferredFileType", _map.GetVariableById("EkipCOMIEC61850.Configuration.PreferredConfigurationFile"));
            // TrySetBinding takes the map and the id rather than a looked-up variable, so the
            // lookup is done inside the helper. This id lives in the WarningAlarms.Modules group,
            // not under the module's own prefix, and the last argument is null.
            DeviceBindingHelper.TrySetBinding(iEC61850Module, "ConfigurationSessionActive", _map, "WarningAlarms.Modules.ConfigurationSessionActive", null);
            // ConfigurationSessionSecurityLevel is read from the module's Security group.
            DeviceBindingHelper.SetBinding(iEC61850Module, "ConfigurationSessionSecurityLevel", _map.GetVariableById("EkipCOMIEC61850.Security.ConfigurationSessionSecurityLevel"));
            // Each enable pairs with the timing input of the same prefix bound above, from STiming
            // through DTiming.
            DeviceBindingHelper.SetBinding(iEC61850Module, "STimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.STimingEnable"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "S2TimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.S2TimingEnable"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "GTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.GTimingEnable"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "GextTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.GextTimingEnable"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DBackwardTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.DBackwardTimingEnable"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DForwardTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.DForwardTimingEnable"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "DTimingEnable", _map.GetVariableById("EkipCOMIEC61850.RemoteZoneSelectivityEnables.DTimingEnable"));
            // Start and stop configuration session are actions, so they are found with
            // GetActionById rather than GetVariableById.
            DeviceBindingHelper.SetBinding(iEC61850Module, "StartConfigurationSession", _map.GetActionById("EkipCOMIEC61850.ConfigurationSession.StartConfigurationSession"));
            DeviceBindingHelper.SetBinding(iEC61850Module, "StopConfigurationSession", _map.GetActionById("EkipCOMIEC61850.ConfigurationSession.StopConfigurationSession"));
        }
        /// <summary>
        /// Binds the redundant IEC 61850 module in the same way, with every id under the
        /// EkipCOMIEC61850Redundant prefix. It binds a smaller set: there are no remote
        /// programmable statuses, zone selectivity inputs or enables, ConfigurationMismatchError or
        /// ConfigurationSessionActive.
        /// </summary>
        protected virtual void bindIEC61850Redundant()
        {
            IEC61850RedundantModule iEC61850RedundantModule = _emax2.Modules.IEC61850Redundant;
            // A null module means the device model has none, so the method returns before any
            // binding.
            if (iEC61850RedundantModule == null)
            {
                return;
            }
            // The validity rule is keyed by the bare redundant module id, in the same way as the
            // plain module's rule.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "IsValid", _map.GetValidityRuleById("EkipCOMIEC61850Redundant"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "HardwareVersion", _map.GetVariableById("EkipCOMIEC61850Redundant.Information.HWVersion"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "BootVersion", _map.GetVariableById("EkipCOMIEC61850Redundant.Information.BootVersion"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "SoftwareVersion", _map.GetVariableById("EkipCOMIEC61850Redundant.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "SerialNumber", _map.GetVariableById("EkipCOMIEC61850Redundant.Information.SerialNumber"));
            // As for the plain module, Gateway, SubnetMask and Address map to GatewayAddress,
            // NetworkMask and IPAddress.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "Gateway", _map.GetVariableById("EkipCOMIEC61850Redundant.NetworkSettings.GatewayAddress"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "SubnetMask", _map.GetVariableById("EkipCOMIEC61850Redundant.NetworkSettings.NetworkMask"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "Address", _map.GetVariableById("EkipCOMIEC61850Redundant.NetworkSettings.IPAddress"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "MacAddress", _map.GetVariableById("EkipCOMIEC61850Redundant.Information.MACAddress"));
            // The "Syncronization" spelling must match the map's ids here as well.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "SNTPServerAddress", _map.GetVariableById("EkipCOMIEC61850Redundant.Syncronization.SNTPServerAddress"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "SNTPClientEnabled", _map.GetVariableById("EkipCOMIEC61850Redundant.Syncronization.EnableSNTPClient"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "DaylightSaving", _map.GetVariableById("EkipCOMIEC61850Redundant.Syncronization.DaylightSavingTime"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "TimeZone", _map.GetVariableById("EkipCOMIEC61850Redundant.Syncronization.TimeZone"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "IEEE1588DelayType", _map.GetVariableById("EkipCOMIEC61850Redundant.Syncronization.IEEE1588DelayMechanism"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "IEEE1588IsMaster", _map.GetVariableById("EkipCOMIEC61850Redundant.Syncronization.IEEE1588Master"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "IEEE1588Enabled", _map.GetVariableById("EkipCOMIEC61850Redundant.Syncronization.EnableIEEE1588"));
            // Static address settings come from the StaticIPAddress group, separate from the live
            // network settings above.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "ForceStaticAddress", _map.GetVariableById("EkipCOMIEC61850Redundant.StaticIPAddress.ForceStaticIPAddress"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "ConfigurationStatus", _map.GetVariableById("EkipCOMIEC61850Redundant.Configuration.OriginalConfigurationFileError"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "ConfigurationFileName", _map.GetVariableById("EkipCOMIEC61850Redundant.Configuration.UsedConfigurationFile"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "StaticGateway", _map.GetVariableById("EkipCOMIEC61850Redundant.StaticIPAddress.StaticGatewayAddress"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "StaticSubnetMask", _map.GetVariableById("EkipCOMIEC61850Redundant.StaticIPAddress.StaticNetworkMask"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "StaticAddress", _map.GetVariableById("EkipCOMIEC61850Redundant.StaticIPAddress.StaticIPAddress"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "IEEE1588Status", _map.GetVariableById("EkipCOMIEC61850Redundant.Status.IEEE1588Status"));
            // This uses the same int-to-bool pair as the plain module: raw 0 gives true, and
            // writing true stores 0 while false stores 1.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "SNTPServerSynchronized", _map.GetVariableById("EkipCOMIEC61850Redundant.Status.SNTPServerSynchronisation"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "SNTPServerError", _map.GetVariableById("EkipCOMIEC61850Redundant.Status.SNTPServerError"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "EthernetLinkStatus", _map.GetVariableById("EkipCOMIEC61850Redundant.Status.EthernetLinkStatus"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            // CrcAlgorithmStatus passes through raw. CrcOk below is true only when the result
            // variable is 0.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMIEC61850Redundant.Status.FlashCRCAlgorithmStatus"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "CrcOk", _map.GetVariableById("EkipCOMIEC61850Redundant.Status.FlashCRCAlgorithmResult"), (int x) => x == 0, (object x) => ((bool)x) ? 0 : 1);
            // These three GOOSE error flags go through TrySetBinding with the map and an id
            // instead of a looked-up variable, and null as the last argument.
            DeviceBindingHelper.TrySetBinding(iEC61850RedundantModule, "MissingGooseError", _map, "EkipCOMIEC61850Redundant.InputGooseStatus.MissingGooseError", null);
            DeviceBindingHelper.TrySetBinding(iEC61850RedundantModule, "DecodeError", _map, "EkipCOMIEC61850Redundant.InputGooseStatus.DecodeError", null);
            DeviceBindingHelper.TrySetBinding(iEC61850RedundantModule, "SequenceNumberError", _map, "EkipCOMIEC61850Redundant.InputGooseStatus.SequenceNumberError", null);
            // ConfigurationPreferredFileType and ConfigurationSessionSecurityLevel are plain
            // variable bindings, as on the plain module.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "ConfigurationPreferredFileType", _map.GetVariableById("EkipCOMIEC61850Redundant.Configuration.PreferredConfigurationFile"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "ConfigurationSessionSecurityLevel", _map.GetVariableById("EkipCOMIEC61850Redundant.Security.ConfigurationSessionSecurityLevel"));
            // The session start and stop are bound as actions through GetActionById, so they come
            // last, after all the variables.
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "StartConfigurationSession", _map.GetActionById("EkipCOMIEC61850Redundant.ConfigurationSession.StartConfigurationSession"));
            DeviceBindingHelper.SetBinding(iEC61850RedundantModule, "StopConfigurationSession", _map.GetActionById("EkipCOMIEC61850Redundant.ConfigurationSession.StopConfigurationSession"));
        }
    }
}
