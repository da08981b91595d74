using System;
using System.Linq;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// Holds the marketplace catalogue, built on first use from the package licence classes of
    /// this assembly.
    /// </summary>
    public static class MarketplaceManager
    {
        private static readonly Lazy<Catalogue> _catalogue = new Lazy<Catalogue>(() => new Catalogue(
            typeof(PackageLicense).Assembly.GetTypes()
                .Where(x => typeof(PackageLicense).IsAssignableFrom(x) && !x.IsAbstract && x.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(x => x.FullName, StringComparer.Ordinal)
                .Select(x => (Product)Activator.CreateInstance(x))));

        public static Catalogue Catalogue => _catalogue.Value;
    }
}
