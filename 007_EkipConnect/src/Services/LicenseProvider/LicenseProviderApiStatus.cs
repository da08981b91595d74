/*
 * License provider API states; Idle is 0 and thus the default.
 */
namespace EkipConnect.Services.LicenseProvider
{
    public enum LicenseProviderApiStatus
    {
        Idle,
        Updating,
        Updated,
    }
}
