/*
 * A BindingList of ports, so adding or removing ports raises ListChanged for bound views.
 */
using System.ComponentModel;

namespace EkipConnect.Models.M4M
{
    public class IOPortCollection : BindingList<IOPort>
    {
    }
}
