/*
 * Exports a device by reading the values of its exportable Modbus pages and then serializing the
 * device to a file. Page validities are read in one batch first, and only pages found valid are
 * read variable by variable. A page read failure makes the result false but does not stop the
 * export, so the file is still saved. Each progress message is also logged through
 * Log.Information, whose return value supplies the text.
 */
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Services.Serialization
{
    public class ExporterById : Exporter
    {
        public override async Task<bool> Export(Device device, string filename, ExportOptions options, IProgress<ExportProgress> progress, CancellationToken token)
        {
            bool res = true;

            IEnumerable<Page> exportPages = device.ModbusMap.Pages.Where(x => options.Exportable(x));

            progress.Report(new ExportProgress {
                Progress = 0,
                Text = Log.Information(ImportExportLocals.ReadingPageValidities, LogSender.ImportExport)
            });
            await Task.Run(() => 
            {
                device.ModbusMap.ReadPageValidities(exportPages);
            }).ConfigureAwait(false);
            token.ThrowIfCancellationRequested();

            // Lazy query over the validities just read; it is re-evaluated for the count on each
            // iteration.
            IEnumerable<Page> validPages = exportPages.Where(x => x.Valid);
            int ctr = 0;
            int percent = 0;
            foreach (Page page in validPages)
            {
                // For 4 valid pages this reports 25, 50, 75 and 100.
                percent = ++ctr * 100 / validPages.Count();
                progress.Report(new ExportProgress {
                    Progress = percent,
                    Text = Log.Information(ImportExportLocals.ExportingPage + " " + page.Name, LogSender.ImportExport)
                });

                // Variable rules are read before the variables themselves for each page.
                await Task.Run(() => page.ReadVariableRules()).ConfigureAwait(false);
                if (!await Task.Run(() => page.ReadVariables()).ConfigureAwait(false))
                {
                    progress.Report(new ExportProgress {
                        Progress = percent,
                        Text = Log.Information(ImportExportLocals.ExceptionsWhileReading + " " + page.Name + ".", LogSender.ImportExport)
                    });
                    res = false;
                }

                // Cancellation is checked after each page, so a page in progress is always
                // finished.
                token.ThrowIfCancellationRequested();
            }

            percent = 100;
            progress.Report(new ExportProgress {
                Progress = percent,
                Text = Log.Information(SharedLocals.SavingFile + " " + filename, LogSender.ImportExport)
            });
            // Runs even when some pages failed, so the file may hold incomplete values while the
            // method returns false.
            new Serializer().SerializeDevice(device, filename, options);

            progress.Report(new ExportProgress {
                Progress = percent,
                Text = Log.Information(ImportExportLocals.ExportCompleted, LogSender.ImportExport)
            });

            return res;
        }
    }
}
