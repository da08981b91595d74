
/*
 * Connects the properties of each optional fieldbus communication module on the _emax2 device
 * model to entries in the _map variable map, using DeviceBindingHelper.SetBinding. There is one
 * method per module kind, each with a paired method for the redundant module. Every method reads
 * one slot of _emax2.Modules and returns at once if that slot is null. Otherwise it binds IsValid
 * to a validity rule whose id is the bare module id, then binds each remaining property to a
 * variable whose id is that module id followed by a dotted group and name. The methods share no
 * state beyond _emax2 and _map and do not depend on each other, so any subset can be called in any
 * order.
 */
namespace EkipConnect.Models
{
    public abstract partial class Emax2Binder : IDeviceBinder<Emax2>
    {
        /// <summary>
        /// Binds the Modbus TCP module's IsValid, information, network, time-sync, security,
        /// static-address, status and client-connection properties. Properties are named by string
        /// literals, so the compiler does not check them against the module type; renaming a module
        /// property needs the matching literal changed here.
        /// </summary>
        protected void bindModbusTcp()
        {
            // Reading the slot once into a local means every binding below targets the same
            // instance, even if the Modules slot is reassigned later.
            var module = _emax2.Modules.ModbusTcp;
            // A null slot is treated as "module not present". The method exits without error and
            // without creating any binding, so the other bind methods stay usable.
            if (module == null)
            {
                return;
            }
            // Validity uses GetValidityRuleById with the bare id "EkipCOMModbusTCP", not
            // GetVariableById. Every other id in this method is that same prefix plus a dotted
            // group and name.
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMModbusTCP"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMModbusTCP.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMModbusTCP.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMModbusTCP.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMModbusTCP.Information.SerialNumber"), null, true);
            DeviceBindingHelper.SetBinding(module, "Gateway", _map.GetVariableById("EkipCOMModbusTCP.NetworkSettings.GatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "SubnetMask", _map.GetVariableById("EkipCOMModbusTCP.NetworkSettings.NetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(module, "Address", _map.GetVariableById("EkipCOMModbusTCP.NetworkSettings.IPAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "MacAddress", _map.GetVariableById("EkipCOMModbusTCP.Information.MACAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "SNTPServerAddress", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.SNTPServerAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "SNTPClientEnabled", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.EnableSNTPClient"), null, true);
            DeviceBindingHelper.SetBinding(module, "DaylightSaving", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.DaylightSavingTime"), null, true);
            DeviceBindingHelper.SetBinding(module, "TimeZone", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.TimeZone"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588DelayType", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.IEEE1588DelayMechanism"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588IsMaster", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.IEEE1588Master"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588Enabled", _map.GetVariableById("EkipCOMModbusTCP.Synchronizations.EnableIEEE1588"), null, true);
            // The device variable records whether gratuitous ARP is disabled, while the property
            // reports whether it is enabled, so both converters invert. Reading raw 0 gives x ==
            // 0, which is true (enabled); raw 1 gives false. Writing true sends 0 and writing
            // false sends 1. Any nonzero raw value reads as false, so a raw 2 also shows as not
            // enabled.
            DeviceBindingHelper.SetBinding(module, "GratuitousArpEnabled", _map.GetVariableById("EkipCOMModbusTCP.SecurityFeatures.DisableGratuitousARP"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "PasswordProtectAccess", _map.GetVariableById("EkipCOMModbusTCP.Password.PasswordProtectedAccess"), null, true);
            DeviceBindingHelper.SetBinding(module, "ForceStaticAddress", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.ForceStaticIPAddress"), null, true);
            // ModbusTcpRole is bound only in this method; bindModbusTcpRedundant has no matching
            // binding.
            DeviceBindingHelper.SetBinding(module, "ModbusTcpRole", _map.GetVariableById("EkipCOMModbusTCP.Settings.ClientServer"), null, true);
            DeviceBindingHelper.SetBinding(module, "Function", _map.GetVariableById("EkipCOMModbusTCP.Settings.ModuleFunction"), null, true);
            DeviceBindingHelper.SetBinding(module, "StaticGateway", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.StaticGatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "StaticSubnetMask", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.StaticNetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(module, "StaticAddress", _map.GetVariableById("EkipCOMModbusTCP.StaticIPAddress.StaticIPAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588Status", _map.GetVariableById("EkipCOMModbusTCP.Status.IEEE1588Status"), null, true);
            // Uses the same inverting pair as GratuitousArpEnabled. Raw 0 reads as true and raw
            // nonzero reads as false, and the write path maps true to 0 and false to 1. A change
            // to how this property is interpreted must change both lambdas together, or a read
            // followed by a write will flip the value.
            DeviceBindingHelper.SetBinding(module, "SNTPServerError", _map.GetVariableById("EkipCOMModbusTCP.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1, null);
            // Same inversion: the property is true only when the raw link-status value is 0.
            DeviceBindingHelper.SetBinding(module, "EthernetLinkStatus", _map.GetVariableById("EkipCOMModbusTCP.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMModbusTCP.Status.FlashCRCAlgorithmStatus"), null, true);
            // CrcOk is true when the flash CRC result variable is 0 and false for any other
            // result. CrcAlgorithmStatus, bound just above, keeps its raw value with no converter.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMModbusTCP.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
            // The three connected-client slots are bound in descending order (3, 2, 1). Each call
            // is independent, so the order has no effect.
            DeviceBindingHelper.SetBinding(module, "ModbusClient3", _map.GetVariableById("EkipCOMModbusTCP.Connections.ConnectedClient3"), null, true);
            DeviceBindingHelper.SetBinding(module, "ModbusClient2", _map.GetVariableById("EkipCOMModbusTCP.Connections.ConnectedClient2"), null, true);
            DeviceBindingHelper.SetBinding(module, "ModbusClient1", _map.GetVariableById("EkipCOMModbusTCP.Connections.ConnectedClient1"), null, true);
        }

        /// <summary>
        /// Mirrors bindModbusTcp for the redundant Modbus TCP module, with every id prefixed
        /// "EkipCOMModbusTCPRedundant". Edits to one method usually need the same edit in the
        /// other.
        /// </summary>
        protected void bindModbusTcpRedundant()
        {
            // Reads its own slot, so the primary and redundant modules can be present
            // independently; either one may be null while the other is bound.
            var module = _emax2.Modules.ModbusTcpRedundant;
            if (module == null)
            {
                return;
            }
            // The validity rule id is the redundant module id itself, matching the prefix used by
            // the variables below.
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMModbusTCPRedundant"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMModbusTCPRedundant.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMModbusTCPRedundant.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMModbusTCPRedundant.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMModbusTCPRedundant.Information.SerialNumber"), null, true);
            DeviceBindingHelper.SetBinding(module, "Gateway", _map.GetVariableById("EkipCOMModbusTCPRedundant.NetworkSettings.GatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "SubnetMask", _map.GetVariableById("EkipCOMModbusTCPRedundant.NetworkSettings.NetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(module, "Address", _map.GetVariableById("EkipCOMModbusTCPRedundant.NetworkSettings.IPAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "MacAddress", _map.GetVariableById("EkipCOMModbusTCPRedundant.Information.MACAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "SNTPServerAddress", _map.GetVariableById("EkipCOMModbusTCPRedundant.Synchronizations.SNTPServerAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "SNTPClientEnabled", _map.GetVariableById("EkipCOMModbusTCPRedundant.Synchronizations.EnableSNTPClient"), null, true);
            DeviceBindingHelper.SetBinding(module, "DaylightSaving", _map.GetVariableById("EkipCOMModbusTCPRedundant.Synchronizations.DaylightSavingTime"), null, true);
            DeviceBindingHelper.SetBinding(module, "TimeZone", _map.GetVariableById("EkipCOMModbusTCPRedundant.Synchronizations.TimeZone"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588DelayType", _map.GetVariableById("EkipCOMModbusTCPRedundant.Synchronizations.IEEE1588DelayMechanism"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588IsMaster", _map.GetVariableById("EkipCOMModbusTCPRedundant.Synchronizations.IEEE1588Master"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588Enabled", _map.GetVariableById("EkipCOMModbusTCPRedundant.Synchronizations.EnableIEEE1588"), null, true);
            // Same inverting converter pair as the primary module: raw 0 reads as true, and true
            // writes back as 0.
            DeviceBindingHelper.SetBinding(module, "GratuitousArpEnabled", _map.GetVariableById("EkipCOMModbusTCPRedundant.SecurityFeatures.DisableGratuitousARP"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "PasswordProtectAccess", _map.GetVariableById("EkipCOMModbusTCPRedundant.Password.PasswordProtectedAccess"), null, true);
            DeviceBindingHelper.SetBinding(module, "ForceStaticAddress", _map.GetVariableById("EkipCOMModbusTCPRedundant.StaticIPAddress.ForceStaticIPAddress"), null, true);
            // Function is bound here, but ModbusTcpRole is not. The redundant module's role
            // property, if it has one, stays unbound after this method runs.
            DeviceBindingHelper.SetBinding(module, "Function", _map.GetVariableById("EkipCOMModbusTCPRedundant.Settings.ModuleFunction"), null, true);
            DeviceBindingHelper.SetBinding(module, "StaticGateway", _map.GetVariableById("EkipCOMModbusTCPRedundant.StaticIPAddress.StaticGatewayAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "StaticSubnetMask", _map.GetVariableById("EkipCOMModbusTCPRedundant.StaticIPAddress.StaticNetworkMask"), null, true);
            DeviceBindingHelper.SetBinding(module, "StaticAddress", _map.GetVariableById("EkipCOMModbusTCPRedundant.StaticIPAddress.StaticIPAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "IEEE1588Status", _map.GetVariableById("EkipCOMModbusTCPRedundant.Status.IEEE1588Status"), null, true);
            // Raw 0 reads as true, any other value reads as false, and writes map true to 0 and
            // false to 1.
            DeviceBindingHelper.SetBinding(module, "SNTPServerError", _map.GetVariableById("EkipCOMModbusTCPRedundant.Status.SNTPServerError"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "EthernetLinkStatus", _map.GetVariableById("EkipCOMModbusTCPRedundant.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMModbusTCPRedundant.Status.FlashCRCAlgorithmStatus"), null, true);
            // CrcOk follows the same rule as in the other modules: a flash CRC result of 0 reads
            // as true.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMModbusTCPRedundant.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "ModbusClient3", _map.GetVariableById("EkipCOMModbusTCPRedundant.Connections.ConnectedClient3"), null, true);
            DeviceBindingHelper.SetBinding(module, "ModbusClient2", _map.GetVariableById("EkipCOMModbusTCPRedundant.Connections.ConnectedClient2"), null, true);
            DeviceBindingHelper.SetBinding(module, "ModbusClient1", _map.GetVariableById("EkipCOMModbusTCPRedundant.Connections.ConnectedClient1"), null, true);
        }

        /// <summary>
        /// Binds the Profibus module, which has no Ethernet, time-sync or security properties here.
        /// Its network setting is only the slave address, plus the version, serial and CRC
        /// properties common to every module.
        /// </summary>
        protected void bindProfibus()
        {
            var module = _emax2.Modules.Profibus;
            if (module == null)
            {
                return;
            }
            // IsValid is bound first from the "EkipCOMProfibus" validity rule, as in every method
            // in this class.
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMProfibus"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMProfibus.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMProfibus.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMProfibus.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMProfibus.Information.SerialNumber"), null, true);
            // SlaveAddress is fed from the variable grouped under NetworkSettings as
            // SerialAddress. The property name and the variable name differ, so a search by either
            // name alone will miss the other.
            DeviceBindingHelper.SetBinding(module, "SlaveAddress", _map.GetVariableById("EkipCOMProfibus.NetworkSettings.SerialAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMProfibus.Status.FlashCRCAlgorithmStatus"), null, true);
            // Raw CRC result 0 reads as true (CRC OK) and any nonzero result reads as false.
            // Writes map true to 0 and false to 1.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMProfibus.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
        }

        /// <summary>
        /// The same set of eight bindings as bindProfibus, against the ProfibusRedundant slot and
        /// ids prefixed "EkipCOMProfibusRedundant".
        /// </summary>
        protected void bindProfibusRedundant()
        {
            // If the redundant slot is null nothing is bound, whatever the state of the primary
            // Profibus slot.
            var module = _emax2.Modules.ProfibusRedundant;
            if (module == null)
            {
                return;
            }
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMProfibusRedundant"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMProfibusRedundant.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMProfibusRedundant.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMProfibusRedundant.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMProfibusRedundant.Information.SerialNumber"), null, true);
            DeviceBindingHelper.SetBinding(module, "SlaveAddress", _map.GetVariableById("EkipCOMProfibusRedundant.NetworkSettings.SerialAddress"), null, true);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMProfibusRedundant.Status.FlashCRCAlgorithmStatus"), null, true);
            // Same inverted CRC mapping as the primary Profibus module.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMProfibusRedundant.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
        }

        /// <summary>
        /// Binds the Profinet module: IsValid, the version and serial information, the MAC address,
        /// Ethernet link status and the flash CRC properties. No network address settings are bound
        /// here.
        /// </summary>
        protected void bindProfinet()
        {
            var module = _emax2.Modules.Profinet;
            if (module == null)
            {
                return;
            }
            // Validity comes from the "EkipCOMProfinet" rule; the variables below share that
            // prefix.
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMProfinet"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMProfinet.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMProfinet.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMProfinet.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMProfinet.Information.SerialNumber"), null, true);
            // Unlike DeviceNet, Profinet reads MacAddress from the Information group.
            DeviceBindingHelper.SetBinding(module, "MacAddress", _map.GetVariableById("EkipCOMProfinet.Information.MACAddress"), null, true);
            // The link-status property is true only when the raw value is 0, using the same
            // inverting pair as the Modbus TCP modules.
            DeviceBindingHelper.SetBinding(module, "EthernetLinkStatus", _map.GetVariableById("EkipCOMProfinet.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMProfinet.Status.FlashCRCAlgorithmStatus"), null, true);
            // Raw 0 reads as true; write-back maps true to 0 and false to 1.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMProfinet.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
        }

        /// <summary>
        /// Same bindings as bindProfinet, against the ProfinetRedundant slot and ids prefixed
        /// "EkipCOMProfinetRedundant".
        /// </summary>
        protected void bindProfinetRedundant()
        {
            var module = _emax2.Modules.ProfinetRedundant;
            if (module == null)
            {
                return;
            }
            // The redundant validity rule is looked up by its own id, so validity for the primary
            // and redundant modules is evaluated separately.
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMProfinetRedundant"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMProfinetRedundant.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMProfinetRedundant.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMProfinetRedundant.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMProfinetRedundant.Information.SerialNumber"), null, true);
            DeviceBindingHelper.SetBinding(module, "MacAddress", _map.GetVariableById("EkipCOMProfinetRedundant.Information.MACAddress"), null, true);
            // Raw 0 reads as true, nonzero reads as false, and the write path maps true to 0.
            DeviceBindingHelper.SetBinding(module, "EthernetLinkStatus", _map.GetVariableById("EkipCOMProfinetRedundant.Status.EthernetLinkStatus"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMProfinetRedundant.Status.FlashCRCAlgorithmStatus"), null, true);
            // Same inverted CRC mapping as the primary Profinet module.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMProfinetRedundant.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
        }

        /// <summary>
        /// Binds the DeviceNet module. Besides the common version, serial and CRC properties, it
        /// binds four NetworkSettings properties: bus-off behaviour, class id, baud rate and MAC
        /// address.
        /// </summary>
        protected void bindDeviceNet()
        {
            var module = _emax2.Modules.DeviceNet;
            if (module == null)
            {
                return;
            }
            // IsValid comes from the "EkipCOMDeviceNet" validity rule, bound before the variables
            // as in the other methods.
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMDeviceNet"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMDeviceNet.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMDeviceNet.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMDeviceNet.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMDeviceNet.Information.SerialNumber"), null, true);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMDeviceNet.Status.FlashCRCAlgorithmStatus"), null, true);
            // Raw CRC result 0 reads as true, and writes map true to 0 and false to 1.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMDeviceNet.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
            // The variable id spells "BusoffBehaviour" while the property is "BusOffBehaviour".
            // The id string must match the map exactly, so it stays as written.
            DeviceBindingHelper.SetBinding(module, "BusOffBehaviour", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.BusoffBehaviour"), null, true);
            DeviceBindingHelper.SetBinding(module, "ClassId", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.ClassID"), null, true);
            DeviceBindingHelper.SetBinding(module, "Baudrate", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.BaudRate"), null, true);
            // MacAddress is taken from the NetworkSettings group here, whereas the Ethernet-based
            // modules read it from the Information group.
            DeviceBindingHelper.SetBinding(module, "MacAddress", _map.GetVariableById("EkipCOMDeviceNet.NetworkSettings.MACAddress"), null, true);
        }

        /// <summary>
        /// Same bindings as bindDeviceNet, against the DeviceNetRedundant slot and ids prefixed
        /// "EkipCOMDeviceNetRedundant".
        /// </summary>
        protected void bindDeviceNetRedundant()
        {
            // A null redundant slot skips all of the bindings below without affecting the primary
            // DeviceNet module.
            var module = _emax2.Modules.DeviceNetRedundant;
            if (module == null)
            {
                return;
            }
            DeviceBindingHelper.SetBinding(module, "IsValid", _map.GetValidityRuleById("EkipCOMDeviceNetRedundant"), null, true);
            DeviceBindingHelper.SetBinding(module, "HardwareVersion", _map.GetVariableById("EkipCOMDeviceNetRedundant.Information.HWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "BootVersion", _map.GetVariableById("EkipCOMDeviceNetRedundant.Information.BootVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SoftwareVersion", _map.GetVariableById("EkipCOMDeviceNetRedundant.Information.SWVersion"), null, true);
            DeviceBindingHelper.SetBinding(module, "SerialNumber", _map.GetVariableById("EkipCOMDeviceNetRedundant.Information.SerialNumber"), null, true);
            DeviceBindingHelper.SetBinding(module, "CrcAlgorithmStatus", _map.GetVariableById("EkipCOMDeviceNetRedundant.Status.FlashCRCAlgorithmStatus"), null, true);
            // Same inverted CRC mapping as every other module: a result of 0 reads as true.
            DeviceBindingHelper.SetBinding(module, "CrcOk", _map.GetVariableById("EkipCOMDeviceNetRedundant.Status.FlashCRCAlgorithmResult"), x => x == 0, x => (bool)x ? 0 : 1, null);
            DeviceBindingHelper.SetBinding(module, "BusOffBehaviour", _map.GetVariableById("EkipCOMDeviceNetRedundant.NetworkSettings.BusoffBehaviour"), null, true);
            DeviceBindingHelper.SetBinding(module, "ClassId", _map.GetVariableById("EkipCOMDeviceNetRedundant.NetworkSettings.ClassID"), null, true);
            DeviceBindingHelper.SetBinding(module, "Baudrate", _map.GetVariableById("EkipCOMDeviceNetRedundant.NetworkSettings.BaudRate"), null, true);
            // As in the primary DeviceNet method, the MAC address variable is taken from the
            // NetworkSettings group.
            DeviceBindingHelper.SetBinding(module, "MacAddress", _map.GetVariableById("EkipCOMDeviceNetRedundant.NetworkSettings.MACAddress"), null, true);
        }
    }
}
