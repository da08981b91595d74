namespace EkipConnect.Models.MTQ
{
    /// <summary>
    /// Values are explicit, so reordering members does not change them; None is -1 so it differs
    /// from every status below.
    /// </summary>
    public enum PortStatus
    {
        /// <summary>
        /// Unknown internal auto discover status.
        /// </summary>
        None = -1,

        /// <summary>
        /// Device is present
        /// </summary>
        OK = 0,

        /// <summary>
        /// device is not present
        /// </summary>
        NotConnected = 1,

        /// <summary>
        /// Modbus Fix Item has Unsupported Mbus Version
        /// </summary>
        UnsupportedDevice = 2,

        /// <summary>
        /// Reading the modbus Item Id return an error 
        /// </summary>
        CommunicationFault = 3,

        /// <summary>
        /// Modbus Fix Item has a different mbus address wrt the one we expect
        /// </summary>
        AddressMismatch = 4,

        /// <summary>
        /// Invalid accessory instances
        /// </summary>
        GeneralConfigurationError0 = 5,

        /// <summary>
        /// Invalid menu configuration at level 1
        /// </summary>
        GeneralConfigurationError1 = 6,

        /// <summary>
        /// Invalid menu configuration at level 2
        /// </summary>
        GeneralConfigurationError2 = 7,

        /// <summary>
        /// Invalid menu configuration at level 3
        /// </summary>
        GeneralConfigurationError3 = 8,

        /// <summary>
        /// Invalid menu configuration at level 4
        /// </summary>
        GeneralConfigurationError4 = 9,

        /// <summary>
        /// Invalid menu configuration at level 5
        /// </summary>
        GeneralConfigurationError5 = 10,
    }
}
