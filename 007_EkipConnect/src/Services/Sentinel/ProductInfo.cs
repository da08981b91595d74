/*
 * A settable pair of a numeric product identifier and a name.
 */
namespace EkipConnect.Services.Sentinel
{
    public class ProductInfo
    {
        public ProductInfo()
        {
        }

        public int ProductIdentifier { get; set; }

        public string Name { get; set; }
    }
}
