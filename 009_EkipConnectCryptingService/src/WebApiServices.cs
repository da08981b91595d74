/*
 * Base types for service requests and responses. Each request gets a process-wide increasing Id,
 * the process id and its creation time. Responses carry the request Id and an HTTP-style status.
 * Both provide ToLogString for tracing.
 */
using System;
using System.Threading;

using Common;

namespace EkipConnectCryptingService
{
    public class WebApiServiceRequestBase : ISupportLogString
    {
        /// <summary>
        /// Shared counter across all requests in the process. The first request gets Id 1, the next
        /// 2, and so on.
        /// </summary>
        public static Int64 _id = 0;
        public static int _processId = 0;

        static WebApiServiceRequestBase()
        {
            // The process id is read once per process in the static constructor and then copied
            // into every request.
            _processId = TraceManager.ProcessId;
        }

        public WebApiServiceRequestBase()
        {
            // Interlocked.Increment keeps Ids unique when requests are created on several threads
            // at once. Because Id has a public setter, a value assigned after construction
            // replaces it.
            this.Id = Interlocked.Increment(ref _id);
            this.ProcessId = _processId;
            this.Creation = DateTime.Now;
        }

        public Int64 Id { get; set; }
        public int ProcessId { get; set; }
        public DateTime Creation { get; set; }
        public string CommandName { get; set; }

        public virtual string ToLogString()
        {
            return string.Format("{{WebApiServiceRequestBase:{{Id:{0},CommandName:{1},ProcessId:{2},Creation:{3}}}}}", this.Id, this.CommandName, this.ProcessId, this.Creation);
        }
    }

    public class WebApiServiceResponseBase : ISupportLogString
    {
        public Int64 RequestId { get; set; }
        public string CommandName { get; set; }
        public int Status { get; set; }
        public string StatusDescription { get; set; }

        public virtual string ToLogString()
        {
            // RequestId is printed under the label Id so request and response log lines can be
            // matched.
            return string.Format("{{WebApiServiceResponseBase:{{Id:{0},Status:{1},StatusDescription:{2}}}}}", this.RequestId, this.Status, this.StatusDescription);
        }
    }
}
