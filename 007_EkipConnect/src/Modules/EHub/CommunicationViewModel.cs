/*
 * Exposes the hub model's two ports (labelled RS-485) and two Ethernet sections as bindable
 * properties that read and write straight through to the model, and keeps a count of connected
 * clients. The constructor hooks each model section's PropertyChanged and raises it again under a
 * prefixed name, so changes coming from the device refresh the matching view-model property. Read
 * and Write commands call the section's ReadProperties or WriteProperties, and each write reports
 * its outcome as a notification. ConfigurePoll registers the same sections, and each client's
 * address, for polling.
 */
using System;
using System.Linq;

namespace EkipConnect.Modules.EHub
{
    public class CommunicationViewModel : DeviceViewModel, IPollable
    {
        /// <summary>
        /// The one hub model that every property, command and poll registration in this class reads
        /// and writes; it is fixed at construction.
        /// </summary>
        private readonly Models.EkipEHub _eHub;
        /// <summary>
        /// Backing field for ClientsCount, set in the constructor and again on each change to the
        /// client list.
        /// </summary>
        private int _clientsCount;

        /// <summary>
        /// Subscriptions are made before the first count, so any later list change keeps
        /// ClientsCount current, while the count in the constructor covers the clients already in
        /// the list.
        /// </summary>
        public CommunicationViewModel(Models.EkipEHub eHub) : base(eHub)
        {
            _eHub = eHub;
            subscribeToModelChanges();
            // Addresses not read yet (null) are not counted as clients.
            ClientsCount = ConnectedClients.Where((x) => x.IpAddress != null && x.IpAddress != "0.0.0.0").Count();
        }

        #region Port1

        /// <summary>
        /// The setter writes to the model and then raises Port1Highlight to mark an unsaved user
        /// edit. Values refreshed from the device reach the UI through the forwarding handler
        /// instead, so they leave the highlight alone.
        /// </summary>
        public Models.ehubBaudrateType Port1Baudrate
        {
            get { return _eHub.Port1.Baudrate; }
            set
            {
                _eHub.Port1.Baudrate = value;
                Port1Highlight = true;
            }
        }

        public Models.ehubProtocolType Port1Protocol
        {
            get { return _eHub.Port1.Protocol; }
            set
            {
                _eHub.Port1.Protocol = value;
                Port1Highlight = true;
            }
        }

        private bool _port1Highlight;
        /// <summary>
        /// Stays true from a user edit of Port1Baudrate or Port1Protocol until ReadPort1 or
        /// WritePort1 clears it. WritePort1 clears it whether the write succeeded or failed.
        /// </summary>
        public bool Port1Highlight
        {
            get { return _port1Highlight; }
            set
            {
                SetProperty(ref _port1Highlight, value);
            }
        }

        #endregion

        #region Port2

        /// <summary>
        /// Port 2 and both Ethernet sections only relay to the model and carry no highlight flag.
        /// Their change notifications come only from the forwarding set up in
        /// subscribeToModelChanges.
        /// </summary>
        public Models.ehubBaudrateType Port2Baudrate
        {
            get { return _eHub.Port2.Baudrate; }
            set
            {
                _eHub.Port2.Baudrate = value;
            }
        }

        public Models.ehubProtocolType Port2Protocol
        {
            get { return _eHub.Port2.Protocol; }
            set
            {
                _eHub.Port2.Protocol = value;
            }
        }

        #endregion

        #region Ethernet1

        public string Eth1IpAddress
        {
            get { return _eHub.Ethernet1.IpAddress; }
            set
            {
                _eHub.Ethernet1.IpAddress = value;
            }
        }

        public string Eth1SubnetMask
        {
            get { return _eHub.Ethernet1.SubnetMask; }
            set
            {
                _eHub.Ethernet1.SubnetMask = value;
            }
        }

        public string Eth1Gateway
        {
            get { return _eHub.Ethernet1.Gateway; }
            set
            {
                _eHub.Ethernet1.Gateway = value;
            }
        }

        public bool Eth1ForceStatic
        {
            get { return _eHub.Ethernet1.ForceStatic; }
            set
            {
                _eHub.Ethernet1.ForceStatic = value;
            }
        }

