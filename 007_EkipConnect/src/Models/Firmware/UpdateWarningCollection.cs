using System.Collections.Generic;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    ///   Collezione di avvisi di possibili errori di aggiornamento firmware.
    /// </summary>
    public class UpdateWarningCollection : List<UpdateWarning>
    {
    }
}
