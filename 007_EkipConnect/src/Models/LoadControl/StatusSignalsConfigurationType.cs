/*
 * Selects how status signals are wired, from no wire (0x00) to two wires (0x02, 0x03). The
 * two-wire members differ in what the second wire carries: enable/disable or tripped/not tripped.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.LoadControl
{
    public enum StatusSignalsConfigurationType
    {
        [DescriptionResource("NoWire", "Resources")] 
        NoWire = 0x00, 

       [DescriptionResource("OneWireForOpenClose", "Resources")] 
        OneWireOpenClose = 0x01, 
       
        [DescriptionResource("TwoWiresOpenCloseEnableDisable", "Resources")] 
        TwoWireOpenCloseAndEnableDisable = 0x02, 

        [DescriptionResource("TwoWiresOpenCloseTrippedNotTripped", "Resources")] 
        TwoWireOpenCloseAndTrippedNotTripped = 0x03 
    }
}
