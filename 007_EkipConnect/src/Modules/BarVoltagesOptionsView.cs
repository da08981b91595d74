/*
 * Display options for a voltage bar view: min/max values and grid shown by default, reset button
 * hidden.
 */
namespace EkipConnect.Modules
{
    public class BarVoltagesOptionsView
    {
        public bool ShowMinMaxValues { get; set; } = true;

        public bool ShowMinMaxResetButton { get; set; }
        
        public bool ShowGrid { get; set; } = true;
    }
}
