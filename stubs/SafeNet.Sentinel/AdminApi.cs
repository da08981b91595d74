// Stand-in for SafeNet.Sentinel.AdminApi (the licence dongle's License Manager, not served here):
// the License Manager of this machine, to which no key is ever attached. A query answers with the
// items it asks for, and there are none: no key, no product. It makes no key and lets no check pass.
using System.Xml.Linq;

namespace SafeNet.Sentinel
{
    public enum AdminStatus
    {
        StatusOk = 0,
        /// <summary>A query before connect.</summary>
        InvalidContext = 3,
        /// <summary>A scope or format that is not XML.</summary>
        InvalidXml = 6
    }

    public class AdminApi
    {
        private bool _connected;

        public AdminStatus connect()
        {
            _connected = true;
            return AdminStatus.StatusOk;
        }

        /// <summary>
        /// The format names the kind of item wanted, for example &lt;admin&gt;&lt;hasp&gt;...&lt;/hasp&gt;&lt;/admin&gt;
        /// for keys; the answer lists every such item in scope, here none.
        /// </summary>
        public AdminStatus adminGet(string scope, string format, ref string info)
        {
            if (!_connected)
            {
                return AdminStatus.InvalidContext;
            }

            try
            {
                XElement.Parse(scope);
                XElement.Parse(format);
            }
            catch (System.Xml.XmlException)
            {
                return AdminStatus.InvalidXml;
            }

            info = new XElement("admin_response",
                                new XElement("admin_status",
                                             new XElement("code", (int)AdminStatus.StatusOk),
                                             new XElement("text", "SNTL_ADMIN_STATUS_OK"))).ToString();
            return AdminStatus.StatusOk;
        }
    }
}
