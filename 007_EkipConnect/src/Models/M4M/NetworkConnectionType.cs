/*
 * Lists eight wiring layouts, 0 to 7, from three phases with four wires and four CTs down to one
 * phase with two wires and one CT. Each layout has its text key in ResourcesM4M. Values are
 * explicit, so reordering members leaves them unchanged.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    public enum NetworkConnectionType
    {
        [DescriptionResource("3Phase4Wires4CTs", "ResourcesM4M")]
        _3Phase4Wires4Cts = 0,

        [DescriptionResource("3Phase4Wires3CTs", "ResourcesM4M")]
        _3Phase4Wires3Cts = 1,

        [DescriptionResource("3Phase4Wires1CT", "ResourcesM4M")]
        _3Phase4Wires1Cts = 2,

        [DescriptionResource("3Phase3Wires3CTs", "ResourcesM4M")]
        _3Phase3Wires3Cts = 3,

        [DescriptionResource("3Phase3Wires2CTs", "ResourcesM4M")]
        _3Phase3Wires2Cts = 4,

        [DescriptionResource("3Phase3Wires1CT", "ResourcesM4M")]
        _3Phase3Wires1Cts = 5,

        [DescriptionResource("2Phase3Wires2CTs", "ResourcesM4M")]
        _2Phase3Wires2Cts = 6,

        [DescriptionResource("1Phase2Wires1CT", "ResourcesM4M")]
        _1Phase2Wires1Cts = 7
    }
}
