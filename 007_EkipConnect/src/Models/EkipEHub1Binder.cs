/*
 * Wires an EkipEHub1 device object to entries of its own Modbus map. Bind stores the device and
 * its ModbusMap in fields, then runs six private helpers. Each helper passes SetBinding a target
 * object taken from the device, a property name as a string, and a map variable or action fetched
 * by a dotted string id. The helpers share only those two fields and run in a fixed order:
 * information, configuration, status, communication, then analog and digital inputs. Per-channel
 * and per-client ids are built by formatting a loop index into the id, so the number of bindings
 * follows the collection counts on the device.
 */
using EkipConnect.Models.Gateway.Signalling;
using System;

namespace EkipConnect.Models
{
    public class EkipEHub1Binder: IDeviceBinder<EkipEHub1>
    {
        #region Fields

        /// <summary>
        /// Device being bound; it is set on each Bind call and read by every helper, so the helpers
        /// only work after Bind has assigned it.
        /// </summary>
        private EkipEHub1 _ekipEHub;
        /// <summary>
        /// Taken from the device itself in Bind, so id lookups resolve against the map of the
        /// device currently bound.
        /// </summary>
        private ModbusMap _map;

        #endregion

        #region IDeviceBinder implementation

        /// <summary>
        /// Vincolo all'oggetto <see cref="EkipEHub1"/> delle entità condivise sotto forma di variabili/azioni
        /// </summary>
        /// <param name="ekipEHub"></param>
        public void Bind(EkipEHub1 ekipEHub)
        {
            _ekipEHub = ekipEHub;
            // Both fields must be assigned before the helper calls below, since every helper
            // dereferences them; a null device throws here when ModbusMap is read.
            _map=_ekipEHub.ModbusMap;

            // No helper passes values to another, because each reads only the two fields; an
            // exception in one stops the helpers after it.
            bindInformation();
            bindConfiguration();
            bindStatus();
            bindCommunication();
            bindAnalogInputs();
            bindDigitalInputs();
        }

        #endregion

        #region Private helper methods

        private void bindInformation()
        {
            // Informations
            EkipEHubInformation information = _ekipEHub.Information;

            // Id strings must match the map exactly, and property names are plain strings, so
            // renaming a property on EkipEHubInformation without updating the string here is not
            // caught at compile time.
            DeviceBindingHelper.SetBinding(information, "SerialNumber", _map.GetVariableById("Information.EkipEHub.DeviceSerialNumber"));
            DeviceBindingHelper.SetBinding(information, "SoftwareVersion", _map.GetVariableById("Information.EkipEHub.DeviceSWVersion"));

            // GeneralParameters
            DeviceBindingHelper.SetBinding(information, "ConfigurationErrorCode", _map.GetVariableById("Information.GeneralParameters.ConfigurationError"));
            // Code and description are both bound to the same ConfigurationError map entry.
            DeviceBindingHelper.SetBinding(information, "ConfigurationErrorDescription", _map.GetVariableById("Information.GeneralParameters.ConfigurationError"));
            // Property names differ from the map ids here: DataGatheringFilename reads
            // ConfigurationFile and DataPublishFilename reads SecurityFile.
            DeviceBindingHelper.SetBinding(information, "DataGatheringFilename", _map.GetVariableById("Information.GeneralParameters.ConfigurationFile"));
            DeviceBindingHelper.SetBinding(information, "DataPublishFilename", _map.GetVariableById("Information.GeneralParameters.SecurityFile"));

            // PublishingStatus
            DeviceBindingHelper.SetBinding(information, "NumberOfPublishSuccess", _map.GetVariableById("Information.PublishStatus.NumberOfPublishSuccess"));
            DeviceBindingHelper.SetBinding(information, "NumberOfPublishFailed", _map.GetVariableById("Information.PublishStatus.NumberOfPublishFailed"));
            // Only call in this file that passes a fourth string argument to SetBinding; the map
            // id carries an Available suffix that the property name drops.
            DeviceBindingHelper.SetBinding(information, "LastPublishTime", _map.GetVariableById("Information.PublishStatus.LastPublishTimeAvailable"), "PublishTimeAvailable");
            DeviceBindingHelper.SetBinding(information, "LastPublishErrorCode", _map.GetVariableById("Information.PublishStatus.LastPublishErrorCode"));

            // FW Update
            DeviceBindingHelper.SetBinding(information, "FWUpdateState", _map.GetVariableById("Information.FWUpdatingStatus.FWUpdateState"));
            DeviceBindingHelper.SetBinding(information, "FWDownloadingProgress", _map.GetVariableById("Information.FWUpdatingStatus.FWDownloadingProgress"));

            // Time
            DeviceBindingHelper.SetBinding(information, "Time", _map.GetVariableById("Information.Time.Time"));
        }

