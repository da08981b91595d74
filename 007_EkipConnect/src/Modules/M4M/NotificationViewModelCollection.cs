/*
 * BindingList of notification rows, so bound grids track adds, clears and resets.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.M4M
{
    public class NotificationViewModelCollection : BindingList<NotificationViewModel>
    {
    }
}
