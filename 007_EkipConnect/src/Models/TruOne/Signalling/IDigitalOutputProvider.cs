namespace EkipConnect.Models.TruOne.Signalling
{
    /// <summary>
    /// Implemented by classes that have internal digital outputs
    /// </summary>
    public interface IDigitalOutputProvider
    {
        /// <summary>
        /// Collection of all internal digital outputs.
        /// </summary>
        DigitalOutputCollection DigitalOutputs { get; }
    }
}
