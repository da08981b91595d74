/*
 * Keeps NotificationCollection in step with the notification JSON stored in application settings.
 * Initialize loads it once, then rebuilds it on the UI thread whenever that setting or the current
 * role changes. It also starts a background loop that calls DigitalManager for notifications once
 * an hour. Only items whose IsValid holds at rebuild time are kept, so an item that expires stays
 * listed until the next rebuild.
 */
using EkipConnect.Helpers;
using EkipConnect.Services.DigitalManaging;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Services.Notification
{
    public static class NotificationManager
    {
        public static NotificationCollection NotificationCollection { get; } = new NotificationCollection();

        private static void initNotifications()
        {
            updateNotificationCollection();
        }

        private static void initHandlers()
        {
            Properties.Settings.Default.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Properties.Settings.Default.NotificationCollectionJson))
                    ThreadHelper.SendOrPostToUiThread(() => updateNotificationCollection());
            };

            RoleManager.RoleChanged += (s, e) =>
            {
                ThreadHelper.SendOrPostToUiThread(() => updateNotificationCollection());
            };
        }

        private static void updateNotificationCollection()
        {
            try
            {
                var json = Properties.Settings.Default.NotificationCollectionJson;
                // The collection is cleared before parsing, so JSON that fails to parse leaves it
                // empty because the catch below swallows the error.
                NotificationCollection.Clear();
                if (!string.IsNullOrEmpty(json))
                {
                    var items = JsonConvert.DeserializeObject<List<NotificationItem>>(json);
                    // Validity depends on the current role through the targets, which is why a
                    // role change triggers a rebuild.
                    foreach (var item in items.Where(x => x.IsValid))
                    {
                        NotificationCollection.Add(item);
                    }
                }
            }
            catch { }
        }

        private static void startPoll()
        {
            Task.Run(async () =>
            {
                while (true)
                {
                    // The loop has no exit condition. ConfigureAwait(false) keeps it off the UI
                    // context.
                    await DigitalManager.TryGetNotificationCollection().ConfigureAwait(false);
                    await Task.Delay(TimeSpan.FromHours(1)).ConfigureAwait(false);
                }
            });
        }

        /// <summary>
        /// The collection is loaded before the handlers are attached and polling starts.
        /// </summary>
        public static void Initialize()
        {
            initNotifications();
            initHandlers();
            startPoll();
        }
    }
}
