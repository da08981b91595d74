/*
 * JSON shape of a notification topic; NotificationItem exposes its Name as TopicName.
 */
using Newtonsoft.Json;

namespace EkipConnect.Services.Notification
{
    public class NotificationTopic
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }

}
