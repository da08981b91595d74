/*
 * Wraps the Sentinel licensing libraries. It checks for the Windows service named "hasplms" and
 * reads its status, connects to the admin API and fetches keys, exposes Admin.Keys, and applies
 * update strings through Licensing.Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafeNet.Sentinel;
using Aladdin.HASP;

using System.ServiceProcess;

namespace EkipConnect.Services.Sentinel
{
    public static class Sentinel
    {
        private static ServiceController _sc;

        public static IEnumerable<Key> Keys
        {
            get
            {
                return Admin.Keys;
            }
        }
        public static bool ServiceExists
        {
            get
            {
                try
                {
                    return ServiceController.GetServices().Any(x => x.ServiceName.Equals("hasplms"));
                }
                catch (NotImplementedException)
                {
                    // Mono outside Windows has no service manager, so there is no such service.
                    return false;
                }
            }
        }
        public static ServiceControllerStatus ServiceStatus
        {
            get
            {
                // The controller is created once and cached, and Refresh is needed because
                // ServiceController caches Status between reads.
                _sc = _sc ?? new ServiceController("hasplms");
                _sc.Refresh();              
                return _sc.Status;
            }
        }
        public static bool TryConnectToSentinelApi()
        {
            // The && operator short-circuits: GetKeys runs only after Connect succeeds, and both
            // must return StatusOk.
            return Admin.Connect() == AdminStatus.StatusOk && Admin.GetKeys() == AdminStatus.StatusOk;
        }
        public static bool Update(string v2c)
        {
            return Licensing.Update(v2c) == HaspStatus.StatusOk;
        }
    }
}
