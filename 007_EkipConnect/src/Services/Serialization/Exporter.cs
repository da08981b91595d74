/*
 * Base type for strategies that read a device and save it to a file, reporting progress and
 * honouring cancellation.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using EkipConnect.Models;

namespace EkipConnect.Services.Serialization
{
    public abstract class Exporter
    {
        public abstract Task<bool> Export(Device device, string filename, ExportOptions options, IProgress<ExportProgress> progress, CancellationToken token);
    }
}
