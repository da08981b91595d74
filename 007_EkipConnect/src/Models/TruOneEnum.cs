namespace EkipConnect.Models
{
    using EkipConnect.DataAnnotation.Attributes;
    using System.ComponentModel;

    /// <summary>
    /// Defines the neutral position
    /// </summary>
    public enum TruOneNeutralPosition
    {
        /// <summary>
        /// Neutral pole is the fourth one.
        /// </summary>
        [DescriptionResource("Pole4", "ResourcesTruOne")]
        Pole4 = 0,

        /// <summary>
        /// Neutral pole is the first one.
        /// </summary>
        [DescriptionResource("Pole1", "ResourcesTruOne")]
        Pole1 = 1,
    }

    /// <summary>
    /// Defines the neutral types available for the system
    /// </summary>
    public enum TruOneNeutralType
    {
        /// <summary>
        /// No neutral connected, the system uses three poles.
        /// </summary>
        [DescriptionResource("NoNeutral", "ResourcesTruOne")]
        None = 0,

        /// <summary>
        /// Actively switched neutral, by contact part of main power contactor.
        /// </summary>
        [DescriptionResource("SwitchedNeutral", "ResourcesTruOne")]
        SwitchedNeutral = 1,

        /// <summary>
        /// Continuously connected neutral such as an earthed neutral.
        /// </summary>
        [DescriptionResource("OverlappingNeutral", "ResourcesTruOne")]
        OverlappingNeutral = 2,
    }

    /// <summary>
    /// Defines the operation modes.
    /// </summary>
    public enum TruOneOperationMode
    {
        /// <summary>
        /// Automatic Control operation mode.
        /// </summary>
        [DescriptionResource("AutomaticControl", "ResourcesTruOne")]
        AutomaticControl = 0,

        /// <summary>
        /// Manual Control operation mode.
        /// </summary>
        [DescriptionResource("ManualControl", "ResourcesTruOne")]
        ManualControl = 1,

        /// <summary>
        /// Test Off Load operation mode.
        /// </summary>
        [DescriptionResource("TestOffLoad", "ResourcesTruOne")]
        TestOffLoad = 2,

        /// <summary>
        /// Test On Load operation mode.
        /// </summary>
        [DescriptionResource("TestOnLoad", "ResourcesTruOne")]
        TestOnLoad = 3,
    }

    /// <summary>
    /// Defines the position set type.
    /// </summary>
    public enum TruOneSwitchPositionSet
    {
        /// <summary>
        /// Delayed transition - I-0-II position with a delayed transition
        /// </summary>
        [DescriptionResource("DelayedTransitionIOII", "ResourcesTruOne")]
        I_O_II = 0,

        /// <summary>
        /// Open transition - I-II position with an open transition
        /// </summary>
        [DescriptionResource("OpenTransitionIII", "ResourcesTruOne")]
        I_II = 1,
    }

    /// <summary>
    /// Enumeration for High Definition Monitor temperature format.
    /// </summary>
    public enum TruOneHmiTemperatureFormat
    {
        /// <summary>
        /// Temperature in Celsius.
        /// </summary>
        [DescriptionResource("Celsius", "ResourcesTruOne")]
        Celsius = 0,

        /// <summary>
        /// Temperature in Fahrenheit.
        /// </summary>
        [DescriptionResource("Fahrenheit", "ResourcesTruOne")]
        Fahrenheit = 1,
    }

    /// <summary>
    /// Enumeration for HIgh Definition Monitor Time format
    /// </summary>
    public enum TruOneHmiTimeFormat
    {
        /// <summary>
        /// 24 hours
        /// </summary>
        [Description("24 h")]
        TwentyFourHours = 0x00,

        /// <summary>
        /// 12 hours (1-12, AM/PM)
        /// </summary>
        [Description("12 h")]
        TwelveHours = 0x01,
    }

    /// <summary>
    /// Defines the event action local trigger
    /// </summary>
    public enum TruOneEventFunction
    {
        /// <summary>
        /// No function
        /// </summary>
        [DescriptionResource("NoFunction", "ResourcesTruOne")]
        NoFunction = 0,   // 0x00

        /// <summary>
        /// Test On Load type
        /// </summary>
        [DescriptionResource("TestOnLoad", "ResourcesTruOne")]
        TestOnLoad = 1,   // 0x01

        /// <summary>
        /// Test Off Load type
        /// </summary>
        [DescriptionResource("TestOffLoad", "ResourcesTruOne")]
        TestOffLoad = 2,   // 0x02
    }

    /// <summary>
    /// Define the allowable value for the periodicity of the switch device position
    /// </summary>
    public enum TruOneEventPeriod
    {
        /// <summary>
        /// Function disabled
        /// </summary>
        [DescriptionResource("Disabled", "ResourcesTruOne")]
        Disabled = 0x00,

        /// <summary>
        /// Non periodic trigger
        /// </summary>
        [DescriptionResource("NonPeriodic", "ResourcesTruOne")]
        NonPeriodic = 0x01,

        /// <summary>
        /// Event trigger every day
        /// </summary>
        [DescriptionResource("Daily", "ResourcesTruOne")]
        Daily = 0x02,

        /// <summary>
        /// Event trigger every week
        /// </summary>
        [DescriptionResource("Weekly", "ResourcesTruOne")]
        Weekly = 0x03,

        /// <summary>
        /// Event trigger every two week
        /// </summary>
        [DescriptionResource("BiWeekly", "ResourcesTruOne")]
        BiWeekly = 0x04,

        /// <summary>
        /// Event trigger every four week
        /// </summary>
        [DescriptionResource("Monthly", "ResourcesTruOne")]
        Monthly = 0x05,

        /// <summary>
        /// Event trigger every year
        /// </summary>
        [DescriptionResource("Yearly", "ResourcesTruOne")]
        Yearly = 0x06,
    }
}
