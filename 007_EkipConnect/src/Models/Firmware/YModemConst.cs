namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Control bytes and limits for the YModem transfer; the timeouts are in milliseconds.
    /// </summary>
    public static class YModemConst
    {
        public const byte STX = 0x02;
        public const byte EOT = 0x04;
        public const byte ACK = 0x06;
        public const byte SOH = 0x01;
        public const byte CRC_HANDSHAKE_BYTE = 0x43; // Carattere 'C'
        public const byte NACK = 0x15; // <NACK>

        #region Const
        /// <summary>
        /// The three header bytes are block type, block number and its complement, so a block is
        /// three bytes longer than its payload.
        /// </summary>
        public const int HEADER_SIZE = 3; // byte di intestazione  prima del payload (tipo di blocco, blocco, complemento del blocco)
        /// <summary>
        /// After this many failed sends of one block the transfer gives up.
        /// </summary>
        public const int MAX_SEND_RETRY = 10; // Quantità massima di tentativi di invio prima del fallimento 
        public const int MODE_HANDSHAKE_TIMEOUT = 10 * 1000; // Timeout per la gestione dell'handshake del protocollo [ms]
        public const int ACK_TIMEOUT = 10 * 1000; // Timeout di ACK [ms]
        public const int SEND_TIMEOUT = 1 * 1000; // Timeout di invio dati [ms]
        #endregion
    }
}
