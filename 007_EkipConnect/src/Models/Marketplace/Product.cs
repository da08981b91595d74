using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// A product of the marketplace catalogue: its name, description, icon and the shop pages that
    /// describe it, keyed by culture name.
    /// </summary>
    public abstract class Product
    {
        public abstract string Name { get; }

        public abstract string Description { get; }

        /// <summary>
        /// Left out of the JSON that telemetry records of a product.
        /// </summary>
        [JsonIgnore]
        public virtual Image Image => null;

        public abstract IDictionary<string, string> LinkDictionary { get; }
    }
}
