/*
 * BindingList of firmware tiles, so bound views get list change notifications.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.Firmware
{
    public class FirmwareTileCollection : BindingList<FirmwareTile>
    {
    }
}
