using EkipConnect.Models;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Status bit statico associato all'allarme complesso
    /// </summary>
    public class NotificationStatusBit : StatusBit
    {
        /// <summary>
        /// The NotificationID links the bit to its entry in NotificationDictionary.
        /// </summary>
        public NotificationStatusBit(string name) : base(name)
        {
        }

        public int NotificationID { get; set; }
    }
}
