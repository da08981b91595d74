/*
 * Models the device-family list read from JSON and answers lookups on it. AllDevices flattens
 * every family's devices into one sequence, and the methods find a device, its slave id or its
 * family by id. Ids are compared ordinally, ignoring case. Each lookup returns the first match, or
 * null when nothing matches.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Services.DigitalManaging
{
    public class DeviceFamilyCollection : List<DeviceFamilyInfo>
    {
        public IEnumerable<DeviceInfo> AllDevices => this.SelectMany(x => x.Devices);

        /// <summary>
        /// SlaveId is a non-nullable int lifted by ?., so this is true exactly when a device with
        /// that id exists.
        /// </summary>
        public bool SlaveIdExists(string guid)
        {
            var result = AllDevices?.FirstOrDefault(x => string.Equals(x.Id, guid, System.StringComparison.OrdinalIgnoreCase))?.SlaveId;
            return result != null;
        }

        public int? GetSlaveIdByGuid(string guid)
        {
            return AllDevices?.FirstOrDefault(x => string.Equals(x.Id, guid, System.StringComparison.OrdinalIgnoreCase))?.SlaveId;
        }

        public DeviceFamilyInfo GetDeviceFamilyBySlaveId(int slaveId)
        {
            return this.FirstOrDefault(x => x.Devices.Any(y => y.SlaveId == slaveId));
        }

        public DeviceInfo GetDeviceInfo(string guid)
        {
            return AllDevices?.FirstOrDefault(x => string.Equals(x.Id, guid, System.StringComparison.OrdinalIgnoreCase));
        }

        public DeviceFamilyInfo GetDeviceFamilyInfo(string guid)
        {
            // Matches the family's own id, not the id of a device inside it.
            return this.FirstOrDefault(x => string.Equals(x.Id, guid, System.StringComparison.OrdinalIgnoreCase));
        }
    }

    public class DeviceInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("slaveId")]
        public int SlaveId { get; set; }
    }

    public class DeviceFamilyInfo
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("devices")]
        public List<DeviceInfo> Devices { get; set; }
    }
}
