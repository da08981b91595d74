using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Gives an I/O channel's function with values 0 to 6 and text from ResourcesM4M. Each member
    /// also carries an IOAttribute naming its direction. Only PulseInput and TariffInput are
    /// inputs, while the other five members are outputs. A new member needs both attributes.
    /// </summary>
    public enum IOFunction
    {
        [DescriptionResource("PulseInput", "ResourcesM4M")]
        [IOAttribute(IOType.Input)]
        PulseInput = 0,//b0000

        /// <summary>
        /// Output member; the trailing comment shows the value in binary, 0001.
        /// </summary>
        [DescriptionResource("CommunicationOutput", "ResourcesM4M")]
        [IOAttribute(IOType.Output)]
        CommunicationOutput = 1,//b0001

        [DescriptionResource("AlarmOutput", "ResourcesM4M")]
        [IOAttribute(IOType.Output)]
        AlarmOutput = 2,//b0010

        [DescriptionResource("PulseOutput", "ResourcesM4M")]
        [IOAttribute(IOType.Output)]
        PulseOutput = 3,//b0011

        /// <summary>
        /// The second input member, value 4.
        /// </summary>
        [DescriptionResource("TariffInput", "ResourcesM4M")]
        [IOAttribute(IOType.Input)]
        TariffInput = 4,//b0100

        [DescriptionResource("AlwaysOn", "ResourcesM4M")]
        [IOAttribute(IOType.Output)]
        AlwaysOn = 5,//b0101

        [DescriptionResource("AlwaysOff", "ResourcesM4M")]
        [IOAttribute(IOType.Output)]
        AlwaysOff = 6//b0110
    }
}
