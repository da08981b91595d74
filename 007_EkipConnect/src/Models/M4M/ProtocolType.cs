/*
 * Protocol choice, with MbusRtu = 0 as the default and MbusTcp = 1. Each member carries a
 * DescriptionResource key in the Resources set.
 */
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Models.M4M
{
    public enum ProtocolType
    {
        [DescriptionResource("ModbusRTU", "Resources")]
        MbusRtu,
        [DescriptionResource("ModbusTCP", "Resources")]
        MbusTcp
    }
}
