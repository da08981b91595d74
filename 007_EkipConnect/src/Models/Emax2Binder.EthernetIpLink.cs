/*
 * Binds properties of the Ethernet IP, redundant Ethernet IP and link module objects of the _emax2
 * device to entries in _map, one property name per variable id or validity rule. Each method reads
 * its module from _emax2.Modules, returns without binding if it is absent, and otherwise calls
 * DeviceBindingHelper.SetBinding for validity, information, network, synchronization, static
 * address and status entries. The methods read _emax2 and _map from other parts of the partial
 * class, so both must be set before any of them runs. Most bindings pass null and true; the status
 * flags pass a pair of lambdas that maps a raw 0 to true and back.
 */
using System;
using System.Windows.Forms;


namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        #region ethernet ip binders

        // ETHERNET IP MAP
        protected void bindEthernetIp()
        {
            // If the device has no such module, its properties stay unbound and nothing else in
            // this method runs. If _emax2 itself is null, this line throws before the check can
            // help.
            if (_emax2.Modules.EthernetIp == null) return;

            // The module is read once into a local, so every binding below targets the same
            // instance.
            var mod = _emax2.Modules.EthernetIp;

            // validity
            DeviceBindingHelper.SetBinding(mod, "IsValid", _map.GetValidityRuleById("EkipCOMEthernetIP"), null, true);

            // The identity values come from the Information group of the map. Property names are
            // passed as strings, so the compiler will not catch a renamed module property that
            // these calls still use.
            DeviceBindingHelper.SetBinding(mod, "HardwareVersion", _map.GetVariableById("EkipCOMEthernetIP.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "BootVersion", _map.GetVariableById("EkipCOMEthernetIP.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SoftwareVersion", _map.GetVariableById("EkipCOMEthernetIP.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SerialNumber", _map.GetVariableById("EkipCOMEthernetIP.Information.SerialNumber"), null, true);

            // The live network values come from NetworkSettings. MacAddress sits with them but is
            // read from Information, and the forced static values are bound separately from the
            // StaticIPAddress group further down.
            DeviceBindingHelper.SetBinding(mod, "Gateway", _map.GetVariableById("EkipCOMEthernetIP.NetworkSettings.GatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SubnetMask", _map.GetVariableById("EkipCOMEthernetIP.NetworkSettings.NetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(mod, "Address", _map.GetVariableById("EkipCOMEthernetIP.NetworkSettings.IPAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "MacAddress", _map.GetVariableById("EkipCOMEthernetIP.Information.MACAddress"), null, true);

            // The SNTP, daylight saving, time zone and IEEE 1588 settings are all bound without a
            // conversion, using null and true like the entries above.
            DeviceBindingHelper.SetBinding(mod, "SNTPServerAddress", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.SNTPServerAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SNTPClientEnabled", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.EnableSNTPClient"), null, true);
            DeviceBindingHelper.SetBinding(mod, "DaylightSaving", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.DaylightSavingTime"), null, true);
            DeviceBindingHelper.SetBinding(mod, "TimeZone", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.TimeZone"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588DelayType", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.IEEE1588DelayMechanism"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588IsMaster", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.IEEE1588Master"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588Enabled", _map.GetVariableById("EkipCOMEthernetIP.Synchronizations.EnableIEEE1588"), null, true);

            // ForceStaticAddress and the three static values are bound as a group, separate from
            // the live Gateway, SubnetMask and Address properties bound above.
            DeviceBindingHelper.SetBinding(mod, "ForceStaticAddress", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.ForceStaticIPAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticGateway", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.StaticGatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticSubnetMask", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.StaticNetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticAddress", _map.GetVariableById("EkipCOMEthernetIP.StaticIPAddress.StaticIPAddress"), null, true);

            // statuses
            DeviceBindingHelper.SetBinding(mod, "IEEE1588Status", _map.GetVariableById("EkipCOMEthernetIP.Status.IEEE1588Status"), null, true);

            // This is the zero-means-true pair. The first lambda makes the property true only when
            // the raw value equals 0, and the second writes true back as 0 and false as 1. For
            // example, a raw 0 reads as SNTPServerError true, a raw 1 or 2 reads as false, and
            // setting false writes 1.
            DeviceBindingHelper.SetBinding(mod, "SNTPServerError", _map.GetVariableById("EkipCOMEthernetIP.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1);
            // EthernetLinkStatus uses the same pair, so a raw 0 shows as true and any nonzero
            // value shows as false.
            DeviceBindingHelper.SetBinding(mod, "EthernetLinkStatus", _map.GetVariableById("EkipCOMEthernetIP.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            // CrcAlgorithmStatus keeps the raw value, unlike CrcOk on the next line, which goes
            // through the zero-means-true conversion.
            DeviceBindingHelper.SetBinding(mod, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMEthernetIP.Status.FlashCRCAlgorithmStatus"), null, true);
            // CrcOk is true only for a raw FlashCRCAlgorithmResult of 0.
            DeviceBindingHelper.SetBinding(mod, "CrcOk", _map.GetVariableById("EkipCOMEthernetIP.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
        }

        // ETHERNET IP REDUNDANT MAP
        protected void bindEthernetIpRedundant()
        {
            // This is the same early return as in bindEthernetIp: without a redundant module, none
            // of these bindings are made.
            if (_emax2.Modules.EthernetIpRedundant == null) return;

            var mod = _emax2.Modules.EthernetIpRedundant;

            // validity
            DeviceBindingHelper.SetBinding(mod, "IsValid", _map.GetValidityRuleById("EkipCOMEthernetIPRedundant"), null, true);

            // This method repeats bindEthernetIp entry for entry, with only the id prefix changed
            // to EkipCOMEthernetIPRedundant. The two lists are kept in step by hand, so adding a
            // property to one does not add it to the other.
            DeviceBindingHelper.SetBinding(mod, "HardwareVersion", _map.GetVariableById("EkipCOMEthernetIPRedundant.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "BootVersion", _map.GetVariableById("EkipCOMEthernetIPRedundant.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SoftwareVersion", _map.GetVariableById("EkipCOMEthernetIPRedundant.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SerialNumber", _map.GetVariableById("EkipCOMEthernetIPRedundant.Information.SerialNumber"), null, true);

            // The network, synchronization and static address bindings match the single-port
            // module, including MacAddress being read from the Information group.
            DeviceBindingHelper.SetBinding(mod, "Gateway", _map.GetVariableById("EkipCOMEthernetIPRedundant.NetworkSettings.GatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SubnetMask", _map.GetVariableById("EkipCOMEthernetIPRedundant.NetworkSettings.NetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(mod, "Address", _map.GetVariableById("EkipCOMEthernetIPRedundant.NetworkSettings.IPAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "MacAddress", _map.GetVariableById("EkipCOMEthernetIPRedundant.Information.MACAddress"), null, true);

            DeviceBindingHelper.SetBinding(mod, "SNTPServerAddress", _map.GetVariableById("EkipCOMEthernetIPRedundant.Synchronizations.SNTPServerAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SNTPClientEnabled", _map.GetVariableById("EkipCOMEthernetIPRedundant.Synchronizations.EnableSNTPClient"), null, true);
            DeviceBindingHelper.SetBinding(mod, "DaylightSaving", _map.GetVariableById("EkipCOMEthernetIPRedundant.Synchronizations.DaylightSavingTime"), null, true);
            DeviceBindingHelper.SetBinding(mod, "TimeZone", _map.GetVariableById("EkipCOMEthernetIPRedundant.Synchronizations.TimeZone"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588DelayType", _map.GetVariableById("EkipCOMEthernetIPRedundant.Synchronizations.IEEE1588DelayMechanism"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588IsMaster", _map.GetVariableById("EkipCOMEthernetIPRedundant.Synchronizations.IEEE1588Master"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588Enabled", _map.GetVariableById("EkipCOMEthernetIPRedundant.Synchronizations.EnableIEEE1588"), null, true);

            DeviceBindingHelper.SetBinding(mod, "ForceStaticAddress", _map.GetVariableById("EkipCOMEthernetIPRedundant.StaticIPAddress.ForceStaticIPAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticGateway", _map.GetVariableById("EkipCOMEthernetIPRedundant.StaticIPAddress.StaticGatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticSubnetMask", _map.GetVariableById("EkipCOMEthernetIPRedundant.StaticIPAddress.StaticNetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticAddress", _map.GetVariableById("EkipCOMEthernetIPRedundant.StaticIPAddress.StaticIPAddress"), null, true);

            // statuses
            DeviceBindingHelper.SetBinding(mod, "IEEE1588Status", _map.GetVariableById("EkipCOMEthernetIPRedundant.Status.IEEE1588Status"), null, true);

            // SNTPServerError, EthernetLinkStatus and CrcOk use the zero-means-true pair here as
            // well, so a raw 0 reads as true.
            DeviceBindingHelper.SetBinding(mod, "SNTPServerError", _map.GetVariableById("EkipCOMEthernetIPRedundant.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1);
            DeviceBindingHelper.SetBinding(mod, "EthernetLinkStatus", _map.GetVariableById("EkipCOMEthernetIPRedundant.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            // CrcAlgorithmStatus is again the raw value, with no conversion.
            DeviceBindingHelper.SetBinding(mod, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMEthernetIPRedundant.Status.FlashCRCAlgorithmStatus"), null, true);
            DeviceBindingHelper.SetBinding(mod, "CrcOk", _map.GetVariableById("EkipCOMEthernetIPRedundant.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);
        }
        #endregion

        #region link module
        // LINK MAP
        protected void bindLink()
        {
            // Without a link module, this method returns before any binding is made.
            if (_emax2.Modules.Link == null) return;

            var mod = _emax2.Modules.Link;

            // validity
            DeviceBindingHelper.SetBinding(mod, "IsValid", _map.GetValidityRuleById("EkipLinkConfiguration"), null, true);

            // Unlike the Ethernet IP modules, the link module takes its information, network and
            // status values from EkipLinkStatus ids and its settings from EkipLinkConfiguration
            // ids. Its validity rule comes from the configuration id.
            DeviceBindingHelper.SetBinding(mod, "HardwareVersion", _map.GetVariableById("EkipLinkStatus.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "BootVersion", _map.GetVariableById("EkipLinkStatus.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SoftwareVersion", _map.GetVariableById("EkipLinkStatus.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SerialNumber", _map.GetVariableById("EkipLinkStatus.Information.SerialNumber"), null, true);

            // The live network values come from the status side, while the static address settings
            // below come from the configuration side.
            DeviceBindingHelper.SetBinding(mod, "Gateway", _map.GetVariableById("EkipLinkStatus.NetworkSettings.GatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SubnetMask", _map.GetVariableById("EkipLinkStatus.NetworkSettings.NetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(mod, "Address", _map.GetVariableById("EkipLinkStatus.NetworkSettings.IPAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "MacAddress", _map.GetVariableById("EkipLinkStatus.Information.MACAddress"), null, true);

            // The synchronization settings match the Ethernet IP modules, plus
            // IEEE1588BoundaryClockEnabled, which only this module binds.
            DeviceBindingHelper.SetBinding(mod, "SNTPServerAddress", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.SNTPServerAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "SNTPClientEnabled", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.EnableSNTPClient"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588BoundaryClockEnabled", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.IEEE1588BoundaryClock"), null, true);
            DeviceBindingHelper.SetBinding(mod, "DaylightSaving", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.DaylightSavingTime"), null, true);
            DeviceBindingHelper.SetBinding(mod, "TimeZone", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.TimeZone"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588DelayType", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.IEEE1588DelayMechanism"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588IsMaster", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.IEEE1588Master"), null, true);
            DeviceBindingHelper.SetBinding(mod, "IEEE1588Enabled", _map.GetVariableById("EkipLinkConfiguration.Synchronizations.EnableIEEE1588"), null, true);

            // PasswordProtectAccess is bound straight through with no conversion.
            DeviceBindingHelper.SetBinding(mod, "PasswordProtectAccess", _map.GetVariableById("EkipLinkConfiguration.Password.PasswordProtectedAccess"), null, true);

            // The map variable is a disable flag but the property is an enable flag, and the
            // zero-means-true pair turns one into the other. A raw 0 (not disabled) reads as
            // GratuitousArpEnabled true, and setting the property to false writes 1.
            DeviceBindingHelper.SetBinding(mod, "GratuitousArpEnabled", _map.GetVariableById("EkipLinkConfiguration.SecurityFeatures.DisableGratuitousARP"), x => x == 0, x => (bool)x ? 0 : 1);

            // The static address group follows the same layout as the Ethernet IP modules but uses
            // configuration ids.
            DeviceBindingHelper.SetBinding(mod, "ForceStaticAddress", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.ForceStaticIPAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticGateway", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.StaticGatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticSubnetMask", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.StaticNetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(mod, "StaticAddress", _map.GetVariableById("EkipLinkConfiguration.StaticIPAddress.StaticIPAddress"), null, true);

            // statuses
            DeviceBindingHelper.SetBinding(mod, "IEEE1588Status", _map.GetVariableById("EkipLinkStatus.Status.IEEE1588Status"), null, true);

            // SNTPServerSynchronized exists only on the link module. It uses the zero-means-true
            // pair, so it reads true when the raw synchronisation value is 0.
            DeviceBindingHelper.SetBinding(mod, "SNTPServerSynchronized", _map.GetVariableById("EkipLinkStatus.Status.SNTPServerSynchronisation"), x => x == 0, x => (bool)x ? 0 : 1);
            DeviceBindingHelper.SetBinding(mod, "SNTPServerError", _map.GetVariableById("EkipLinkStatus.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1);
            // EthernetLinkStatus and CrcOk below follow the same rule as on the Ethernet IP
            // modules: a raw 0 is true.
            DeviceBindingHelper.SetBinding(mod, "EthernetLinkStatus", _map.GetVariableById("EkipLinkStatus.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1);
            DeviceBindingHelper.SetBinding(mod, "CrcAlgorithmStatus", _map.GetVariableById("EkipLinkStatus.Status.FlashCRCAlgorithmStatus"), null, true);
            DeviceBindingHelper.SetBinding(mod, "CrcOk", _map.GetVariableById("EkipLinkStatus.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1);

            // The three connected-client values are bound as raw values with no conversion, in the
            // order 3, 2, 1.
            DeviceBindingHelper.SetBinding(mod, "ModbusClient3", _map.GetVariableById("EkipLinkStatus.Connections.ConnectedClient3"), null, true);
            DeviceBindingHelper.SetBinding(mod, "ModbusClient2", _map.GetVariableById("EkipLinkStatus.Connections.ConnectedClient2"), null, true);
            DeviceBindingHelper.SetBinding(mod, "ModbusClient1", _map.GetVariableById("EkipLinkStatus.Connections.ConnectedClient1"), null, true);
        }
        #endregion
    }
}
