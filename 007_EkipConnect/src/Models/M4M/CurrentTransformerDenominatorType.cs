using System.ComponentModel;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// Values 1 and 5 equal their Description text; no member is 0.
    /// </summary>
    public enum CurrentTransformerDenominatorType
    {
        [Description("1")]
        One = 1,

        [Description("5")]
        Five = 5
    }
}
