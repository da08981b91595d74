/*
 * Scans FTDI USB devices through the FTD2XX_NET wrapper and keeps a static, read-only list of
 * those whose description is one of three known names, each with its COM port. RefreshData first
 * hands the scan to CommunicationManager.CloseAllAndExecute together with a filter for Modbus RTU
 * connections. The Is… queries then look up a port name in the list from the last scan, and they
 * return false if no scan has run yet. LibraryInstalled only checks whether the native driver
 * library can be loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using EkipConnect.Modbus;
using EkipConnect.Services.Communication;
using FTD2XX_NET;

namespace EkipConnect.Services.DRAVEVIOKeys
{
    public static class DravevioKeyManager
    {
        /// <summary>
        /// Created on the first scan and reused afterwards; each matching device is opened and
        /// closed on this one object in turn.
        /// </summary>
        private static FTDI _ftdi;
        /// <summary>
        /// Null until the first scan, then replaced by a new wrapper on every scan.
        /// </summary>
        private static ReadOnlyCollection<DravevioKey> _dravevioKeys;

        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string dllToLoad);

        public static ReadOnlyCollection<DravevioKey> DravevioKeys
        {
            get
            {
                return _dravevioKeys;
            }
        }
        public static bool LibraryInstalled
        {
            get
            {
                // LoadLibrary returns a zero pointer when the library cannot be found or loaded,
                // so zero here means not installed.
                IntPtr pDll = IntPtr.Zero;
                try
                {
                    pDll = LoadLibrary("FTD2XX.DLL");
                }
                catch (EntryPointNotFoundException)
                {
                    // Mono outside Windows has no LoadLibrary, so the driver's library cannot be loaded.
                }

                return pDll != IntPtr.Zero;
            }
        }

        public static void RefreshData()
        {
            CommunicationManager.CloseAllAndExecute(x => x.ProtocolType == MbusProtocolType.MbusRtu, refreshData);
        }
        private static void refreshData()
        {
            List<DravevioKey> tempList = new List<DravevioKey>();
            // The list is published empty before any driver call, so an early return leaves no
            // keys from an earlier scan.
            _dravevioKeys = new ReadOnlyCollection<DravevioKey>(tempList);

            if (_ftdi == null)
            {
                _ftdi = new FTDI();
            }

            UInt32 ftdiDeviceCount = 0;

            // Determine the number of FTDI devices connected to the machine 
            FTDI.FT_STATUS ftStatus = _ftdi.GetNumberOfDevices(ref ftdiDeviceCount);
            // Check status
            if (ftStatus != FTDI.FT_STATUS.FT_OK || ftdiDeviceCount == 0)
            {
                return;
            }

            // Allocate storage for device info list
            FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

            // Populate our device list
            ftStatus = _ftdi.GetDeviceList(ftdiDeviceList);

            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                return;
            }

            for (uint i = 0; i < ftdiDeviceCount; i++)
            {
                FTDI.FT_DEVICE_INFO_NODE device = ftdiDeviceList[i];

                if (device != null)
                {
                    // Descriptions must match exactly; any other FTDI device is ignored.
                    if (device.Description == "Ekip T&P" || device.Description == "Ekip T&P 2.0" || device.Description == "Ekip Programming")
                    {
                        // The device has to be open before its COM port can be read, and a device
                        // that fails to open is skipped.
                        FTDI.FT_STATUS status = _ftdi.OpenByIndex(i);

                        if (status == FTDI.FT_STATUS.FT_OK)
                        {
                            string portname = string.Empty;
                            status = _ftdi.GetCOMPort(out portname);

                            // A key is added only when the port was read and is non-empty.
                            if (status == FTDI.FT_STATUS.FT_OK && !string.IsNullOrEmpty(portname))
                            {
                                DravevioKey key = new DravevioKey(device.Description, portname);
                                tempList.Add(key);
                            }

                            // Closed whether or not the port was read, so the shared object can
                            // open the next device.
                            _ftdi.Close();
                        }
                    }
                }
            }

            _dravevioKeys = new ReadOnlyCollection<DravevioKey>(tempList);
        }

        public static bool IsDravevioKey(string portName)
        {
            if (_dravevioKeys == null)
                return false;

            return _dravevioKeys.Where(x => x.PortName == portName).Count() > 0;
        }

        public static bool IsTestAndProgrammingKey(string portName)
        {
            if (_dravevioKeys == null)
                return false;

            // Contains("Ekip T&P") matches both "Ekip T&P" and "Ekip T&P 2.0", but not "Ekip
            // Programming".
            return _dravevioKeys.Where(x => x.PortName == portName && x.Description.Contains("Ekip T&P")).Count() > 0;
        }

        public static bool IsProgrammingOnlyKey(string portName)
        {
            if (_dravevioKeys == null)
                return false;

            return _dravevioKeys.Where(x => x.PortName == portName && x.Description.Contains("Ekip Programming")).Count() > 0;
        }
    }
}
