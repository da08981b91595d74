using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// The products the marketplace offers: one instance of every package licence class of the
    /// program.
    /// </summary>
    public class Catalogue
    {
        public Catalogue(IEnumerable<Product> products)
        {
            Products = products.ToList().AsReadOnly();
        }

        public IReadOnlyList<Product> Products { get; }

        /// <summary>
        /// The package with the feature code, compared as an exact string; null for an unknown
        /// code.
        /// </summary>
        public Product GetProductById(string featureId)
        {
            return Products.OfType<PackageLicense>().FirstOrDefault(x => string.Equals(x.FeatureId, featureId, StringComparison.Ordinal));
        }
    }
}
