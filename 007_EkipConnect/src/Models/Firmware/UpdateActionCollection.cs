/*
 * Binding list of update steps; it raises ListChanged when steps are added or removed.
 */
using System.ComponentModel;

namespace EkipConnect.Models.Firmware
{
    public class UpdateActionCollection : BindingList<UpdateAction>
    {
    }
}
