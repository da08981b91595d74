/*
 * Builds a machine fingerprint by joining, with no separator, the processor id, the serial number
 * of volume C:, the first MAC address found and the baseboard serial number, each read through
 * WMI. The value is computed on first access and then kept in _machineId for the life of the
 * process. Each part falls back to an empty string when its query fails, so the fingerprint can be
 * shorter or even empty, but it is never null.
 */
using System;
using System.Management;

namespace EkipConnect.Services.DigitalManaging
{
    public static class MachineIdentity
    {
        private static string _machineId = null;

        public static string MachineId => _machineId ?? (_machineId = getMachineId());

        private static string getMachineId()
        {
            var fingerPrint = getProcessorId();
            fingerPrint += getVolumeSerialNumber();
            fingerPrint += getMacAddress();
            fingerPrint += getMotherBoardId();

            return fingerPrint;
        }

        private static string getProcessorId()
        {
            var uniqueDeviceId = string.Empty;

            try
            {
                var mbs = new ManagementClass("win32_processor");

                if (mbs != null)
                {
                    // Takes the first processor that reports an id; any further processors are not
                    // read.
                    foreach (ManagementObject mo in mbs.GetInstances())
                    {
                        if (mo != null && mo.Properties["processorID"] != null && mo.Properties["processorID"].Value != null)
                        {
                            uniqueDeviceId = mo.Properties["processorID"].Value.ToString();
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }

            return uniqueDeviceId;
        }

        private static string getVolumeSerialNumber()
        {
            string serialNumber = string.Empty;

            try
            {
                var driveLetter = "C";
                // Binds to the logical disk whose device id is C:. Get loads its properties, and
                // if the drive is missing it throws and the empty string is kept.
                var disk = new ManagementObject($@"win32_logicaldisk.deviceid=""{driveLetter}:""");

                if (disk != null)
                {
                    disk.Get();
                    if (disk["VolumeSerialNumber"] != null)
                    {
                        serialNumber = disk["VolumeSerialNumber"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }

            return serialNumber;
        }

        private static string getMacAddress()
        {
            string macAddress = string.Empty;

            try
            {
                // Adapter configurations are read in query order and the first one with a MAC
                // address wins, so adding or reordering adapters can change the fingerprint.
                var mbs = new ManagementObjectSearcher("select * from Win32_NetworkAdapterConfiguration");

                foreach (var mo in mbs.Get())
                {
                    if (mo["MACAddress"] != null)
                    {
                        macAddress = mo["MACAddress"].ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return macAddress;
        }

        private static string getMotherBoardId()
        {
            var serial = string.Empty;

            try
            {
                var mbs = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
                // Keeps the serial of the last baseboard listed. A null SerialNumber throws on
                // ToString, and the catch then returns whatever value was kept before.
                foreach (ManagementObject mo in mbs.Get())
                {
                    serial = mo["SerialNumber"].ToString();
                }
            }
            catch (Exception)
            {
            }

            return serial;
        }
    }
}
