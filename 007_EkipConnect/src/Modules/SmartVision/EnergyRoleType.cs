using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// The role of a published device in the plant's energy flow.
    /// </summary>
    public enum EnergyRoleType
    {
        None,
        [DescriptionResource("IsMain", "SmartVisionLocals")]
        IsMain,
        [DescriptionResource("IsGenerator", "SmartVisionLocals")]
        IsGenerator
    }
}
