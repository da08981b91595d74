namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// Sensor type.
    /// </summary>
    public enum SensorType
    {
        /// <summary>
        /// Platinum temperature sensor type PT1000.
        /// </summary>
        PT1000 = 0,

        /// <summary>
        /// Platinum temperature sensor type PT100.
        /// </summary>
        PT100 = 1
    }
}
