/*
 * Connects an EkipEHub2 data model to its Modbus map by pairing named properties of its parts with
 * map entries looked up by string id. The parts are information, configuration, status bits,
 * network interfaces, serial ports, I/O inputs and extension modules. Bind stores the device and
 * its map in fields, then runs the private bind steps in a fixed order, and every step reads those
 * fields. Each pairing goes through DeviceBindingHelper.SetBinding, with the property named as a
 * string. Indexed collections, such as connected clients and Wi-Fi networks in range, turn a
 * zero-based position i into a one-based id suffix, so index 0 reads ConnectedClient1 or Wi-Fi-1.
 */
using EkipConnect.Models.Gateway.Signalling;
using System;

namespace EkipConnect.Models
{

    /// <summary>
    /// Collegamento tra la struttura dei dati del dispositivo <see cref="EkipEHub2"/> e la mappa Modbus del dispositivo.
    /// </summary>
    public class EkipEHub2Binder : IDeviceBinder<EkipEHub2>
    {
        /// <summary>
        /// Device given to the latest Bind call; every private bind step reads its parts through
        /// this field, so Bind must set it before any step runs.
        /// </summary>
        private EkipEHub2 _ekipEHub2;
        /// <summary>
        /// Map taken from the device itself in Bind; it is the only source for the GetVariableById
        /// and GetActionById lookups in this class.
        /// </summary>
        private ModbusMap _map;

        /// <summary>
        /// Collega la struttura dei dati del dispositivo <see cref="EkipEHub2"/> alla mappa Modbus del dispositivo.
        /// </summary>
        /// <param name="ekipEHub2">Struttura con dei dati del dispositivo</param>
        public void Bind(EkipEHub2 ekipEHub2)
        {
            // Both fields are assigned before the steps run because the steps take no parameters.
            // Calling Bind again replaces them, and later steps then bind the new device against
            // its own map.
            _ekipEHub2 = ekipEHub2;
            // The map is read from the device rather than passed in, so the ids below must exist
            // in whatever map that device carries.
            _map = _ekipEHub2.ModbusMap;

            // Lego le informazioni dalle variabili modbus alle variabili del dispositivo
            bindInformation();
            // The steps are independent calls on the same fields; each binds a separate part of
            // the device, and their order only matters where noted in bindModules.
            bindConfiguration();
            bindStatus();
            bindCommunication();
            bindAnalogInputs();
            bindDigitalInputs();
            // Module binding runs last, after the inputs have been reached through Modules.EHub2IO
            // in the two steps before it.
            bindModules();
        }

        /// <summary>
        /// Lega le informazioni del dispositivo.
        /// </summary>
        private void bindInformation()
        {
            // Local alias for the information part; all bindings in this method target this one
            // object.
            EkipEHubInformation information = _ekipEHub2.Information;

            // Matricola e versione del firmware del dispositivo
            DeviceBindingHelper.SetBinding(information, "SerialNumber", _map.GetVariableById("Information.EkipEHub.DeviceSerialNumber"));
            DeviceBindingHelper.SetBinding(information, "SoftwareVersion", _map.GetVariableById("Information.EkipEHub.DeviceSWVersion"));

            // Errore di configurazione
            DeviceBindingHelper.SetBinding(information, "ConfigurationErrorCode", _map.GetVariableById("Information.GeneralParameters.ConfigurationError"));
            // Code and description are bound to the same map id,
            // Information.GeneralParameters.ConfigurationError, so one map variable feeds two
            // properties. Renaming that id means changing both lines.
            DeviceBindingHelper.SetBinding(information, "ConfigurationErrorDescription", _map.GetVariableById("Information.GeneralParameters.ConfigurationError"));

            // Informazioni aggiuntive di configurazioni
            DeviceBindingHelper.SetBinding(information, "DataGatheringFilename", _map.GetVariableById("Information.GeneralParameters.ConfigurationFile"));
            // The two filename properties come from ids named ConfigurationFile and SecurityFile,
            // so the property names and the map ids differ here.
            DeviceBindingHelper.SetBinding(information, "DataPublishFilename", _map.GetVariableById("Information.GeneralParameters.SecurityFile"));

            // Informazioni sullo stato della trasmissione dati
            DeviceBindingHelper.SetBinding(information, "NumberOfPublishSuccess", _map.GetVariableById("Information.PublishStatus.NumberOfPublishSuccess"));
            DeviceBindingHelper.SetBinding(information, "NumberOfPublishFailed", _map.GetVariableById("Information.PublishStatus.NumberOfPublishFailed"));
            // As on the E-Hub 1, this binding is named "PublishTimeAvailable".
            DeviceBindingHelper.SetBinding(information, "LastPublishTime", _map.GetVariableById("Information.PublishStatus.LastPublishTimeAvailable"), bindingName: "PublishTimeAvailable");
            DeviceBindingHelper.SetBinding(information, "LastPublishErrorCode", _map.GetVariableById("Information.PublishStatus.LastPublishErrorCode"));

            // Informazioni sugli aggiornamenti di firmware
            DeviceBindingHelper.SetBinding(information, "FWUpdateState", _map.GetVariableById("Information.FWUpdatingStatus.FWUpdateState"));
            // Update state and download progress are separate map variables under the same
            // FWUpdatingStatus group.
            DeviceBindingHelper.SetBinding(information, "FWDownloadingProgress", _map.GetVariableById("Information.FWUpdatingStatus.FWDownloadingProgress"));

            // Informazioni sull'orario
            DeviceBindingHelper.SetBinding(information, "Time", _map.GetVariableById("Information.Time.Time"));

            // Informazioni sulla connessione internet
            DeviceBindingHelper.SetBinding(information, "InternetConnection", _map.GetVariableById("InternetConnection.PrimaryInternetConnection.PrimaryInternetConnection"));
        }

