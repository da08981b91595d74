/*
 * Currents panel display switches: load profiles and peak factors default off, min/max values and
 * grid on.
 */
namespace EkipConnect.Modules
{
    public class CurrentsOptionsView
    {
        public bool ShowLoadProfiles { get; set; } = false;
        public bool ShowPeakFactors { get; set; } = false;
        public bool ShowMinMaxValues { get; set; } = true;
        public bool ShowGrid { get; set; } = true;
    }
}
