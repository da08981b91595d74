/*
 * A list of DeviceEvent with only an empty constructor added.
 */
using EkipConnect.Helpers;
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class DeviceEventCollection : List<DeviceEvent>
    {
        public DeviceEventCollection()
        {
        }
    }
}
