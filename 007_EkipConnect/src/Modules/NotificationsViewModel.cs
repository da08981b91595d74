using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Services.DigitalManaging;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The notifications pane (the bell): the notifications the notification manager keeps for
    /// this user, newest first, each marked read or unread; marking one updates the bell's count.
    /// </summary>
    public class NotificationsViewModel : ViewModelBase
    {
        public NotificationsViewModel()
        {
            NotificationManager.NotificationCollection.ListChanged += notificationCollection_ListChanged;
        }

        public NotificationItem[] Notifications => NotificationManager.NotificationCollection.Where(x => x.IsValid).OrderBy(x => x.TimeFromPublication).ToArray();

        public int UnreadCount => Notifications.Count(x => !x.IsAcknowledge);

        public bool IsEmpty => Notifications.Length == 0;

        public void Acknowledge(NotificationItem item)
        {
            item.Acknowledge();
            itemChanged(item);
        }

        public void Restore(NotificationItem item)
        {
            item.Restore();
            itemChanged(item);
        }

        public void AcknowledgeAll()
        {
            foreach (var item in Notifications.Where(x => !x.IsAcknowledge))
            {
                Acknowledge(item);
            }
        }

        /// <summary>
        /// Asks the notification manager again; the list follows when the answer is stored.
        /// </summary>
        public Task<bool> Refresh() => DigitalManager.TryGetNotificationCollection();

        /// <summary>
        /// The collection learns of the change only through ResetItem: the item raises nothing
        /// when it is acknowledged.
        /// </summary>
        private void itemChanged(NotificationItem item)
        {
            int index = NotificationManager.NotificationCollection.IndexOf(item);
            if (index >= 0)
            {
                NotificationManager.NotificationCollection.ResetItem(index);
            }
        }

        private void notificationCollection_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            OnPropertyChanged(nameof(Notifications));
            OnPropertyChanged(nameof(UnreadCount));
            OnPropertyChanged(nameof(IsEmpty));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                NotificationManager.NotificationCollection.ListChanged -= notificationCollection_ListChanged;
            }
            base.Dispose(disposing);
        }
    }
}
