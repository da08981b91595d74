// Stand-in for the notification manager that Services/DigitalManaging/DigitalManager polls at the
// BaseAddressNotificationManager setting (here /notificationmanager/) with its
// ApiVersionNotificationManager (api/v2): notifications/applications/{appId}. It keeps the list given
// with --notify "Title: text" at start, each for every user (target All), valid from the start for
// thirty days, in the shape Services/Notification/NotificationItem reads.
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace WebServices
{
    public static class NotificationManager
    {
        public static void Map(WebApplication app, Options options)
        {
            var start = DateTime.UtcNow;
            var items = options.Notifications.Select((text, i) =>
            {
                int colon = text.IndexOf(':');
                return new
                {
                    id = $"notification-{i + 1}",
                    topic = new { id = "general", name = "General" },
                    title = colon < 0 ? text : text.Substring(0, colon).Trim(),
                    body = colon < 0 ? "" : text.Substring(colon + 1).Trim(),
                    validityStartDate = start,
                    validityEndDate = start.AddDays(30),
                    targets = new[] { new { id = $"target-{i + 1}", type = "All", value = "" } },
                };
            }).ToArray();

            app.MapGet("/notificationmanager/api/v2/notifications/applications/{appId}", () => Results.Json(items));
        }
    }
}
