using System;

namespace EkipConnect.Services.Logging
{
    /// <summary>
    /// Sender del singolo messaggio. Il sender messo a livello di target specifica quali (somma di)
    /// sender debbano esserci loggati per quel target
    /// </summary>
    [Flags]
    public enum LogSender
    {
        /// <summary>
        /// Each sender is a distinct power of two, so senders combine with bitwise OR; e.g.
        /// Modbus|TFTP = 1025.
        /// </summary>
        None = 0,
        Modbus = 1,
        Binding = 2,
        Communication = 4,
        Map = 8,
        EDCS = 16,
        ImportExport = 32,
        InterfaceProtection = 64,
        PowerController = 128,
        FirmwareUpdate = 256,
        Marketplace = 512,
        TFTP = 1024,
        Diagnostic = 2048,
        M4M = 4096,
        Test = 8192,
        LoadShedding = 16384,
        CustomLogic = 32768,
        ATS = 65536,
        Report = 131072,
        EHub = 262144,
        Diana = 524288,
        DianaApi = 1048576,
        LocalView = 2097152,
        /// <summary>
        /// The next sender would be 8388608; a value that isn't a power of two overlaps existing
        /// senders.
        /// </summary>
        LocalViewApi = 4194304
    }
}
