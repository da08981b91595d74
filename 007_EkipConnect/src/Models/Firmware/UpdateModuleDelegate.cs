/*
 * An asynchronous step that updates a module from options, reports progress and stops when the
 * token is cancelled.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Models.Firmware
{
    public delegate Task UpdateModuleDelegate(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token);
}
