/*
 * Request and response payloads for storing a key. The request carries the key name and the plain
 * value. Its ToLogString masks the value as ___ while still showing the name.
 */
using Common;

namespace EkipConnectCryptingService
{
    public class SaveKeyRequest : WebApiServiceRequestBase
    {
        public string KeyName { get; set; }
        public string KeyValue { get; set; }

        public override string ToLogString()
        {
            return "{SaveKeyRequest:{KeyName:" + this.KeyName + ",KeyValue:___,base:" + base.ToLogString() + "}}";
        }
    }

    public class SaveKeyResponse : WebApiServiceResponseBase
    {
        /// <summary>
        /// The response adds no fields of its own, so its log string wraps only the base status
        /// data.
        /// </summary>
        public override string ToLogString()
        {
            return "{SaveKeyResponse:{base:" + base.ToLogString() + "}}";
        }
    }
}
