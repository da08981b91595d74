using System.ComponentModel;

namespace EkipConnect.Services.SmartVision
{
    /// <summary>
    /// The member name is in underscore form because a hyphen is not allowed in an identifier.
    /// </summary>
    public enum Culture
    {
        [Description("English")]
        en_US
    }
}
