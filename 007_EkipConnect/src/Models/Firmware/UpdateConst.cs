using EkipConnect.Resources.Localization;
using System.Collections.Generic;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Commands sent (X + CMD)
    /// </summary>
    public static class UpdateConst
    {
        // Comandi inviati al dispositivo
        public const string CMD_X = "X"; //per entrare in bootloader
        public const string CMD_FW_UPDATE = "1"; // per iniziare il downlaod del FW
        public const string CMD_FW_PARAMS_UPDATE = "2"; // per aggiornare i parametri, solo per Soglie e Inserzioni
        public const string CMD_ERASEFLASH = "P"; //per iniziare l'aggiornamento
        public const string CMD_QUIT = "Q"; //per uscire dal menu principale
        public const string CMD_CR = "\r"; //carriage return
        public const string CMD_ESC = "\x1B"; // escape

        // waiting messages
        public const string INPUT_ENTER_SELECTION = "[I1]";
        public const string INPUT_ERASE_FLASH = "[I2]";
        public const string INPUT_SEND_HEXFILE = "[I3]";
        public const string INPUT_QUIT = "[I4]";

        // info messages
        public const string MSG_FW_UPDATE = "M1";
        public const string MSG_FWPARAM_UPDATE = "M2";
        public const string MSG_START_FLASHERASE = "M3";
        public const string MSG_END_FLASHERASE = "M4";
        public const string MSG_PROGRAM_SUCCESS = "M5";
        public const string MSG_EXIT_PROGRAMMING = "M6";

        // Codici di errore (decod.)
        public const string ERR_INVALID_SELECTION = "E1";
        public const string ERR_INVALID_CHKSUM = "E2";
        public const string ERR_INVALID_FIRSTCHAR = "E3";
        public const string ERR_BUFFER_OVERFLOW = "E4";
        public const string ERR_VERIFY = "E5";
        public const string ERR_FIRMWARE_NOT_VALID = "E6";
        public const string ERR_CRC_32 = "E7";

        //traduzione codici di errore
        public static Dictionary<string, string> ERROR_DICTIONARY = new Dictionary<string, string>()
        {
            { ERR_INVALID_SELECTION, FirmwareUpdateLocals.InvalidSelection },
            { ERR_INVALID_CHKSUM, FirmwareUpdateLocals.InvalidChecksumLine },
            { ERR_INVALID_FIRSTCHAR, FirmwareUpdateLocals.InvalidFirstChar },
            { ERR_BUFFER_OVERFLOW, FirmwareUpdateLocals.BufferOverflow },
            { ERR_VERIFY, FirmwareUpdateLocals.VerifyError },
            { ERR_FIRMWARE_NOT_VALID, FirmwareUpdateLocals.InvalidFw },
            { ERR_CRC_32, FirmwareUpdateLocals.FileHexError }
        };

        // wait
        public const int WAIT_AFTER_DIGITAL_SIGN = 1000;
        /// <summary>
        /// Values in this group are milliseconds.
        /// </summary>
        public const int WAIT_AFTER_ENTER_BOOT = 6000;
        public const int WAIT_AFTER_UPLOAD = 3000;
        public const int WAIT_AFTER_EXIT_BOOT = 2000;
        public const int WAIT_AFTER_END_UPDATE = 8000;
        public const int RECEIVE_SELECTION_MSG_TIMEOUT = 30000;
        public const int RECEIVE_ERASE_FLASH_MSG_TIMEOUT = 2000;
        /// <summary>
        /// This is also the default for WaitEraseFlash when a module gives no value of its own.
        /// </summary>
        public const int WAIT_ERASE_FLASH = 30000;
        public const int SEND_CMD_TIMEOUT = 100;
        public const int SEND_BLOCK_OF_LINES_TIMEOUT = 1000;
        public const int RECEIVE_ACKS_TIMEOUT = 1000;
        public const int RECEIVE_QUIT_MSG_TIMEOUT = 4000;
        public const int WRITE_AND_POLL_INTERVAL = 1000;

        // costanti
        public const int MAX_RESPONSE_LENGTH = 2048;
        /// <summary>
        /// Caps how many lines a module's BlockLines may group into one block.
        /// </summary>
        public const int MAX_LINES_IN_BLOCK = 100; // numero massimo di righe in un blocco
        /// <summary>
        /// After this many consecutive empty reads the response is treated as absent.
        /// </summary>
        public const int MAX_EMPTY_RESPONSE = 3; // numero consecutivo massimo di scansioni del buffer di risposta che non portano a trovare subito una risposta
        public const uint MAXDWORD = 0xFFFFFFFF;
    }
}
