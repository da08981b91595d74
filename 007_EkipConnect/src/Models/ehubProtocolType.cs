namespace EkipConnect.Models
{
    /// <summary>
    /// Protocol type
    /// </summary>
    public enum ehubProtocolType
    {
        /// <summary>
        /// 8E1 - 8 bit protocol mode, even parity.
        /// </summary>
        E81 = 0,

        /// <summary>
        /// 8O1 - 8 bit protocol mode, odd parity.
        /// </summary>
        O81 = 1,

        /// <summary>
        /// 8N2 - 8 bit protocol mode, no parity.
        /// </summary>
        N82 = 2,

        /// <summary>
        ///  8N1 - 8 bit protocol mode, no parity.
        /// </summary>
        N81 = 3,
    }
}
