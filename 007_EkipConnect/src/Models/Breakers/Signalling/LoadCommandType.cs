namespace EkipConnect.Models.Breakers.Signalling
{
    /// <summary>
    /// The command type for activation of the load signaling output.
    /// </summary>
    public enum LoadCommandType
    {
        /// <summary>
        /// No command types assigned.
        /// </summary>
        None = 0x00,

        /// <summary>
        /// The input signal I1 of accessory 4K.
        /// </summary>
        Load1 = 0xBB01,

        /// <summary>
        /// The input signal I2 of accessory 4K.
        /// </summary>
        Load2 = 0xBB02,

        /// <summary>
        /// The input signal I3 of accessory 4K.
        /// </summary>
        Load3 = 0xBB04,

        /// <summary>
        /// The input signal I4 of accessory 4K.
        /// </summary>
        Load4 = 0xBB08,

        /// <summary>
        /// The input I1.1 signal of accessory 2k.
        /// </summary>
        Load5 = 0xBB10,

        /// <summary>
        /// The input I1.2 signal of accessory 2k.
        /// </summary>
        Load6 = 0xBB20,

        /// <summary>
        /// The input I2.1 signal of accessory 2k.
        /// </summary>
        Load7 = 0xBB40,

        /// <summary>
        /// The input I2.2 signal of accessory 2k.
        /// </summary>
        Load8 = 0xBB80,

        /// <summary>
        /// The input I3.1 signal of accessory 2k.
        /// </summary>
        Load9 = 0xBC01,

        /// <summary>
        /// The input I3.2 signal of accessory 2k.
        /// </summary>
        Load10 = 0xBC02,

        /// <summary>
        /// The input I1.1 signal of accessory 10k.
        /// </summary>
        Load11 = 0xBC04,

        /// <summary>
        /// The input I1.2 signal of accessory 10k.
        /// </summary>
        Load12 = 0xBC08,

        /// <summary>
        /// The input I1.3 signal of accessory 10k.
        /// </summary>
        Load13 = 0xBC10,

        /// <summary>
        /// The input I1.4 signal of accessory 10k.
        /// </summary>
        Load14 = 0xBC20,

        /// <summary>
        /// The input I1.5 signal of accessory 10k.
        /// </summary>
        Load15 = 0xBC40
    }
}
