// Stand-in for FTD2XX_NET.FTDI (the FTDI USB driver's .NET wrapper, not served here): it reports the
// FTDI USB devices (vendor id 0403) that the kernel lists under /sys/bus/usb/devices, with their
// product string and the serial port the kernel made for them. Where that list is absent, there are none.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FTD2XX_NET
{
    public class FTDI
    {
        private const string USB_DEVICES = "/sys/bus/usb/devices";
        private const string FTDI_VENDOR_ID = "0403";

        private List<FT_DEVICE_INFO_NODE> _devices = new List<FT_DEVICE_INFO_NODE>();
        private FT_DEVICE_INFO_NODE _opened;

        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED,
            FT_IO_ERROR,
            FT_INSUFFICIENT_RESOURCES,
            FT_INVALID_PARAMETER
        }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description;

            internal string PortName;
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            _devices = listDevices();
            devcount = (uint)_devices.Count;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Fills the list with the devices found by the last GetNumberOfDevices.
        /// </summary>
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            if (devicelist == null || devicelist.Length < _devices.Count)
            {
                return FT_STATUS.FT_INVALID_PARAMETER;
            }

            _devices.CopyTo(devicelist);
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByIndex(uint index)
        {
            if (index >= _devices.Count)
            {
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            }

            _opened = _devices[(int)index];
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = string.Empty;
            if (_opened == null)
            {
                return FT_STATUS.FT_INVALID_HANDLE;
            }

            ComPortName = _opened.PortName;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            _opened = null;
            return FT_STATUS.FT_OK;
        }

        private static List<FT_DEVICE_INFO_NODE> listDevices()
        {
            var devices = new List<FT_DEVICE_INFO_NODE>();
            if (!Directory.Exists(USB_DEVICES))
            {
                return devices;
            }

            foreach (string dir in Directory.GetDirectories(USB_DEVICES))
            {
                if (readValue(dir, "idVendor") != FTDI_VENDOR_ID)
                {
                    continue;
                }

                // The kernel's serial port sits in one of the device's interface folders (name:config.interface), as ttyUSBn.
                string tty = Directory.GetDirectories(dir, "*:*")
                                      .SelectMany(x => Directory.GetDirectories(x, "ttyUSB*"))
                                      .Select(Path.GetFileName)
                                      .FirstOrDefault();
                devices.Add(new FT_DEVICE_INFO_NODE
                {
                    Description = readValue(dir, "product") ?? string.Empty,
                    PortName = tty == null ? string.Empty : "/dev/" + tty
                });
            }
            return devices;
        }

        private static string readValue(string dir, string name)
        {
            string path = Path.Combine(dir, name);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
