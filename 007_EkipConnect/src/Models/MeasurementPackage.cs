/*
 * Abstract SoftwarePackage base for measurement packages; it only passes the provider through.
 */
namespace EkipConnect.Models
{
    public abstract class MeasurementPackage : SoftwarePackage
    {
        protected MeasurementPackage(IPackageProvider provider) : base(provider) { }
    }
}
