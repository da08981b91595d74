using System.ComponentModel;
using System.Runtime.Serialization;

namespace EkipConnect.Modules.EkipUP
{
    /// <summary>
    /// The levels of the Predict catalog (PredictItems.json). Rows name their values by member
    /// name; None is the "not chosen" value each selector is reset to.
    /// </summary>
    public enum PredictUpVersion
    {
        None = 0,
        Automatic = 1,
    }

    public enum PredictUpFamily
    {
        None = 0,
        [Description("Emax 2")]
        Emax2 = 1,
    }

    public enum PredictUpStandard
    {
        None = 0,
        UL = 1,
        IEC = 2,
    }

    public enum PredictUpBreaker
    {
        None = 0,
        [Description("E1.2")]
        E1_2 = 1,
        [Description("E2.2")]
        E2_2 = 2,
    }

    public enum PredictUpPerformanceLevel
    {
        None = 0,
        N = 1,
        S = 2,
        H = 3,
    }

    /// <summary>
    /// None stands for the three-pole size.
    /// </summary>
    public enum PredictUpCbSize
    {
        [Description("3P"), EnumMember(Value = "3p")]
        None = 0,
        [Description("4P"), EnumMember(Value = "4p")]
        _4P = 1,
        [Description("4P F"), EnumMember(Value = "4p/f")]
        _4PF = 2,
    }

    /// <summary>
    /// Each value is the rated current in amperes; the breaker type code ends with it.
    /// </summary>
    public enum PredictUpRatingCurrent
    {
        None = 0,
        [Description("1000 A")]
        _1000 = 1000,
        [Description("1600 A")]
        _1600 = 1600,
        [Description("2000 A")]
        _2000 = 2000,
    }
}
