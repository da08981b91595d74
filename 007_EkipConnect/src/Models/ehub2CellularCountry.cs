namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 cellular country
    /// </summary>
    public enum ehub2CellularCountry
    {
        /// <summary>
        /// Europe
        /// </summary>
        EU = 0,

        /// <summary>
        /// United States
        /// </summary>
        US = 1,

        /// <summary>
        /// Rest of the world
        /// </summary>
        XX = 2,
    }
}
