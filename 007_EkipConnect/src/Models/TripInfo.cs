/*
 * Trip record that counts as tripped whenever TrippedProtectionName is non-null.
 */
namespace EkipConnect.Models
{
    public class TripInfo
    {
        public bool IsTripped { get { return TrippedProtectionName != null; } }
        public string TrippedProtectionName { get; set; }
        public int TripTime { get; set; }
    }
}
