namespace EkipConnect.Models
{
    /// <summary>
    /// E-hub 2.0 cellular security
    /// </summary>
    public enum ehub2CellularSecurity
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// PAP
        /// </summary>
        PAP = 1,

        /// <summary>
        /// CHAP
        /// </summary>
        CHAP = 2
    }
}
