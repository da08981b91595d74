namespace EkipConnect.Services.Sentinel
{
    using System.Linq;

    /// <summary>
    /// A licence key seen by the License Manager: its id, the products licensed on it and its memory.
    /// </summary>
    public class Key
    {
        public Key(string id)
        {
            Id = id;
            Products = new ProductInfoCollection();
            Memory = new Memory(this);
        }

        public string Id { get; private set; }

        public ProductInfoCollection Products { get; private set; }

        public Memory Memory { get; private set; }

        public bool ExistProduct(int productIdentifier)
        {
            return Products.Any(x => x.ProductIdentifier == productIdentifier);
        }
    }
}
