/*
 * A notification deserialized from JSON that works out its own visibility and acknowledgement.
 * IsValid needs the current UTC time to fall inside the validity window and at least one target to
 * match. Acknowledgement state is one comma-separated id list in application settings, shared by
 * all items. Acknowledge and Restore rewrite that list and save the settings.
 */
using EkipConnect.Helpers;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Services.Notification
{
    public class NotificationItem : NotifyPropertyChangedBase
    {
        private string AcknolwledgeNotifications
        {
            get => Properties.Settings.Default.AcknolwledgeNotifications;
            set => Properties.Settings.Default.AcknolwledgeNotifications = value;
        }

        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("topic")]
        public NotificationTopic Topic { get; set; }
        public string TopicName => Topic?.Name;
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("body")]
        public string Description { get; set; }
        [JsonProperty("validityStartDate")]
        public DateTime ValidFromUtc { get; set; }
        [JsonProperty("validityEndDate")]
        public DateTime ValidToUtc { get; set; }
        public bool IsValid
        {
            get
            {
                // Both bounds are inclusive, so an item is still valid at exactly ValidToUtc.
                var isValidByDate = DateTime.UtcNow >= ValidFromUtc && DateTime.UtcNow <= ValidToUtc;
                // A null or empty target list makes the item invalid whatever its dates.
                var isValidByTargets = Targets != null && Targets.Any(x => x.IsTargetValid);
                return isValidByDate && isValidByTargets;
            }
        }
        /// <summary>
        /// Negative while the validity window has not yet started.
        /// </summary>
        public TimeSpan TimeFromPublication => DateTime.UtcNow - ValidFromUtc;

        /// <summary>
        /// Exact match against the stored ids, so an Id contained in another stored id does not count as acknowledged.
        /// </summary>
        public bool IsAcknowledge => !string.IsNullOrEmpty(AcknolwledgeNotifications) && AcknolwledgeNotifications.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Contains(Id);

        [JsonProperty("targets")]
        public List<NotificationTarget> Targets { get; set; }

        public void Acknowledge()
        {
            if (!IsAcknowledge)
            {
                // Empty entries are dropped, so a stored value like ",a,,b" becomes "a,b" plus the
                // new id once rejoined.
                List<string> ids = AcknolwledgeNotifications.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                ids.Add(Id);
                AcknolwledgeNotifications = string.Join(",", ids);
                Properties.Settings.Default.Save();
            }
        }

        public void Restore()
        {
            if (IsAcknowledge)
            {
                List<string> ids = AcknolwledgeNotifications.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                // Remove takes out one occurrence; Acknowledge checks IsAcknowledge before adding,
                // so an id is not added twice.
                ids.Remove(Id);
                AcknolwledgeNotifications = string.Join(",", ids);
                Properties.Settings.Default.Save();
            }
        }
    }

}
