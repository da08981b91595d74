/*
 * Shared base for the E-Hub 2.0 interface view models. A subclass names its interface model by
 * overriding CommunicationInterface, and this class forwards that model's change notices and
 * offers read, write, enable and poll commands against it. The constructor stores the hub before
 * subscribing, because subclass overrides read _ehub2 while the base constructor is still running.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;

namespace EkipConnect.Modules.EHub
{
    public abstract class CommunicationInterfaceViewModel : DeviceViewModel, IPollable
    {
        protected EkipEHub2 _ehub2;

        protected CommunicationInterfaceViewModel(EkipEHub2 ehub2) : base(ehub2)
        {
            _ehub2 = ehub2;
            subscribeToModelChanges();
        }

        #region Virtual properties
        /// <summary>
        /// Returns null unless overridden, so every subclass must override it: the constructor
        /// dereferences it at once.
        /// </summary>
        protected virtual CommunicationInterface CommunicationInterface => null;
        #endregion

        #region Model handling
        private void subscribeToModelChanges()
        {
            // The handler re-raises each model property name unchanged, so view model properties
            // must carry the model's names for bindings to refresh.
            CommunicationInterface.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler((s, e) =>
            {
                OnPropertyChanged(e.PropertyName);
            });
        }
        #endregion

        #region Internal
        protected void navigateToDashboard()
        {
            // Both Target and the nested Next name the dashboard. The message is sent through the
            // DevExpress default messenger.
            NavigateToInfo navInfo = new NavigateToInfo()
            {
                Target = "Dashboard",
                Next = new NavigateToInfo()
                {
                    Target = "Dashboard"
                }
            };

            Messenger.Default.Send(navInfo);
        }
        #endregion

        #region Commands

        public void Read()
        {
            CommunicationInterface.ReadProperties();
        }

        public void Write()
        {
            Telemetry.TrackEvent("Write E-Hub 2.0 interface connection settings", "Connection", CommunicationInterface.Description);

            // Sends the write with the WriteOutOfSyncOnly option and reports the boolean result as
            // a success or error notification, with the interface's Description formatted into the
            // localized text.
            if (CommunicationInterface.WriteProperties(new WriteOptions() { WriteOutOfSyncOnly = true }))
                NotificationService.ShowNotification(new NotificationOptions() { NotificationType = NotificationType.Success, Text = string.Format(EHubLocals.SettingsSaved, CommunicationInterface.Description) });
            else
                NotificationService.ShowNotification(new NotificationOptions() { NotificationType = NotificationType.Error, Text = string.Format(EHubLocals.SettingsWriteFailed, CommunicationInterface.Description) });
        }

        public void WriteEnabled(bool value)
        {
            // Sets the model value first, then writes only the Enabled property; the write result
            // is ignored.
            CommunicationInterface.Enabled = value;
            CommunicationInterface.WriteProperty(nameof(CommunicationInterface.Enabled));
        }
        #endregion

        #region IPollable implementation
        public void ConfigurePoll()
        {
            CommunicationInterface.PollProperties();
        }
        #endregion
    }
}
