namespace EkipConnect.Models
{
    /// <summary>
    /// Defines the power distribution system
    /// </summary>
    public enum TruOnePowerDistribution
    {
        /// <summary>
        /// One phase two wires distribution
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("OnePhaseTwoWires", "ResourcesTruOne")]
        OnePhaseTwoWires = 0,

        /// <summary>
        /// One phase three wires distribution
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("OnePhaseThreeWires", "ResourcesTruOne")]
        OnePhaseThreeWires = 1,

        /// <summary>
        /// Three phases without neutral distribution
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("ThreePhasesWithoutNeutral", "ResourcesTruOne")]
        ThreePhasesWithoutNeutral = 2,

        /// <summary>
        /// Three phases with neutral distribution
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("ThreePhasesWithNeutral", "ResourcesTruOne")]
        ThreePhasesWithNeutral = 3,

        /// <summary>
        /// Three phases four wires distribution
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("ThreePhasesFourWires", "ResourcesTruOne")]
        ThreePhasesFourWires = 4,
    }

    /// <summary>
    /// Define system configuration
    /// </summary>
    public enum TruOneProductionType
    {
        /// <summary>
        /// Standard customer device
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("StandardCustomer", "ResourcesTruOne")]
        StandardCustomer = 0,

        /// <summary>
        /// USA T1 for enclosed production site
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("USABBEnclosedT1Production", "ResourcesTruOne")]
        USABBEnclosedT1Production = 1,
    }

    /// <summary>
    /// Define the level of harmonic phases for distortion calculation
    /// </summary>
    public enum TruOneHarmonicPhases
    {
        /// <summary>
        /// Disabled
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("Disabled", "ResourcesTruOne")]
        Disabled = 0x00,

        /// <summary>
        /// 1st to 12th phases
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("Phases1To12", "ResourcesTruOne")]
        Phases1To12 = 0x01,

        /// <summary>
        /// 2nd to 23rd phases
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("Phases2To23", "ResourcesTruOne")]
        Phases2To23 = 0x02,

        /// <summary>
        /// 24th to 31th phases
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("Phase24To31", "ResourcesTruOne")]
        Phases24To31 = 0x03,
    }

    /// <summary>
    /// Define the operation mode switch to control
    /// </summary>
    public enum TruOneSwitchControl
    {
        /// <summary>
        /// Manual control
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("Manual", "ResourcesTruOne")]
        Manual = 0x00,

        /// <summary>
        /// Automatic control
        /// </summary>
        [DataAnnotation.Attributes.DescriptionResource("Automatic", "ResourcesTruOne")]
        Automatic = 0x01,
    }

    /// <summary>
    /// Define the event action frame size
    /// </summary>
    public enum TruOneFrameSize
    {
        /// <summary>
        /// Two poles breaker
        /// </summary>
        R2 = 0x02,

        /// <summary>
        /// Three poles breaker
        /// </summary>
        R3 = 0x03,

        /// <summary>
        /// Four poles breaker
        /// </summary>
        R4 = 0x04,
    }
}
