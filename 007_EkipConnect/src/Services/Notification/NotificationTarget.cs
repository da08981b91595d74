/*
 * Decides whether a notification applies to this user. Type Role matches when the current role's
 * id equals Value, ignoring case. Type All always matches. Any other Type, including null, never
 * matches, and the Type comparison itself is case-sensitive.
 */
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;
using System;

namespace EkipConnect.Services.Notification
{
    public class NotificationTarget
    {
        public const string TYPE_ALL = "All";
        public const string TYPE_ROLE = "Role";

        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("type")]
        public string Type { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
        public bool IsTargetValid
        {
            get
            {
                if (Type == TYPE_ROLE)
                    return string.Equals(RoleManager.GetRoleIdByRoleType(RoleManager.Role), Value, StringComparison.OrdinalIgnoreCase);
                else
                    return Type == TYPE_ALL;
            }
        }
    }

}
