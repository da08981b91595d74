namespace EkipConnect.Models.TruOne.Signalling
{
    /// <summary>
    /// Interface provider for digital inputs.
    /// Each implementation of the IDigitalInputProvider must declare
    /// the collection of digital input resources it includes.
    /// </summary>
    public interface IDigitalInputProvider
    {
        /// <summary>
        /// Gets the digital inputs.
        /// </summary>
        DigitalInputCollection DigitalInputs { get; }
    }
}
