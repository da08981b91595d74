using System.Linq;
using EkipConnect.Models.Marketplace;
using Xunit;

namespace EkipConnect.Service.Tests
{
    /// <summary>
    /// The licence checks look a subscription's feature code up in the marketplace catalogue and
    /// bind at most MaxDeviceNumber devices to it.
    /// </summary>
    public class MarketplaceCatalogueTests
    {
        [Fact]
        public void Feature_codes_find_their_package_and_its_device_limit()
        {
            var catalogue = MarketplaceManager.Catalogue;

            var ats = Assert.IsAssignableFrom<PackageLicense>(catalogue.GetProductById(FeatureIds.AtsMainTieMainClosedEmax2));
            Assert.Equal(3, ats.MaxDeviceNumber);
            Assert.Equal("ATS Main-Tie-Main Closed Tool", ats.Description);
            Assert.Equal(1, ((PackageLicense)catalogue.GetProductById(FeatureIds.DataLoggerXt24)).MaxDeviceNumber);
            Assert.IsAssignableFrom<ProtectionLicense>(catalogue.GetProductById(FeatureIds.AdaptiveProtectionEkipUpPlus));
            Assert.IsAssignableFrom<AllInOneLicense>(catalogue.GetProductById(FeatureIds.CustomLogicEmax2));
        }

        [Fact]
        public void Codes_are_unique_and_compared_exactly()
        {
            var codes = MarketplaceManager.Catalogue.Products.OfType<PackageLicense>().Select(x => x.FeatureId).ToList();
            Assert.Equal(codes.Count, codes.Distinct().Count());

            // A code of another case or with spaces is another code; one with no package is unknown.
            Assert.Null(MarketplaceManager.Catalogue.GetProductById(FeatureIds.CustomLogicEmax2.ToLowerInvariant()));
            Assert.Null(MarketplaceManager.Catalogue.GetProductById(" " + FeatureIds.CustomLogicEmax2));
            Assert.Null(MarketplaceManager.Catalogue.GetProductById(FeatureIds.RocofProtectionEmax2));
        }
    }
}
