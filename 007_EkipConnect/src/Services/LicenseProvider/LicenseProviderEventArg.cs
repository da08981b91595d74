/*
 * Event data that carries a license provider status value.
 */
using System;

namespace EkipConnect.Services.LicenseProvider
{
    public class LicenseProviderEventArg : EventArgs
    {

        public LicenseProviderApiStatus Status { get; set; }

    }

}