        /// <summary>
        /// Lega le impostazioni dell'apparato.
        /// </summary>
        private void bindConfiguration()
        {
            // Local alias for the configuration part; every binding in this method targets it,
            // including the Reboot action at the end.
            EkipEHub2Configuration configuration = _ekipEHub2.Configuration;

            // Lego i dati della configurazione 
            DeviceBindingHelper.SetBinding(configuration, "TagName", _map.GetVariableById("Information.CustomFields.DeviceTagName"));
            // TimeSettings uses Information.TimeSetting.Time, a different id from
            // Information.Time.Time, which bindInformation binds to the Time property.
            DeviceBindingHelper.SetBinding(configuration, "TimeSettings", _map.GetVariableById("Information.TimeSetting.Time"));
            DeviceBindingHelper.SetBinding(configuration, "UserData", _map.GetVariableById("Information.CustomFields.DeviceUserData"));
            DeviceBindingHelper.SetBinding(configuration, "DateOfInstallation", _map.GetVariableById("Information.CustomFields.DateOfInstallation"));
            DeviceBindingHelper.SetBinding(configuration, "GatewayEnable", _map.GetVariableById("Setting.DeviceConfiguration.EnableGatewayFunction"));
            DeviceBindingHelper.SetBinding(configuration, "TimeZone", _map.GetVariableById("Setting.SNTP.TimeZone"));
            DeviceBindingHelper.SetBinding(configuration, "SntpClientEnable", _map.GetVariableById("Setting.SNTP.EnableSNTPClient"));
            // Three SNTP server properties each have their own id under Setting.SNTP, next to the
            // client enable flag and the time zone.
            DeviceBindingHelper.SetBinding(configuration, "SntpServerDRAVEVIO", _map.GetVariableById("Setting.SNTP.SNTPServerDRAVEVIO"));
            DeviceBindingHelper.SetBinding(configuration, "SntpServer1", _map.GetVariableById("Setting.SNTP.SNTPServer1"));
            DeviceBindingHelper.SetBinding(configuration, "SntpServer2", _map.GetVariableById("Setting.SNTP.SNTPServer2"));
            DeviceBindingHelper.SetBinding(configuration, "IotEnable", _map.GetVariableById("Setting.IoT.EnableIoT"));
            // Unlike the entries above, the Reboot entry below is fetched with GetActionById and
            // passed with a trailing true argument.
            DeviceBindingHelper.SetBinding(configuration, "MaintenanceAccessEnable", _map.GetVariableById("Setting.MaintenanceAccess.EnableMaintenanceAccess"));

            // Lego il reboot della periferica
            DeviceBindingHelper.SetBinding(configuration, "Reboot", _map.GetActionById("Setting.EkipEHubActions.Reboot"), true);
        }