        private void bindConfiguration()
        {
            // Configuration draws from both the Information and Setting groups of the map; tag
            // name, user data and installation date come from Information.CustomFields.
            EkipEHub1Configuration configuration = _ekipEHub.Configuration;

            DeviceBindingHelper.SetBinding(configuration, "TagName", _map.GetVariableById("Information.CustomFields.DeviceTagName"));
            // Reads Information.TimeSetting.Time, which is a separate id from
            // Information.Time.Time bound to the information object above.
            DeviceBindingHelper.SetBinding(configuration, "TimeSettings", _map.GetVariableById("Information.TimeSetting.Time"));
            DeviceBindingHelper.SetBinding(configuration, "UserData", _map.GetVariableById("Information.CustomFields.DeviceUserData"));
            DeviceBindingHelper.SetBinding(configuration, "DateOfInstallation", _map.GetVariableById("Information.CustomFields.DateOfInstallation"));

            DeviceBindingHelper.SetBinding(configuration, "GatewayEnable", _map.GetVariableById("Setting.DeviceConfiguration.EnableGatewayFunction"));
            DeviceBindingHelper.SetBinding(configuration, "Language", _map.GetVariableById("Setting.DeviceConfiguration.Language"));
            DeviceBindingHelper.SetBinding(configuration, "TimeZone", _map.GetVariableById("Setting.SNTP.TimeZone"));
            DeviceBindingHelper.SetBinding(configuration, "SntpClientEnable", _map.GetVariableById("Setting.SNTP.EnableSNTPClient"));
            DeviceBindingHelper.SetBinding(configuration, "SntpServer1", _map.GetVariableById("Setting.SNTP.SNTPServer1"));
            DeviceBindingHelper.SetBinding(configuration, "SntpServer2", _map.GetVariableById("Setting.SNTP.SNTPServer2"));
            DeviceBindingHelper.SetBinding(configuration, "SntpServer3", _map.GetVariableById("Setting.SNTP.SNTPServer3"));
            DeviceBindingHelper.SetBinding(configuration, "IotEnable", _map.GetVariableById("Setting.IoT.EnableIoT"));

            // Fetched with GetActionById instead of GetVariableById, so Reboot is bound to a map
            // action rather than a variable.
            DeviceBindingHelper.SetBinding(configuration, "Reboot", _map.GetActionById("Setting.EkipEHubActions.Reboot"));
        }

        private void bindStatus()
        {
            Status status = _ekipEHub.Status;
            // Status flags are reached through the Bits indexer by string key, each bound on its
            // IsOn property. Keys and ids do not always match: NewFirmwareAvailable reads
            // NewFWVersionAvailable, and DataPublishing comes from the PublishStatus group.
            DeviceBindingHelper.SetBinding(status.Bits["TFTPEnable"], "IsOn", _map.GetVariableById("Information.Status.TFTPEnable"));
            DeviceBindingHelper.SetBinding(status.Bits["IPForwardEnable"], "IsOn", _map.GetVariableById("Information.Status.IPForwardEnable"));
            DeviceBindingHelper.SetBinding(status.Bits["IOTRoutingTableEnable"], "IsOn", _map.GetVariableById("Information.Status.IOTRoutingTableEnable"));
            DeviceBindingHelper.SetBinding(status.Bits["NewFirmwareAvailable"], "IsOn", _map.GetVariableById("Information.Status.NewFWVersionAvailable"));
            DeviceBindingHelper.SetBinding(status.Bits["DataPublishing"], "IsOn", _map.GetVariableById("Information.PublishStatus.DataPublishing"));
            DeviceBindingHelper.SetBinding(status.Bits["SNTPError"], "IsOn", _map.GetVariableById("Information.Status.SNTPError"));
            DeviceBindingHelper.SetBinding(status.Bits["SNTPSynchronized"], "IsOn", _map.GetVariableById("Information.Status.SNTPSynchronized"));
        }

