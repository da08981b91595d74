namespace EkipConnect.Models.M4M
{
    /// <remarks>
    /// Queste costanti derivano dalla definizione delle direttive IEC. Non sono da modificare
    /// Queste costanti non fanno parte del'addressMap modbus. Pur condividendo lo stesso spazio di indirizamento, sono accessibili
    /// tramite campi proprietari metadata, non tramite indirizzi fissi. Per questo la definizione non e' in AddressConst.cs.
    /// </remarks>
    public static class ObisConst
    {
        /// <summary>
        /// Marker for a complex alarm component that is not set.
        /// </summary>
        public const int CPX_ALARM_COMPONENT_NONE = 0xFF;

        /// <summary>
        /// Default OBIS code for an entry that has not been read. Valid still treats it as usable.
        /// </summary>
        public static readonly string OBIS_CODE_NONE = "1.128.128.128.128.128";

        /// <summary>
        /// OBIS code that DemandEntry.Valid rejects.
        /// </summary>
        public static readonly string OBIS_CODE_INVALID = "255.255.255.255.255.255";

        /// <summary>
        /// Byte index bounds inside an OBIS code. The min and max bounds are equal here, so the
        /// range covers a single byte.
        /// </summary>
        public const int DEMAND_MIN_BYTE_INDEX = 3;
        public const int DEMAND_MAX_BYTE_INDEX = 3;

        public const int DEMAND_MIN_BYTE_NO_SLIDING_VALUE = 3;
        public const int DEMAND_MAX_BYTE_NO_SLIDING_VALUE = 6;
        public const int DEMAND_MIN_BYTE_SLIDING_VALUE = 13;
        public const int DEMAND_MAX_BYTE_SLIDING_VALUE = 16;
    }
}
