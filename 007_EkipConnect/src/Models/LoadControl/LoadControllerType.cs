/*
 * Names the device kinds a load controller can be, with explicit values 0 to 5. Each member
 * carries a DescriptionResource key in the Resources set, so its display text comes from there
 * rather than from the member name.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.LoadControl
{
    public enum LoadControllerType
    {
       [DescriptionResource("MoldedCaseCircuitBreaker", "Resources")]
        MoldedCaseCircuitBreaker = 0,

        [DescriptionResource("AirCircuitBreaker", "Resources")]
        AirCircuitBreaker = 1,

        [DescriptionResource("Contactor", "Resources")]
        Contactor = 2,

        [DescriptionResource("SwitchDisconnector", "Resources")]
        SwitchDisconnector = 3,

        [DescriptionResource("MiniatureCircuitBreaker", "Resources")]
        MiniatureCircuitBreaker = 4,

        [DescriptionResource("IOInterface", "Resources")]
        IOInterface = 5
    }
}
