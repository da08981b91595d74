/*
 * Holds one update warning, made of its type and a description.
 */
namespace EkipConnect.Models.Firmware
{
    public class UpdateWarning
    {
        public UpdateWarningType WarningType { get; set; }
        public string Description { get; set; }
    }
}
