/*
 * Pairs a device selector with the rules that belong to that device.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.Versioning
{
    public class DeviceInfo
    {
        public DeviceSelector DeviceSelector { get; set; }
        public IList<BaseRule> Rules { get; set; }
    }
}
