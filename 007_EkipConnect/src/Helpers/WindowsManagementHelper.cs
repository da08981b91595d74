/*
 * Lists the machine's volumes through the WMI Win32_Volume class and returns them as a bindable
 * list. Each volume becomes a VolumeInfo holding its device ID, drive letter, drive type, file
 * system and capacity. The capacity is turned into a readable MB or GB string.
 * VolumeInfoCollection is a BindingList, and AddRange adds items one at a time, so bound controls
 * see a change for each item.
 */
using System;
using System.IO;
using System.Management;

namespace EkipConnect.Helpers
{
    public class VolumeInfo
    {
        public string Capacity { get; set; }
        public string DeviceID { get; set; }
        public string DriveLetter { get; set; }
        public DriveType DriveType { get; set; }
        public string FileSystem { get; set; }
    }

    public class VolumeInfoCollection : System.ComponentModel.BindingList<VolumeInfo>
    {
        public void AddRange(System.Collections.Generic.IEnumerable<VolumeInfo> items)
        {
            foreach (var item in items)
                Add(item);
        }
    }

    public static class WindowsManagementHelper
    {
        public static VolumeInfoCollection GetVolumeInfos()
        {
            VolumeInfoCollection collection = new VolumeInfoCollection();

            using (var win32_volumes = new ManagementObjectSearcher(
                "root\\CIMV2",
                "SELECT * FROM Win32_Volume"))
            using (var volumes = win32_volumes.Get())
            foreach (ManagementObject queryObj in volumes)
            {
                // The ulong? cast lets a missing Capacity reach getCapacity as null, which then
                // stays null on the VolumeInfo.
                collection.Add(new VolumeInfo()
                {
                    Capacity = getCapacity((ulong?)queryObj["Capacity"]),
                    DeviceID = (string)queryObj["DeviceID"],
                    DriveLetter = (string)queryObj["DriveLetter"],
                    DriveType = (DriveType)queryObj["DriveType"],
                    FileSystem = (string)queryObj["FileSystem"],
                });
            }
            return collection;
        }

        static string getCapacity(ulong? capacity)
        {
            if (!capacity.HasValue)
                return null;
            // Below 1 GiB the size is shown in whole megabytes, otherwise in whole gigabytes,
            // truncated by integer division. 536870912 bytes gives '512 MB' and 1610612736 gives
            // '1 GB'.
            if (capacity < 1024 * 1024 * 1024)
                return String.Format("{0} MB", capacity / (1024 * 1024));
            else
                return String.Format("{0} GB", capacity / (1024 * 1024 * 1024));
        }
    }
}
