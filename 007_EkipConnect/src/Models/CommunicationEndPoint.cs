using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    public enum CommunicationEndPoint
    {
        /// <summary>
        /// The values 1, 2, 4 and 8 are distinct bits, which allows them to be combined if needed.
        /// </summary>
        [DescriptionResource("Undefined")]
        Undefined = 0,
        [DescriptionResource("ModbusTcp")]
        ModbusTcpModule = 1,
        [DescriptionResource("COMHub")]
        HubModule = 2,
        [DescriptionResource("Link")]
        LinkModule = 4,
        [DescriptionResource("FrontPanel")]
        FrontPanel = 8
    }
}
