/*
 * Network analyzer package for an XT5, changing only the feature identifier.
 */
namespace EkipConnect.Models
{
    public class NetworkAnalyzerPackageXt5 : NetworkAnalyzerPackageEmax2d
    {
        public NetworkAnalyzerPackageXt5(XT5 xt5) : base(xt5)
        {
        }

        public override string FeatureId => "AC18-XT.20";
    }
}
