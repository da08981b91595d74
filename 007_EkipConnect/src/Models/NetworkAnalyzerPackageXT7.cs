/*
 * Network analyzer package for an XT7, sharing the XT5 feature identifier.
 */
namespace EkipConnect.Models
{
    public class NetworkAnalyzerPackageXt7 : NetworkAnalyzerPackageEmax2d
    {
        public NetworkAnalyzerPackageXt7(XT7 xt7) : base(xt7)
        {
        }

        public override string FeatureId => "AC18-XT.20";
    }
}
