/*
 * Network helpers for reading adapter addresses, doing IPv4 arithmetic, checking Internet
 * reachability, and resolving MAC addresses with ARP. The subnet helpers apply a mask byte by
 * byte. The string overload of GetNetworkAddress gets its mask from DefaultSubnetMask.
 * IpAddressStringToInt and IpAddressIntToString are inverses that use big-endian integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Globalization;

namespace EkipConnect.Helpers
{
    public static class NetworkHelper
    {
        /// <summary>
        /// Native ARP call in iphlpapi; it writes up to physicalAddrLen bytes into macAddr and
        /// updates the length, and a return of 0 means success.
        /// </summary>
        [DllImport("iphlpapi.dll", ExactSpelling = true)]
        public static extern int SendARP(int destIp, int srcIP, byte[] macAddr, ref uint physicalAddrLen);
        
        public static String GetMacAddress(String description)
        {
            String result = "";

            // Matches the description exactly, and takes the first match when several adapters
            // share it.
            if (NetworkInterface.GetAllNetworkInterfaces().Any(x => x.Description == description))
            {
                byte[] macAddressBytes = NetworkInterface.GetAllNetworkInterfaces().First(x => x.Description == description).GetPhysicalAddress().GetAddressBytes();

                for (int i = 0; i < macAddressBytes.Length; i++)
                {
                    // Uppercase hex joined with colons: bytes 0x00 and 0x1A give "00:1A". An
                    // unmatched description returns an empty string.
                    result += macAddressBytes[i].ToString("X2");
                    result += (i < macAddressBytes.Length - 1) ? ":" : "";
                }
            }
            return result;
        }

        public static int IpAddressStringToInt(string strIpAddress)
        {
            byte[] byteIp = IPAddress.Parse(strIpAddress).GetAddressBytes();
            if (BitConverter.IsLittleEndian)
                Array.Reverse(byteIp);
            return BitConverter.ToInt32(byteIp, 0);
        }

        public static string IpAddressIntToString(int intIpAddress)
        {
            byte[] byteIp = BitConverter.GetBytes(intIpAddress);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(byteIp);
            return new IPAddress(byteIp).ToString();
        }

        public static IPAddress GetBroadcastAddress(this IPAddress address, IPAddress subnetMask)
        {
            byte[] ipAdressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new System.ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(ipAdressBytes[i] | (subnetMaskBytes[i] ^ 255));
            }
            return new IPAddress(broadcastAddress);
        }

        public static IPAddress GetNetworkAddress(this IPAddress address, IPAddress subnetMask)
        {
            byte[] ipAdressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new System.ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(ipAdressBytes[i] & (subnetMaskBytes[i]));
            }
            return new IPAddress(broadcastAddress);
        }

        public static String GetNetworkAddress(this string hostName)
        {
            string result = null;

            // Returns null when hostName is not an IP literal or the mask calculation fails,
            // because every exception is caught here.
            try
            {
                System.Net.IPAddress IpAdr = System.Net.IPAddress.Parse(hostName);
                result = (IpAdr.GetNetworkAddress(DefaultSubnetMask(IpAdr))).ToString();
            }
            catch (Exception e)
            {
                string error = e.Message;
            }
            
            return result;
        }
        

        public static bool IsInSameSubnet(this IPAddress address2, IPAddress address, IPAddress subnetMask)
        {
            IPAddress network1 = address.GetNetworkAddress(subnetMask);
            IPAddress network2 = address2.GetNetworkAddress(subnetMask);

            return network1.Equals(network2);
        }

        public static IPAddress GetIpAddress(NetworkInterface ni)
        {
            // The first IPv4 unicast address wins; an adapter with no IPv4 address returns
            // 0.0.0.0.
            IPAddress returnValue = new IPAddress(0);
            foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
            {
                if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    returnValue = ip.Address;
                    break;
                }
            }
            return returnValue;
        }

        public static IPAddress GetSubnetMask(NetworkInterface ni)
        {
            IPAddress returnValue = new IPAddress(0);
            foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
            {
                if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    // Takes the mask from the same first IPv4 entry that GetIpAddress picks, so
                    // the two stay paired.
                    returnValue = ip.IPv4Mask;
                    break;
                }
            }
            return returnValue;
        }

        public static List<NetworkInterface> GetNetworkInterfaceList()
        {
            List<NetworkInterface> returnValue = new List<NetworkInterface>();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Keeps only adapters that are up, and skips loopback and tunnel types.
                if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && ni.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                    if (ni.OperationalStatus == OperationalStatus.Up)
                        returnValue.Add(ni);
            }
            return returnValue;
        }

        public static IPAddress DefaultSubnetMask(this IPAddress address)
        {
            var bytes = address.GetAddressBytes();
            var firstOctet = bytes[0];
            if (firstOctet >= 0 && firstOctet <= 127)
            {
                return IPAddress.Parse("255.0.0.0");
            }
            else if (firstOctet >= 128 && firstOctet <= 191)
            {
                return IPAddress.Parse("255.255.0.0");
            }
            else if (firstOctet >= 192 && firstOctet <= 223)
            {
                return IPAddress.Parse("255.255.255.0");
            }
            else
            {
                return IPAddress.Parse("0.0.0.0");
            }
        }

        public static bool InternetConnectionAvailable(int timeout = 10000)
        {
            try
            {
                var url = "http://www.gstatic.com/generate_204";

                // The probe URL depends on the OS install's UI culture; cultures starting with
                // "fa" or "zh" use a different site.
                var culture = CultureInfo.InstalledUICulture.Name;
                if (culture != null && culture.StartsWith("fa"))
                {
                    url = "http://www.aparat.com";
                }

                if (culture != null && culture.StartsWith("zh"))
                {
                    url = "http://www.baidu.com";
                }


                var request = (HttpWebRequest)WebRequest.Create(url);
                request.KeepAlive = false;
                // Timeout is in milliseconds. A response within it returns true, and any
                // exception, such as a timeout or a DNS failure, returns false.
                request.Timeout = timeout;

                using (var response = (HttpWebResponse)request.GetResponse())
                    return true;
            }
            catch
            {
                return false;
            }
        }

        public static string IpAddress2MacAddress(string strIpAddress)
        {
            if (strIpAddress == null) return null;

            IPAddress ipAddress;
            // Null or unparsable input returns null instead of throwing; only a failed ARP call
            // throws.
            if (!IPAddress.TryParse(strIpAddress, out ipAddress)) return null;

            var macAddr = new byte[6];
            uint macAddrLen = (uint)macAddr.Length;

            // Unlike IpAddressStringToInt, the bytes are not reversed, so the int keeps the
            // address octets in their wire order in memory.
            if (SendARP(BitConverter.ToInt32(ipAddress.GetAddressBytes(), 0), 0, macAddr, ref macAddrLen) != 0)
                throw new InvalidOperationException("SendARP failed.");

            var str = new string[(int)macAddrLen];
            // Uses the length returned by SendARP and writes lowercase hex, so the format differs
            // from the uppercase GetMacAddress.
            for (int i = 0; i < macAddrLen; i++)
                str[i] = macAddr[i].ToString("x2");

            return string.Join(":", str);
        }

        public static Boolean IsIpAddressValid(String ipString)
        {
            IPAddress ip;
            // Any text that parses as an IPv4 or IPv6 address counts as valid.
            return IPAddress.TryParse(ipString, out ip);
        }
    }
}
