namespace EkipConnect.Models.CustomLogic
{
    using DataAnnotation.Attributes;

    /// <summary>
    /// Types of error in the status of a rule
    /// </summary>
    public enum RuleErrorType
    {
        /// <summary>
        /// No errors
        /// </summary>
        Success = 0,

        /// <summary>
        /// The rule doesn't produce any output
        /// </summary>
        [DescriptionResource("OutputSignalNotPresent", "Resources")]
        OutputSignalNotPresent = 1,

        /// <summary>
        /// The output of the output is wrongly connected to the inputs
        /// </summary>
        [DescriptionResource("TooManyOutputSignals", "Resources")]
        TooManyOutputSignals = 2,

        /// <summary>
        /// The output of the output is wrongly connected to the inputs
        /// </summary>
        [DescriptionResource("OutputSignalNotConnected", "Resources")]
        OutputSignalNotConnected = 3,

        /// <summary>
        /// The one or more inputs are not connected from other rules or other generic inputs
        /// </summary>
        [DescriptionResource("InputSignalNotConnected", "Resources")]
        InputSignalNotConnected = 4,

        /// <summary>
        /// The inputs signals are not correctly assigned
        /// to the mandatory rules
        /// </summary>
        [DescriptionResource("MandatoryInputNotConnected", "Resources")]
        MandatoryInputNotConnected = 5,

        /// <summary>
        /// The output signal of the rule is NOT set as input to any rules
        /// </summary>
        [DescriptionResource("OutputNotConnected", "Resources")]
        OutputNotConnected = 6,

        /// <summary>
        /// The input arguments must have at least one value for mandatory parameters
        /// </summary>
        [DescriptionResource("MandatoryPropertyNotSet", "Resources")]
        MandatoryPropertyNotSet = 7,

        /// <summary>
        /// An output is not assigned to any input.
        /// </summary>
        [DescriptionResource("OutputNotAssignedToAnyRule", "Resources")]
        OutputAsInputNotAssigned = 8
    }
}
