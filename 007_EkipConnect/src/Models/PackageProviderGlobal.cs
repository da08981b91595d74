/*
 * Exposes the global software packages. SoftwarePackages builds one collection with no device on
 * first access and caches it, while GetDevicePackages builds a new collection for the given device
 * on every call. Both RefreshPackages overloads are empty virtual hooks.
 */
namespace EkipConnect.Models
{
    public class PackageProviderGlobal : DeviceBindableBase
    {
        public virtual void RefreshPackages()
        {

        }

        public virtual void RefreshPackages(Device srcDevice)
        {

        }

        protected PackageCollection _softwarePackages;
        public virtual PackageCollection SoftwarePackages
        {
            get
            {
                if (_softwarePackages == null)
                    return _softwarePackages = new PackageCollectionGlobal(null);
                return _softwarePackages;
            }
        }
        public static PackageCollection GetDevicePackages(Device device)
        {
            return new PackageCollectionGlobal(device);
        }
    }
}