        /// <summary>
        /// Lega lo stato dell'apparato.
        /// </summary>
        private void bindStatus()
        {
            // Each status flag is picked from status.Bits by a string key, and its IsOn property
            // is bound. The keys used here must match the ones Status puts in Bits.
            Status status = _ekipEHub2.Status;

            // Lego le variabili al dispositivo sugli stati della macchina a stati.
            DeviceBindingHelper.SetBinding(status.Bits["TFTPEnable"], "IsOn", _map.GetVariableById("Information.Status.TFTPEnable"));
            DeviceBindingHelper.SetBinding(status.Bits["IPForwardEnable"], "IsOn", _map.GetVariableById("Information.Status.IPForwardEnable"));
            DeviceBindingHelper.SetBinding(status.Bits["IOTRoutingTableEnable"], "IsOn", _map.GetVariableById("Information.Status.IOTRoutingTableEnable"));
            // The key NewFirmwareAvailable differs from its map id NewFWVersionAvailable, so key
            // and id have to be kept in step separately.
            DeviceBindingHelper.SetBinding(status.Bits["NewFirmwareAvailable"], "IsOn", _map.GetVariableById("Information.Status.NewFWVersionAvailable"));
            // DataPublishing is the one status bit read from the PublishStatus group rather than
            // Information.Status.
            DeviceBindingHelper.SetBinding(status.Bits["DataPublishing"], "IsOn", _map.GetVariableById("Information.PublishStatus.DataPublishing"));
            DeviceBindingHelper.SetBinding(status.Bits["SNTPError"], "IsOn", _map.GetVariableById("Information.Status.SNTPError"));
            DeviceBindingHelper.SetBinding(status.Bits["SNTPSynchronized"], "IsOn", _map.GetVariableById("Information.Status.SNTPSynchronized"));
        }

        /// <summary>
        /// Lega il collegamenti dell'apparato.
        /// </summary>
        private void bindCommunication()
        {
            // Ethernet 1
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "Present", _map.GetVariableById("InternetConnection.AvailableInterfaces.EthernetETH0"));
            // Ethernet1 reads ETH0 ids. Its Present flag comes from
            // InternetConnection.AvailableInterfaces, while the addresses come from ComInformation
            // and the static settings from ComConfiguration.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "IpAddress", _map.GetVariableById("ComInformation.ETH0.IpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "SubnetMask", _map.GetVariableById("ComInformation.ETH0.SubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "Gateway", _map.GetVariableById("ComInformation.ETH0.Gateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "ForceStatic", _map.GetVariableById("ComConfiguration.ETH0.ForceStatic"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "StaticIpAddress", _map.GetVariableById("ComConfiguration.ETH0.StaticIpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "StaticSubnetMask", _map.GetVariableById("ComConfiguration.ETH0.StaticSubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "StaticGateway", _map.GetVariableById("ComConfiguration.ETH0.StaticGateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "OptionalDnsServer1Address", _map.GetVariableById("ComConfiguration.ETH0.OptionalDNSServer1Address"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet1, "OptionalDnsServer2Address", _map.GetVariableById("ComConfiguration.ETH0.OptionalDNSServer2Address"));

            // Ethernet 2
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "IpAddress", _map.GetVariableById("ComInformation.ETH1.IpAddress"));
            // Ethernet2 reads ETH1 ids; in this block no Present binding is made for it.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "SubnetMask", _map.GetVariableById("ComInformation.ETH1.SubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "Gateway", _map.GetVariableById("ComInformation.ETH1.Gateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "ForceStatic", _map.GetVariableById("ComConfiguration.ETH1.ForceStatic"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "StaticIpAddress", _map.GetVariableById("ComConfiguration.ETH1.StaticIpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "StaticSubnetMask", _map.GetVariableById("ComConfiguration.ETH1.StaticSubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "StaticGateway", _map.GetVariableById("ComConfiguration.ETH1.StaticGateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "OptionalDnsServer1Address", _map.GetVariableById("ComConfiguration.ETH1.OptionalDNSServer1Address"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "OptionalDnsServer2Address", _map.GetVariableById("ComConfiguration.ETH1.OptionalDNSServer2Address"));
            // The DHCP server range and its enable flag are bound only on Ethernet2.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "DhcpRangeBegin", _map.GetVariableById("ComConfiguration.ETH1.DHCPServerIPRangeBegin"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "DhcpRangeEnd", _map.GetVariableById("ComConfiguration.ETH1.DHCPServerIPRangeEnd"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Ethernet2, "EnableDhcpServer", _map.GetVariableById("ComConfiguration.ETH1.EnableDHCPServer"));

