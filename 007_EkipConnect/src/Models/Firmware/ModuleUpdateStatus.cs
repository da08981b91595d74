/*
 * Gives a module's firmware state; NeedUpdate and Unknown carry resource text, while OK carries no
 * DescriptionResource attribute.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Firmware
{
    public enum ModuleUpdateStatus
    {
        OK,

        [DescriptionResource("NeedUpdate", "Resources")]
        NeedUpdate,

        [DescriptionResource("Unknown", "Resources")]
        Unknown
    }
}
