namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Interface provider for analogic temperature input.
    /// Each implementation of the ITemperatureInputProvider must declare
    /// the collection of analogic temperature input resources it includes.
    /// </summary>
    public interface ITemperatureInputProvider
    {
        /// <summary>
        /// Gets the temperature inputs.
        /// </summary>
        TemperatureInputCollection TemperatureInputs { get; }
    }
}