            // Port 1 e Port 2
            DeviceBindingHelper.SetBinding(_ekipEHub2.Port1, "Baudrate", _map.GetVariableById("ComConfiguration.COM0.Baudrate"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Port1, "Protocol", _map.GetVariableById("ComConfiguration.COM0.Protocol"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Port2, "Baudrate", _map.GetVariableById("ComConfiguration.COM1.Baudrate"));
            // Connected clients follow this line: the loop runs to ConnectedClients.Count and
            // binds only IpAddress, so clients list size decides how many ids are looked up.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Port2, "Protocol", _map.GetVariableById("ComConfiguration.COM1.Protocol"));

            // Connected clients
            for (int i = 0; i < _ekipEHub2.ConnectedClients.Count; i++)
                DeviceBindingHelper.SetBinding(_ekipEHub2.ConnectedClients[i], "IpAddress", _map.GetVariableById($"ComInformation.ConnectedClients.ConnectedClient{(i + 1)}"));

            // WiFi
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "Present", _map.GetVariableById("InternetConnection.AvailableInterfaces.WiFi"));
            // Wi-Fi ids contain hyphens and, further down, a slash (Wi-FiTCP/IP), and must match
            // the map text character for character.
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "Enabled", _map.GetVariableById("Wi-Fi.Wi-FiSettings.EnableWi-Fi"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "TestSettings", _map.GetVariableById("Wi-Fi.Wi-FiSettings.TestSettings"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "NetworkName", _map.GetVariableById("Wi-Fi.Wi-FiSettings.NetworkName"));
            // The network password is bound like any other string variable under Wi-FiSettings.
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "Password", _map.GetVariableById("Wi-Fi.Wi-FiSettings.NetworkPassword"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "AuthenticationType", _map.GetVariableById("Wi-Fi.Wi-FiSettings.AuthType"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "ScanStatus", _map.GetVariableById("Wi-Fi.Wi-FiScan.ScanStatus"));
            // Status lives under Wi-FiSettings, while ScanStatus sits under Wi-FiScan.
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "Status", _map.GetVariableById("Wi-Fi.Wi-FiSettings.Wi-FiStatus"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "IpAddress", _map.GetVariableById("Wi-Fi.Wi-FiInformation.IpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "SubnetMask", _map.GetVariableById("Wi-Fi.Wi-FiInformation.SubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "Gateway", _map.GetVariableById("Wi-Fi.Wi-FiInformation.Gateway"));
            // The static addressing settings share one group, Wi-Fi.Wi-FiTCP/IP, while the live
            // addresses above come from Wi-FiInformation.
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "ForceStatic", _map.GetVariableById("Wi-Fi.Wi-FiTCP/IP.ForceStatic"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "StaticIpAddress", _map.GetVariableById("Wi-Fi.Wi-FiTCP/IP.StaticIpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "StaticSubnetMask", _map.GetVariableById("Wi-Fi.Wi-FiTCP/IP.StaticSubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "StaticGateway", _map.GetVariableById("Wi-Fi.Wi-FiTCP/IP.StaticGateway"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "OptionalDnsServer1Address", _map.GetVariableById("Wi-Fi.Wi-FiTCP/IP.OptionalDNSServer1Address"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "OptionalDnsServer2Address", _map.GetVariableById("Wi-Fi.Wi-FiTCP/IP.OptionalDNSServer2Address"));
            
            // Reti in range
            for (int i = 0; i < _ekipEHub2.WiFi.NetworksInRange.Count; i++)
                DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi.NetworksInRange[i], "Name", _map.GetVariableById($"Wi-Fi.Wi-FiScan.Wi-Fi-{(i+1)}"));
            // Just above, each network in range gets its Name bound to
            // Wi-Fi.Wi-FiScan.Wi-Fi-(i+1), up to the NetworksInRange count. StartScan and StopScan
            // are fetched as actions with the trailing true argument, like Reboot.
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "StartScan", _map.GetActionById("Wi-Fi.WiFiCommands.StartScan"), true);
            DeviceBindingHelper.SetBinding(_ekipEHub2.WiFi, "StopScan", _map.GetActionById("Wi-Fi.WiFiCommands.StopScan"), true);


            // Cellular
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Present", _map.GetVariableById("InternetConnection.AvailableInterfaces.Cellular"));
            // Cellular follows the Wi-Fi pattern: Present from AvailableInterfaces, Enabled and
            // TestSettings from its own parameter group.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Enabled", _map.GetVariableById("Cellular.CellularParameters.EnableCellular"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "TestSettings", _map.GetVariableById("Cellular.CellularParameters.TestSettings"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Technology", _map.GetVariableById("Cellular.CellularParameters.Technology"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "PacketSwitchingMode", _map.GetVariableById("Cellular.CellularParameters.PacketSwitchingMode"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Country", _map.GetVariableById("Cellular.CellularParameters.Country"));
            // The country code and network code are two separate variables next to the Country
            // entry.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "MobileCountryCode", _map.GetVariableById("Cellular.CellularParameters.MobileCountryCode"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "MobileNetworkCode", _map.GetVariableById("Cellular.CellularParameters.MobileNetworkCode"));
            // The property name SIMPIN is used as written and matches its map id exactly.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "SIMPIN", _map.GetVariableById("Cellular.CellularParameters.SIMPIN"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Security", _map.GetVariableById("Cellular.CellularParameters.Security"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "DialString", _map.GetVariableById("Cellular.CellularParameters.DialString"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "APN", _map.GetVariableById("Cellular.CellularParameters.APN"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Username", _map.GetVariableById("Cellular.CellularParameters.Username"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Password", _map.GetVariableById("Cellular.CellularParameters.Password"));
            // ModemStatus comes from CellularParameters, while the address data from here on comes
            // from CellularInformation.
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "ModemStatus", _map.GetVariableById("Cellular.CellularParameters.ModemStatus"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "IpAddress", _map.GetVariableById("Cellular.CellularInformation.IpAddress"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "SubnetMask", _map.GetVariableById("Cellular.CellularInformation.SubnetMask"));
            DeviceBindingHelper.SetBinding(_ekipEHub2.Cellular, "Gateway", _map.GetVariableById("Cellular.CellularInformation.Gateway"));
        }

        /// <summary>
        /// Lega gli ingressi analogici del dispositivo.
        /// </summary>
        private void bindAnalogInputs()
        {
            // Analog inputs are reached through the IO module's collection, and its Count alone
            // decides how many AIN ids are looked up.
            AnalogInputCollection analogInputCollection = _ekipEHub2.Modules.EHub2IO.AnalogInputs;

            // The loop index is zero-based and ids are one-based: i = 0 gives AIN1 and i = 3 gives
            // AIN4. Spaces inside the interpolation braces do not change the text produced.
            for (int i = 0; i < analogInputCollection.Count; i++)
            {
                // Lego la configurazione
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "TagName", _map.GetVariableById($"AIParameters.AIN{ i + 1 }.TagName"));
                // Each input gets six configuration entries from AIParameters, then two readings
                // from AnalogInput.
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "Unit", _map.GetVariableById($"AIParameters.AIN{i + 1}.Unit"));
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "LowerBound", _map.GetVariableById($"AIParameters.AIN{i + 1}.LowerBound"));
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "UpperBound", _map.GetVariableById($"AIParameters.AIN{i + 1}.UpperBound"));
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "Enable", _map.GetVariableById($"AIParameters.AIN{ i + 1 }.Enable"));
                // The InputType property is fed by the ChannelType id.
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "InputType", _map.GetVariableById($"AIParameters.AIN{i + 1}.ChannelType"));

                // Lego le informazioni
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "RawValue", _map.GetVariableById($"AnalogInput.AIN{i + 1}.RealTimeRawValue"));
                // RealTimeValue and RealTimeRawValue are separate map variables bound to Value and
                // RawValue on the same input.
                DeviceBindingHelper.SetBinding(analogInputCollection[i], "Value", _map.GetVariableById($"AnalogInput.AIN{i + 1}.RealTimeValue"));
            }
        }

        /// <summary>
        /// Lega gli ingressi digitali del dispositivo.
        /// </summary>
        private void bindDigitalInputs()
        {
            // Digital inputs come from the same IO module as the analog ones, but their ids are
            // built from a remapped index.
            DigitalInputCollection digitalInputCollection = _ekipEHub2.Modules.EHub2IO.DigitalInputs;

            // Inside the loop, firmwareIndex equals i for i up to 3 and i + 1 after, so DIN5 is
            // skipped. Tracing it: i = 3 gives DIN4, i = 4 gives DIN6, and i = 6 gives DIN8.
            for (int i = 0; i < digitalInputCollection.Count; i++)
            {
                // Indice per gestire l'indice per il firmware di ingressi modulo (tra 1 e 8)
                int firmwareIndex = (i <= 3 ? i : i + 1);

                // Lego la configurazione
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "TagName", _map.GetVariableById($"DIParameters.DIN{firmwareIndex + 1}.TagName"));
                // TagName and the lines that follow all use firmwareIndex + 1, never i + 1, so
                // every id follows the skip.
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "Unit", _map.GetVariableById($"DIParameters.DIN{firmwareIndex + 1}.Unit"));
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "Weight", _map.GetVariableById($"DIParameters.DIN{firmwareIndex + 1}.Weight"));
                // The names shown for the two states come from the Status0 and Status1 ids.
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "ZeroName", _map.GetVariableById($"DIParameters.DIN{firmwareIndex + 1}.Status0"));
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "OneName", _map.GetVariableById($"DIParameters.DIN{firmwareIndex + 1}.Status1"));
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "Enable", _map.GetVariableById($"DIParameters.DIN{firmwareIndex + 1}.Enable"));
                // InputType is fed by ChannelType, as for analog inputs.
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "InputType", _map.GetVariableById($"DIParameters.DIN{firmwareIndex + 1}.ChannelType"));

                // Lego le informazioni
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "RawValue", _map.GetVariableById($"DigitalInput.DIN{firmwareIndex + 1}.RealTimeRawValue"));
                // Three readings per input come from the DigitalInput group: raw, status and
                // number values.
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "StatusValue", _map.GetVariableById($"DigitalInput.DIN{firmwareIndex + 1}.RealTimeStatusValue"));
                DeviceBindingHelper.SetBinding(digitalInputCollection[i], "NumberValue", _map.GetVariableById($"DigitalInput.DIN{firmwareIndex + 1}.RealTimeNumberValue"));
            }
        }

        /// <summary>
        /// Lega l'ingresso modulo del dispositivo.
        /// </summary>
        private void bindModules()
        {
            // The IO module is bound before LoRa; the IO step only sets its presence flag.
            bindEHub2IOModule();
            // Each module method checks its own module for null, so a missing IO module does not
            // stop the LoRa binding.
            bindLoRaModule();
        }

        /// <summary>
        /// Lega il modulo IO del dispositivo.
        /// </summary>
        private void bindEHub2IOModule()
        {
            // The same IO module object whose collections were bound in the input steps.
            EHub2IOModule eHub2IOModule = _ekipEHub2.Modules.EHub2IO;

            // With no IO module object, nothing is bound and its presence flag stays unbound.
            if (eHub2IOModule == null)
                return;

            // Lego l'indicazione di modulo presente
            DeviceBindingHelper.SetBinding(eHub2IOModule, "IsValid", _map.GetVariableById("Information.ExternalModules.IOModule"));
        }

        /// <summary>
        /// Lega il modulo LoRa del dispositivo.
        /// </summary>
        private void bindLoRaModule()
        {
            // The local variable has the same name as its type LoRaModule; the code uses it only
            // as a variable.
            LoRaModule LoRaModule = _ekipEHub2.Modules.LoRa;

            // A null LoRa module skips every binding below, including serial number and versions.
            if (LoRaModule == null)
                return;

            // Lego l'indicazione di modulo presente
            DeviceBindingHelper.SetBinding(LoRaModule, "IsValid", _map.GetVariableById("Information.ExternalModules.LoraModule"));
            // Matricola e versioni del modulo
            DeviceBindingHelper.SetBinding(LoRaModule, "SerialNumber", _map.GetVariableById("LoRa.Information.SerialNumber"));
            // Serial number and the three versions all come from the LoRa.Information group; only
            // the presence flag is read from Information.ExternalModules.
            DeviceBindingHelper.SetBinding(LoRaModule, "SoftwareVersion", _map.GetVariableById("LoRa.Information.SWVersion"));
            DeviceBindingHelper.SetBinding(LoRaModule, "BootVersion", _map.GetVariableById("LoRa.Information.BootVersion"));
            // HardwareVersion is fed by the HWVersion id, the last LoRa binding made here.
            DeviceBindingHelper.SetBinding(LoRaModule, "HardwareVersion", _map.GetVariableById("LoRa.Information.HWVersion"));
        }
    }
}
