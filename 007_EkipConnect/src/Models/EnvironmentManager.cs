using System;

namespace EkipConnect.Models
{
    /// <summary>
    /// The cloud environment the provisioning and maintenance records work against. The addresses
    /// of its services come from the settings, so that every environment points at the services
    /// the configuration names (this machine's by default).
    /// </summary>
    public static class EnvironmentManager
    {
        private static EkipEnvironment _environment = EkipEnvironment.GlobalProduction;

        public static event EventHandler EnvironmentChanged;

        public static EkipEnvironment Environment
        {
            get => _environment;
            set
            {
                if (_environment == value)
                {
                    return;
                }
                _environment = value;
                EnvironmentChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static string GetApiDeviceBaseAddress()
        {
            return Settings.Edcs.AppSettings.Default.BaseAddressApiDevice;
        }

        public static string GetWebAppBaseAddress()
        {
            return Settings.Edcs.AppSettings.Default.BaseAddressWebApp;
        }

        public static string GetRoleManagerBaseAddress()
        {
            return Settings.DigitalManager.AppSettings.Default.BaseAddressRoleManager;
        }
    }
}