        private void bindCommunication()
        {
            // Ethernet1 gets nine bindings: three current addressing values from ComInformation
            // and six static or DNS settings from ComConfiguration.
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "IpAddress", _map.GetVariableById("ComInformation.Ethernet1.IpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "SubnetMask", _map.GetVariableById("ComInformation.Ethernet1.SubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "Gateway", _map.GetVariableById("ComInformation.Ethernet1.Gateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "ForceStatic", _map.GetVariableById("ComConfiguration.Ethernet1.ForceStatic"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "StaticIpAddress", _map.GetVariableById("ComConfiguration.Ethernet1.StaticIpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "StaticSubnetMask", _map.GetVariableById("ComConfiguration.Ethernet1.StaticSubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "StaticGateway", _map.GetVariableById("ComConfiguration.Ethernet1.StaticGateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "OptionalDnsServer1Address", _map.GetVariableById("ComConfiguration.Ethernet1.OptionalDNSServer1Address"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet1, "OptionalDnsServer2Address", _map.GetVariableById("ComConfiguration.Ethernet1.OptionalDNSServer2Address"));

            // Ethernet2 repeats the same nine ids with Ethernet2 in place of Ethernet1, plus the
            // three DHCP server entries at the end.
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "IpAddress", _map.GetVariableById("ComInformation.Ethernet2.IpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "SubnetMask", _map.GetVariableById("ComInformation.Ethernet2.SubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "Gateway", _map.GetVariableById("ComInformation.Ethernet2.Gateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "ForceStatic", _map.GetVariableById("ComConfiguration.Ethernet2.ForceStatic"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "StaticIpAddress", _map.GetVariableById("ComConfiguration.Ethernet2.StaticIpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "StaticSubnetMask", _map.GetVariableById("ComConfiguration.Ethernet2.StaticSubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "StaticGateway", _map.GetVariableById("ComConfiguration.Ethernet2.StaticGateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "OptionalDnsServer1Address", _map.GetVariableById("ComConfiguration.Ethernet2.OptionalDNSServer1Address"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "OptionalDnsServer2Address", _map.GetVariableById("ComConfiguration.Ethernet2.OptionalDNSServer2Address"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "DhcpRangeBegin", _map.GetVariableById("ComConfiguration.Ethernet2.DHCPServerIPRangeBegin"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "DhcpRangeEnd", _map.GetVariableById("ComConfiguration.Ethernet2.DHCPServerIPRangeEnd"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Ethernet2, "EnableDhcpServer", _map.GetVariableById("ComConfiguration.Ethernet2.EnableDHCPServer"));

            // Each serial port binds only its baud rate and protocol.
            DeviceBindingHelper.SetBinding(_ekipEHub.Port1, "Baudrate", _map.GetVariableById("ComConfiguration.Port1.Baudrate"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Port1, "Protocol", _map.GetVariableById("ComConfiguration.Port1.Protocol"));

            DeviceBindingHelper.SetBinding(_ekipEHub.Port2, "Baudrate", _map.GetVariableById("ComConfiguration.Port2.Baudrate"));
            DeviceBindingHelper.SetBinding(_ekipEHub.Port2, "Protocol", _map.GetVariableById("ComConfiguration.Port2.Protocol"));

            // Client ids are one-based while the list is zero-based: index 0 builds
            // ComInformation.ConnectedClients.ConnectedClient1 and index 2 builds
            // ConnectedClient3. One id is looked up per entry, so ConnectedClients.Count sets how
            // many map entries are needed.
            for (Int32 index = 0; index < _ekipEHub.ConnectedClients.Count; index++)
                DeviceBindingHelper.SetBinding(_ekipEHub.ConnectedClients[index], "IpAddress", _map.GetVariableById(String.Format("ComInformation.ConnectedClients.ConnectedClient{0}", index + 1)));
        }

        private void bindAnalogInputs()
        {
            AnalogInputCollection analogInputs = _ekipEHub.AnalogInputs;
            String variableBaseName = null;

            // Channel ids are zero-based, unlike the connected clients: index 0 yields
            // AIParameters.Channel0.TagName.
            for (Int32 index = 0; index < analogInputs.Count; index++)
            {
                // Base name ends with a dot so a field name can be appended directly; it is
                // rebuilt below for the real-time group of the same channel.
                variableBaseName = String.Format("AIParameters.Channel{0}.", index);
                DeviceBindingHelper.SetBinding(analogInputs[index], "TagName", _map.GetVariableById(variableBaseName + "TagName"));
                DeviceBindingHelper.SetBinding(analogInputs[index], "Unit", _map.GetVariableById(variableBaseName + "Unit"));
                DeviceBindingHelper.SetBinding(analogInputs[index], "LowerBound", _map.GetVariableById(variableBaseName + "LowerBound"));
                DeviceBindingHelper.SetBinding(analogInputs[index], "UpperBound", _map.GetVariableById(variableBaseName + "UpperBound"));
                DeviceBindingHelper.SetBinding(analogInputs[index], "Enable", _map.GetVariableById(variableBaseName + "Enable"));
                // InputType reads the map's ChannelType entry.
                DeviceBindingHelper.SetBinding(analogInputs[index], "InputType", _map.GetVariableById(variableBaseName + "ChannelType"));

                // Second id group for the same channel holds the live raw and scaled values, e.g.
                // AnalogInput.Channel1.RealTimeValue for index 1.
                variableBaseName = String.Format("AnalogInput.Channel{0}.", index);
                DeviceBindingHelper.SetBinding(analogInputs[index], "RawValue", _map.GetVariableById(variableBaseName + "RealTimeRawValue"));
                DeviceBindingHelper.SetBinding(analogInputs[index], "Value", _map.GetVariableById(variableBaseName + "RealTimeValue"));
            }
        }

        private void bindDigitalInputs()
        {
            DigitalInputCollection digitalInputs = _ekipEHub.DigitalInputs;
            String variableBaseName = null;

            // Same zero-based, two-group scheme as the analog inputs, with DIParameters and
            // DigitalInput prefixes.
            for (Int32 index = 0; index < digitalInputs.Count; index++)
            {
                variableBaseName = String.Format("DIParameters.Channel{0}.", index);
                DeviceBindingHelper.SetBinding(digitalInputs[index], "TagName", _map.GetVariableById(variableBaseName + "TagName"));
                DeviceBindingHelper.SetBinding(digitalInputs[index], "Unit", _map.GetVariableById(variableBaseName + "Unit"));
                DeviceBindingHelper.SetBinding(digitalInputs[index], "Weight", _map.GetVariableById(variableBaseName + "Weight"));
                // ZeroName and OneName read the Status0 and Status1 entries of the channel's
                // parameters.
                DeviceBindingHelper.SetBinding(digitalInputs[index], "ZeroName", _map.GetVariableById(variableBaseName + "Status0"));
                DeviceBindingHelper.SetBinding(digitalInputs[index], "OneName", _map.GetVariableById(variableBaseName + "Status1"));
                DeviceBindingHelper.SetBinding(digitalInputs[index], "Enable", _map.GetVariableById(variableBaseName + "Enable"));
                DeviceBindingHelper.SetBinding(digitalInputs[index], "InputType", _map.GetVariableById(variableBaseName + "ChannelType"));

                // Three live values per channel (raw, status and number), each with a RealTime
                // prefix in the map id.
                variableBaseName = String.Format("DigitalInput.Channel{0}.", index);
                DeviceBindingHelper.SetBinding(digitalInputs[index], "RawValue", _map.GetVariableById(variableBaseName + "RealTimeRawValue"));
                DeviceBindingHelper.SetBinding(digitalInputs[index], "StatusValue", _map.GetVariableById(variableBaseName + "RealTimeStatusValue"));
                DeviceBindingHelper.SetBinding(digitalInputs[index], "NumberValue", _map.GetVariableById(variableBaseName + "RealTimeNumberValue"));
            }
        }

        #endregion
    }
}
