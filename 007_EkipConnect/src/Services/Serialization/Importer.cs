/*
 * Abstract contract for importers: an ImportInfoCollection plus an asynchronous Import that loads
 * a source file into a device, with progress reporting and cancellation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using EkipConnect.Models;

namespace EkipConnect.Services.Serialization
{
    public abstract class Importer
    {
        public abstract ImportInfoCollection ImportInfoCollection { get; }
        public abstract Task<bool> Import(string srcFilename, Device dtsDevice, ImportOptions options, IProgress<ImportProgress> progress, CancellationToken token);
    }
}
