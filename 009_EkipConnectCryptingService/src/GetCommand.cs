/*
 * Request and response payloads for reading one stored key. The request names the key and the
 * response carries its value. The response's ToLogString prints ___ in place of KeyValue so the
 * secret never reaches the log.
 */
using Common;

namespace EkipConnectCryptingService
{
    public class GetKeyRequest : WebApiServiceRequestBase
    {
        public GetKeyRequest()
        {
        }

        public GetKeyRequest(WebApiServiceRequestBase copy)
        {
        }

        public string KeyName { get; set; }

        public override string ToLogString()
        {
            return "{GetKeyRequest:{KeyName:" + this.KeyName + ",base:" + base.ToLogString() + "}}";
        }
    }

    public class GetKeyResponse : WebApiServiceResponseBase
    {
        public string KeyValue { get; set; }

        public override string ToLogString()
        {
            return "{GetKeyResponse:{KeyValue:___,base:" + base.ToLogString() + "}}";
        }
    }
}