        public string Eth1StaticIpAddress
        {
            get { return _eHub.Ethernet1.StaticIpAddress; }
            set
            {
                _eHub.Ethernet1.StaticIpAddress = value;
            }
        }

        public string Eth1StaticSubnetMask
        {
            get { return _eHub.Ethernet1.StaticSubnetMask; }
            set
            {
                _eHub.Ethernet1.StaticSubnetMask = value;
            }
        }

        public string Eth1StaticGateway
        {
            get { return _eHub.Ethernet1.StaticGateway; }
            set
            {
                _eHub.Ethernet1.StaticGateway = value;
            }
        }

        public string Eth1OptionalDnsServer1Address
        {
            get { return _eHub.Ethernet1.OptionalDnsServer1Address; }
            set
            {
                _eHub.Ethernet1.OptionalDnsServer1Address = value;
            }
        }

        public string Eth1OptionalDnsServer2Address
        {
            get { return _eHub.Ethernet1.OptionalDnsServer2Address; }
            set
            {
                _eHub.Ethernet1.OptionalDnsServer2Address = value;
            }
        }

        #endregion

        #region Ethernet 2

        /// <summary>
        /// Ethernet 2 has the same fields as Ethernet 1 plus the DHCP server range and its enable
        /// flag, all passed to the model unchanged.
        /// </summary>
        public string Eth2IpAddress
        {
            get { return _eHub.Ethernet2.IpAddress; }
            set
            {
                _eHub.Ethernet2.IpAddress = value;
            }
        }

        public string Eth2SubnetMask
        {
            get { return _eHub.Ethernet2.SubnetMask; }
            set
            {
                _eHub.Ethernet2.SubnetMask = value;
            }
        }

        public string Eth2Gateway
        {
            get { return _eHub.Ethernet2.Gateway; }
            set
            {
                _eHub.Ethernet2.Gateway = value;
            }
        }

        public bool Eth2ForceStatic
        {
            get { return _eHub.Ethernet2.ForceStatic; }
            set
            {
                _eHub.Ethernet2.ForceStatic = value;
            }
        }

        public string Eth2StaticIpAddress
        {
            get { return _eHub.Ethernet2.StaticIpAddress; }
            set
            {
                _eHub.Ethernet2.StaticIpAddress = value;
            }
        }

        public string Eth2StaticSubnetMask
        {
            get { return _eHub.Ethernet2.StaticSubnetMask; }
            set
            {
                _eHub.Ethernet2.StaticSubnetMask = value;
            }
        }

        public string Eth2StaticGateway
        {
            get { return _eHub.Ethernet2.StaticGateway; }
            set
            {
                _eHub.Ethernet2.StaticGateway = value;
            }
        }

        public string Eth2OptionalDnsServer1Address
        {
            get { return _eHub.Ethernet2.OptionalDnsServer1Address; }
            set
            {
                _eHub.Ethernet2.OptionalDnsServer1Address = value;
            }
        }

        public string Eth2OptionalDnsServer2Address
        {
            get { return _eHub.Ethernet2.OptionalDnsServer2Address; }
            set
            {
                _eHub.Ethernet2.OptionalDnsServer2Address = value;
            }
        }

        public string Eth2DhcpRangeBegin
        {
            get { return _eHub.Ethernet2.DhcpRangeBegin; }
            set
            {
                _eHub.Ethernet2.DhcpRangeBegin = value;
            }
        }

        public string Eth2DhcpRangeEnd
        {
            get { return _eHub.Ethernet2.DhcpRangeEnd; }
            set
            {
                _eHub.Ethernet2.DhcpRangeEnd = value;
            }
        }

        public bool Eth2EnableDhcpServer
        {
            get { return _eHub.Ethernet2.EnableDhcpServer; }
            set
            {
                _eHub.Ethernet2.EnableDhcpServer = value;
            }
        }
        #endregion

        #region Connected clients

        /// <summary>
        /// Returns the model's own list, so bindings see additions and removals directly. The count
        /// below is kept separately from the list.
        /// </summary>
        public System.ComponentModel.BindingList<Models.ConnectedClient> ConnectedClients
        {
            get { return _eHub.ConnectedClients; }
        }

