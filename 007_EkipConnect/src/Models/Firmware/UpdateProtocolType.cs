/*
 * Chooses the Modbus variant for a firmware update, RTU over serial or TCP, each with display text
 * from the Resources set.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.Firmware
{
    public enum UpdateProtocolType
    {
        [DescriptionResource("ModbusRTU", "Resources")]
        ModbusRtu,

        [DescriptionResource("ModbusTCP", "Resources")]
        ModbusTcp
    }
}
