/*
 * Binding list of notification items, so bound controls see each add and clear.
 */
using EkipConnect.Helpers;
using Newtonsoft.Json;
using System.ComponentModel;

namespace EkipConnect.Services.Notification
{
    public class NotificationCollection : BindingList<NotificationItem>
    {

    }

}
