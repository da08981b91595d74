/*
 * A List of ProductInfo entries that adds nothing beyond List itself.
 */
using System.Collections.Generic;

namespace EkipConnect.Services.Sentinel
{
    public class ProductInfoCollection : List<ProductInfo>
    {
        public ProductInfoCollection()
        {
        }
    }
}
