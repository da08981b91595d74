/*
 * Queries the License Manager twice through one shared AdminApi, first for key ids and then for
 * products, and joins the two XML replies on haspid into Key objects. GetKeys uses the connection
 * Connect stores in a static field, so Connect must run first, and each GetKeys call replaces the
 * shared list.
 */
namespace EkipConnect.Services.Sentinel
{
    using SafeNet.Sentinel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>
    /// The licence keys that the local License Manager sees, read through its Admin API. Connect
    /// first, then GetKeys fills Keys with each key and the products licensed on it.
    /// </summary>
    public static class Admin
    {
        private const string SCOPE = "<haspscope/>";
        private const string KEYS_FORMAT = "<admin><hasp><element name=\"haspid\"/></hasp></admin>";
        /// <summary>
        /// The element names asked for here are the ones GetKeys reads back from the replies.
        /// </summary>
        private const string PRODUCTS_FORMAT = "<admin><product><element name=\"haspid\"/><element name=\"id\"/><element name=\"name\"/></product></admin>";

        private static AdminApi _adminApi;
        private static List<Key> _keys = new List<Key>();

        public static IEnumerable<Key> Keys
        {
            get { return _keys; }
        }

        public static AdminStatus Connect()
        {
            _adminApi = new AdminApi();
            return _adminApi.connect();
        }

        /// <summary>
        /// On failure Keys is left empty.
        /// </summary>
        public static AdminStatus GetKeys()
        {
            // Cleared before any check, so every early return leaves Keys empty.
            _keys = new List<Key>();
            if (_adminApi == null)
            {
                // Reached when GetKeys runs before Connect.
                return AdminStatus.InvalidContext;
            }

            string keysInfo = null;
            var status = _adminApi.adminGet(SCOPE, KEYS_FORMAT, ref keysInfo);
            if (status != AdminStatus.StatusOk)
            {
                return status;
            }

            string productsInfo = null;
            status = _adminApi.adminGet(SCOPE, PRODUCTS_FORMAT, ref productsInfo);
            if (status != AdminStatus.StatusOk)
            {
                return status;
            }

            var products = XElement.Parse(productsInfo).Elements("product").ToList();
            // Distinct collapses repeated ids, so hasp elements A, A, B give two keys, A and B.
            _keys = XElement.Parse(keysInfo).Elements("hasp").Select(x => (string)x.Element("haspid")).Distinct().Select(id =>
            {
                var key = new Key(id);
                // A product whose haspid names no key is dropped; a missing id element makes the
                // int cast throw.
                key.Products.AddRange(products.Where(x => (string)x.Element("haspid") == id).Select(x => new ProductInfo
                {
                    ProductIdentifier = (int)x.Element("id"),
                    Name = (string)x.Element("name")
                }));
                return key;
            }).ToList();
            return status;
        }
    }
}
