/*
 * Exposes the device-facing settings of a hub model (its two RS-485 ports and its second Ethernet
 * section) as bindable properties that pass straight through to the model. PropertyChanged events
 * from the model are raised again under prefixed names so the UI refreshes. Read and Write
 * commands move each section from or to the device and report each write as a success or error
 * notification. Only port 1 tracks unsaved user edits, through Port1Highlight. ConfigurePoll
 * registers the three sections for polling.
 */
using System;

namespace EkipConnect.Modules.EHub
{
    public class ToTheDeviceViewModel : DeviceViewModel, IPollable
    {
        /// <summary>
        /// ConnectivityViewModel hands this same model to its internet-side sibling, so changes
        /// made through either view model land in one object.
        /// </summary>
        private readonly Models.EkipEHub2 _ehub2;

        public ToTheDeviceViewModel(Models.EkipEHub2 ehub2) : base(ehub2)
        {
            _ehub2 = ehub2;
            subscribeToModelChanges();
        }

        #region Port1

        /// <summary>
        /// A user edit through this setter or through Port1Protocol sets Port1Highlight. Values
        /// refreshed from the device go through the forwarding handler instead and leave the
        /// highlight unchanged.
        /// </summary>
        public Models.ehubBaudrateType Port1Baudrate
        {
            get { return _ehub2.Port1.Baudrate; }
            set
            {
                _ehub2.Port1.Baudrate = value;
                Port1Highlight = true;
            }
        }

        public Models.ehubProtocolType Port1Protocol
        {
            get { return _ehub2.Port1.Protocol; }
            set
            {
                _ehub2.Port1.Protocol = value;
                Port1Highlight = true;
            }
        }

        /// <summary>
        /// Backing field for Port1Highlight; the notifications label port 1 as COM0.
        /// </summary>
        private bool _com0Highlight;
        public bool Port1Highlight
        {
            get { return _com0Highlight; }
            set
            {
                SetProperty(ref _com0Highlight, value);
            }
        }
        #endregion

        #region Port2

        /// <summary>
        /// Port 2 and the Ethernet section only relay to the model and carry no edit highlight.
        /// </summary>
        public Models.ehubBaudrateType Port2Baudrate
        {
            get { return _ehub2.Port2.Baudrate; }
            set
            {
                _ehub2.Port2.Baudrate = value;
            }
        }

        public Models.ehubProtocolType Port2Protocol
        {
            get { return _ehub2.Port2.Protocol; }
            set
            {
                _ehub2.Port2.Protocol = value;
            }
        }
        #endregion

        #region Ethernet 2

        /// <summary>
        /// This file's notifications label the Ethernet2 section ETH1.
        /// </summary>
        public string Eth2IpAddress
        {
            get { return _ehub2.Ethernet2.IpAddress; }
            set
            {
                _ehub2.Ethernet2.IpAddress = value;
            }
        }

        public string Eth2SubnetMask
        {
            get { return _ehub2.Ethernet2.SubnetMask; }
            set
            {
                _ehub2.Ethernet2.SubnetMask = value;
            }
        }

        public bool Eth2ForceStatic
        {
            get { return _ehub2.Ethernet2.ForceStatic; }
            set
            {
                _ehub2.Ethernet2.ForceStatic = value;
            }
        }

        public string Eth2StaticIpAddress
        {
            get { return _ehub2.Ethernet2.StaticIpAddress; }
            set
            {
                _ehub2.Ethernet2.StaticIpAddress = value;
            }
        }

        public string Eth2StaticSubnetMask
        {
            get { return _ehub2.Ethernet2.StaticSubnetMask; }
            set
            {
                _ehub2.Ethernet2.StaticSubnetMask = value;
            }
        }

        /// <summary>
        /// The range begin and end are passed to the model unchanged, as strings.
        /// </summary>
        public string Eth2DhcpRangeBegin
        {
            get { return _ehub2.Ethernet2.DhcpRangeBegin; }
            set
            {
                _ehub2.Ethernet2.DhcpRangeBegin = value;
            }
        }

