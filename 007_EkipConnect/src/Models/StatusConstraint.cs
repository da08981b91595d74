/*
 * Firmware constraint that adds a StatusRule string.
 */
namespace EkipConnect.Models
{
    public class StatusConstraint : FirmwareConstraint
    {
        public string StatusRule { get; set; }
    }
}
