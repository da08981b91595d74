using System.ComponentModel;

namespace EkipConnect.Modules.EkipUP
{
    /// <summary>
    /// The levels of the Predict catalog (PredictItems.json). Rows name their values by member
    /// name; None is the "not chosen" value each selector is reset to.
    /// </summary>
    public enum PredictUpVersion
    {
        None = 0,
    }

    public enum PredictUpFamily
    {
        None = 0,
    }

    public enum PredictUpStandard
    {
        None = 0,
        UL = 1,
    }

    public enum PredictUpBreaker
    {
        None = 0,
    }

    public enum PredictUpPerformanceLevel
    {
        None = 0,
    }

    /// <summary>
    /// None stands for the three-pole size.
    /// </summary>
    public enum PredictUpCbSize
    {
        [Description("3P")]
        None = 0,
        [Description("4P")]
        _4P = 1,
        [Description("4P F")]
        _4PF = 2,
    }

    /// <summary>
    /// Each value is the rated current in amperes; the breaker type code ends with it.
    /// </summary>
    public enum PredictUpRatingCurrent
    {
        None = 0,
    }
}