        public string Eth2DhcpRangeEnd
        {
            get { return _ehub2.Ethernet2.DhcpRangeEnd; }
            set
            {
                _ehub2.Ethernet2.DhcpRangeEnd = value;
            }
        }

        public bool Eth2EnableDhcpServer
        {
            get { return _ehub2.Ethernet2.EnableDhcpServer; }
            set
            {
                _ehub2.Ethernet2.EnableDhcpServer = value;
            }
        }
        #endregion

        #region Privates
        /// <summary>
        /// The prefix plus the model property name must equal the view-model property name. For
        /// example, Port1 raising Protocol becomes Port1Protocol, and Ethernet2 raising
        /// DhcpRangeEnd becomes Eth2DhcpRangeEnd. Only the three sections this class exposes are
        /// forwarded.
        /// </summary>
        private void subscribeToModelChanges()
        {
            _ehub2.Port1.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged("Port1" + e.PropertyName);
            };
            _ehub2.Port2.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged("Port2" + e.PropertyName);
            };
            _ehub2.Ethernet2.PropertyChanged += (s, e) =>
            {
                OnPropertyChanged("Eth2" + e.PropertyName);
            };
        }
        #endregion
        #region Commands
        /// <summary>
        /// Reloads port 1 and clears the highlight, because the shown values now come from the
        /// device.
        /// </summary>
        public void ReadPort1()
        {
            _ehub2.Port1.ReadProperties();
            Port1Highlight = false;
        }

        /// <summary>
        /// Passes WriteOptions with WriteOutOfSyncOnly set, unlike WritePort2, which uses the
        /// parameterless overload. The highlight is cleared after either outcome.
        /// </summary>
        public void WritePort1()
        {
            if (_ehub2.Port1.WriteProperties(new Models.WriteOptions { WriteOutOfSyncOnly = true }))
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Success,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsSaved, "RS-485 COM0")
                });
            }
            else
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Error,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsWriteFailed, "RS-485 COM0")
                });
            }
            Port1Highlight = false;
        }

        /// <summary>
        /// Reloads port 2 only; there is no flag to reset.
        /// </summary>
        public void ReadPort2()
        {
            _ehub2.Port2.ReadProperties();
        }

        /// <summary>
        /// The boolean from WriteProperties selects the notification type, and COM1 is the label
        /// inserted into the localized text.
        /// </summary>
        public void WritePort2()
        {
            if (_ehub2.Port2.WriteProperties())
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Success,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsSaved, "RS-485 COM1")
                });
            }
            else
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Error,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsWriteFailed, "RS-485 COM1")
                });
            }
        }

        public void ReadEth2()
        {
            _ehub2.Ethernet2.ReadProperties();
        }

        /// <summary>
        /// Also writes with WriteOutOfSyncOnly set. A failure is only reported as an error
        /// notification and is not retried.
        /// </summary>
        public void WriteEth2()
        {
            if(_ehub2.Ethernet2.WriteProperties(new Models.WriteOptions { WriteOutOfSyncOnly =true }))
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Success,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsSaved, "ETH1")
                });
            }
            else
            {
                Services.Notification.NotificationService.ShowNotification(new Services.Notification.NotificationOptions
                {
                    NotificationType = Services.Notification.NotificationType.Error,
                    Text = String.Format(Resources.Localization.EHubLocals.SettingsWriteFailed, "ETH1")
                });
            }
        }
        #endregion

        #region IPollable

        /// <summary>
        /// Registers all properties of the three exposed sections for polling, so changes on the
        /// device reach the UI through the forwarding handlers.
        /// </summary>
        public void ConfigurePoll()
        {
            _ehub2.Port1.PollProperties();
            _ehub2.Port2.PollProperties();
            _ehub2.Ethernet2.PollProperties();
            
        }


        #endregion

    }
}