        public int ClientsCount
        {
            get { return _clientsCount; }
            set
            {
                SetProperty(ref _clientsCount, value);
            }
        }

        #endregion 

        #region Privates
        /// <summary>
        /// Forwarding relies on a naming rule: a property X raised by a section becomes the section
        /// prefix plus X. So Port1 raising Baudrate becomes Port1Baudrate, and Ethernet1 raising
        /// IpAddress becomes Eth1IpAddress. Renaming either side without the other stops the UI
        /// from refreshing that field.
        /// </summary>
        private void subscribeToModelChanges()
        {
            _eHub.Port1.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged("Port1" + e.PropertyName);
            };
            _eHub.Port2.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged("Port2" + e.PropertyName);
            };
            _eHub.Ethernet1.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged("Eth1" + e.PropertyName);
            };
            _eHub.Ethernet2.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged("Eth2" + e.PropertyName);
            };
            // Recounts the whole list on every ListChanged event, whatever its kind, so the count
            // follows additions, removals and replaced entries.
            _eHub.ConnectedClients.ListChanged += (s, e) =>
            {
                ClientsCount = ConnectedClients.Where((x) => x.IpAddress != "0.0.0.0").Count();
            };
        }
        #endregion

        #region Commands
        /// <summary>
        /// Reloads port 1 from the device, then drops the highlight because the shown values now
        /// match the device.
        /// </summary>
        public void ReadPort1()
        {
            _eHub.Port1.ReadProperties();
            Port1Highlight = false;
        }

        /// <summary>
        /// The boolean from WriteProperties chooses between the success and error notification. The
        /// port label is inserted into the localized format text.
        /// </summary>
        public void WritePort1()
        {
            if (_eHub.Port1.WriteProperties())
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Success,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsSaved, "RS-485 Port 1")
                });
            }
            else
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Error,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsWriteFailed, "RS-485 Port 1")
                });
            }
            Port1Highlight = false;
        }

        /// <summary>
        /// Reloads port 2 from the device; port 2 keeps no highlight flag to reset.
        /// </summary>
        public void ReadPort2()
        {
            _eHub.Port2.ReadProperties();
        }

        public void WritePort2()
        {
            if (_eHub.Port2.WriteProperties())
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Success,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsSaved, "RS-485 Port 2")
                });
            }
            else
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Error,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsWriteFailed, "RS-485 Port 2")
                });
            }
        }

        public void ReadEth1()
        {
            _eHub.Ethernet1.ReadProperties();
        }

        /// <summary>
        /// Follows the same pattern as WritePort1 for the first Ethernet section, labelled LAN 1,
        /// but has no highlight to clear.
        /// </summary>
        public void WriteEth1()
        {
            if (_eHub.Ethernet1.WriteProperties())
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Success,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsSaved, "LAN 1")
                });
            }
            else
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Error,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsWriteFailed, "LAN 1")
                });
            }
        }

        public void ReadEth2()
        {
            _eHub.Ethernet2.ReadProperties();
        }

        /// <summary>
        /// Follows the same pattern for the second Ethernet section, labelled LAN 2.
        /// </summary>
        public void WriteEth2()
        {
            if (_eHub.Ethernet2.WriteProperties())
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Success,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsSaved, "LAN 2")
                });
            }
            else
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Error,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsWriteFailed, "LAN 2")
                });
            }
        }
        #endregion

        #region IPollable

        /// <summary>
        /// Registers every property of the four sections for polling, but only IpAddress of each
        /// client. The loop covers the clients in the list when it runs, so a client added
        /// afterwards is not registered until this method runs again.
        /// </summary>
        public void ConfigurePoll()
        {
            _eHub.Port1.PollProperties();
            _eHub.Port2.PollProperties();
            _eHub.Ethernet1.PollProperties();
            _eHub.Ethernet2.PollProperties();
            foreach (Models.ConnectedClient client in _eHub.ConnectedClients)
            {
                client.PollProperty("IpAddress");
            }
        }


        #endregion
    }
}
