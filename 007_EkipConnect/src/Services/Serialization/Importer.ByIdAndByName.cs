/*
 * Imports device settings from a serialized file into a live device, pairing source and
 * destination pages, groups and variables either by Id or by name. Each Import call clears its
 * ImportInfoCollection, deserializes the source device, reads validities of destination pages that
 * match a source page and pass the import options, then handles the valid pages one at a time. For
 * each page it records write and before values, tries one block write of the page, falls back to
 * group writes and then single-variable writes if that fails, rereads the page and records after
 * values. Progress text goes to the log and the progress sink, and the token is checked between
 * pages, groups and variables.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// In ImporterById and ImporterByName, Import returns false only when a group write fails
    /// during the fallback, and ImportInfoCollection holds one info per imported variable from the
    /// latest call.
    /// </summary>
    public abstract class Importer
    {
        public abstract ImportInfoCollection ImportInfoCollection { get; }

        public abstract Task<bool> Import(string srcFilename, Models.Device dstDevice, ImportOptions options, IProgress<ImportProgress> progress, CancellationToken token);
    }

    public class ImporterById : Importer
    {
        public override ImportInfoCollection ImportInfoCollection { get; } = new ImportInfoCollection();

        public override async Task<bool> Import(string srcFilename, Models.Device dstDevice, ImportOptions options, IProgress<ImportProgress> progress, CancellationToken token)
        {
            // A failed page block write that succeeds group by group leaves this true, and so do
            // failing single-variable writes, which only log a warning.
            var res = true;
            // Cleared first, so infos from an earlier call on the same instance don't mix with
            // this one.
            ImportInfoCollection.Clear();

            var srcDevice = new Serializer().DeserializeDevice(srcFilename);
            var sourcePageIds = srcDevice.ModbusMap.Pages.Select(x => x.Id);

            progress.Report(new ImportProgress() { Text = Log.Information(ImportExportLocals.ReadingPageValidities, LogSender.ImportExport) });
            // Destination pages are kept only if a source page has the same Id and
            // options.Importable accepts them; the query is deferred, so it is enumerated again by
            // ReadPageValidities and by validPages.
            var importPages = dstDevice.ModbusMap.Pages.Where(x => sourcePageIds.Contains(x.Id)).Where(x => options.Importable(x));
            // Validity is read from the device before the Valid filter below is enumerated, and
            // that filter sees the values set here.
            await Task.Run(() => dstDevice.ModbusMap.ReadPageValidities(importPages)).ConfigureAwait(false);
            token.ThrowIfCancellationRequested();
            var validPages = importPages.Where(x => x.Valid);

            int ctr = 0;
            int percent = 0;

            foreach (var dstPage in validPages)
            {
                // Integer division truncates: with 3 valid pages the steps are 100/3=33, 200/3=66,
                // 300/3=100; with no valid pages the loop never runs, so Count() is never used as
                // a divisor.
                percent = (++ctr * 100) / validPages.Count();
                progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportingPage + " " + dstPage.Name, LogSender.ImportExport) });

                // The page filter already required this Id in the source, so First finds a match.
                var srcPage = srcDevice.ModbusMap.Pages.First(x => x.Id == dstPage.Id);
                // Rules and variables are read before the infos are built, so validity checks and
                // BeforeValue use the device's state before the write.
                await Task.Run(() => dstPage.ReadVariableRules()).ConfigureAwait(false);
                await Task.Run(() => dstPage.ReadVariables()).ConfigureAwait(false);

                // Must run before setImportInfoBeforeValues, which only updates infos already
                // added here.
                addImportInfos(ImportInfoCollection, dstDevice, srcPage);
                setImportInfoBeforeValues(ImportInfoCollection, dstDevice, srcPage);

                // Block write of every source item whose stored ReadStatus is Success; items with
                // any other status are left out of the write.
                if (!await Task.Run(() => dstDevice.ModbusMap.Write(srcPage.Variables.Select(x => x.MapItem).Where(x => x.ReadStatus == Modbus.MbusErr.Success), null)).ConfigureAwait(false))
                {
                    // Se la scrittura a blocco fallisce, si prova a scrivere variabile per variabile, annotando
                    // eventuali variabili che non si riesce a importare

                    progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(string.Format(ImportExportLocals.ExceptionImportingPage, dstPage.Name, srcPage.Name), LogSender.ImportExport) });

                    var sourceVariableGroupIds = srcPage.VariableGroups.Select(x => x.Id);
                    // The fallback only covers destination groups that have a source group with
                    // the same Id and are marked Valid.
                    var importVariableGroups = dstPage.VariableGroups.Where(x => sourceVariableGroupIds.Contains(x.Id)).Where(x => x.Valid);

                    foreach (var dstGroup in importVariableGroups)
                    {
                        var srcGroup = srcPage.VariableGroups.First(x => x.Id == dstGroup.Id);
                        progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportingGroup + " " + srcPage.Name + "." + srcGroup.Name, LogSender.ImportExport) });

                        if (!await Task.Run(() => dstDevice.ModbusMap.Write(srcGroup.Variables.Select(x => x.MapItem).Where(x => x.ReadStatus == Modbus.MbusErr.Success), null)).ConfigureAwait(false))
                        {
                            progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(string.Format(ImportExportLocals.ExceptionImportingGroup, srcPage.Name, srcGroup.Name), LogSender.ImportExport) });
                            // A failed group write makes Import return false even if every
                            // single-variable write below then succeeds.
                            res = false;

                            var sourceVariableIds = srcGroup.Variables.Select(x => x.Id);
                            var importVariables = dstGroup.Variables.Where(x => sourceVariableIds.Contains(x.Id)).Where(x => x.Valid);

                            foreach (var dstVariable in importVariables)
                            {
                                var srcVariable = srcGroup.Variables.First(x => x.Id == dstVariable.Id);
                                progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportingVariable + " " + srcPage.Name + "." + srcGroup.Name + "." + srcVariable.Name, LogSender.ImportExport) });

                                // The && short-circuits, so a variable whose source ReadStatus is
                                // not Success gets neither a write nor a warning.
                                if (srcVariable.MapItem.ReadStatus == Modbus.MbusErr.Success &&
                                    !await Task.Run(() => dstDevice.ModbusMap.Write(srcVariable.MapItem.SingleItemAsEnumerable(), null)).ConfigureAwait(false))
                                {
                                    progress.Report(new ImportProgress() { Progress = percent, Text = Log.Warning(ImportExportLocals.ExceptionImportingVariable + " " + srcPage.Name + "." + srcGroup.Name + "." + srcVariable.Name, LogSender.ImportExport) });
                                }

                                // Cancellation is checked after each variable, group and page; the
                                // exception leaves Import and skips the completion report.
                                token.ThrowIfCancellationRequested();
                            }
                        }

                        token.ThrowIfCancellationRequested();
                    }
                }

                // The page is reread so AfterValue shows what the device holds after the write,
                // not what was sent.
                await Task.Run(() => dstPage.Read()).ConfigureAwait(false);
                setImportInfoAfterValues(ImportInfoCollection, dstDevice, srcPage);

                token.ThrowIfCancellationRequested();
            }

            // percent keeps its last value: 100 when at least one page was imported, 0 when none
            // was.
            progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportCompleted, LogSender.ImportExport) });
            return res;
        }

        /// <summary>
        /// Adds an info only when the destination has a variable at the same IdPath and both it and
        /// its parent are Valid; WriteValue is the source registers formatted by the destination
        /// variable's GetDisplay.
        /// </summary>
        private void addImportInfos(ImportInfoCollection infos, Models.Device device, Models.Page srcPage)
        {
            foreach (var variable in srcPage.Variables)
            {
                var dstVariable = device.ModbusMap.GetVariableById(variable.IdPath);
                if (dstVariable != null && dstVariable.Parent.Valid && dstVariable.Valid)
                {
                    var info = new ImportInfo()
                    {
                        PageName = variable.Page.Name,
                        GroupName = variable.Group.Name,
                        VariableName = variable.Name,

                        PageId = variable.Page.Id,
                        GroupId = variable.Group.Id,
                        VariableId = variable.Id,

                        WriteValue = device.ModbusMap.GetVariableById(variable.IdPath)?.GetDisplay(variable.MapItem.Registers),
                    };
                    infos.Add(info);
                }
            }
        }

        private void setImportInfoBeforeValues(ImportInfoCollection infos, Models.Device device, Models.Page srcPage)
        {
            foreach (var variable in srcPage.Variables)
            {
                // Variables that addImportInfos skipped have no info and are passed over here.
                var info = infos.GetInfoById(variable.IdPath);
                if (info != null)
                {
                    info.BeforeValue = device.ModbusMap.GetVariableById(variable.IdPath)?.Display;
                }
            }
        }

        private void setImportInfoAfterValues(ImportInfoCollection infos, Models.Device device, Models.Page srcPage)
        {
            foreach (var variable in srcPage.Variables)
            {
                var info = infos.GetInfoById(variable.IdPath);
                if (info != null)
                {
                    // Runs after the page reread, so Display holds the post-write value.
                    info.AfterValue = device.ModbusMap.GetVariableById(variable.IdPath)?.Display;
                }
            }
        }
    }

    /// <summary>
    /// Same flow as ImporterById, but matching uses Name and NamePath, source items are written
    /// regardless of ReadStatus, and the fallback tries every source group without checking the
    /// destination side.
    /// </summary>
    public class ImporterByName : Importer
    {
        public override ImportInfoCollection ImportInfoCollection { get; } = new ImportInfoCollection();

        public override async Task<bool> Import(string srcFilename, Models.Device dstDevice, ImportOptions options, IProgress<ImportProgress> progress, CancellationToken token)
        {
            var res = true;
            ImportInfoCollection.Clear();

            var srcDevice = new Serializer().DeserializeDevice(srcFilename);
            var sourcePageNames = srcDevice.ModbusMap.Pages.Select(x => x.Name);

            progress.Report(new ImportProgress() { Text = Log.Information(ImportExportLocals.ReadingPageValidities, LogSender.ImportExport) });
            // If several source pages share a name, every destination page with that name is kept.
            var importPages = dstDevice.ModbusMap.Pages.Where(x => sourcePageNames.Contains(x.Name)).Where(x => options.Importable(x));
            await Task.Run(() => dstDevice.ModbusMap.ReadPageValidities(importPages)).ConfigureAwait(false);
            token.ThrowIfCancellationRequested();
            var validPages = importPages.Where(x => x.Valid);
            int ctr = 0;
            int percent = 0;

            foreach (var dstPage in validPages)
            {
                percent = (++ctr * 100) / validPages.Count();
                progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportingPage + " " + dstPage.Name, LogSender.ImportExport) });

                // With duplicate source page names, First takes the earliest one.
                var srcPage = srcDevice.ModbusMap.Pages.First(x => x.Name == dstPage.Name);

                // Unlike ImporterById, infos are added before the page is read.
                addImportInfos(ImportInfoCollection, dstDevice, srcPage);
                // Current values of the page's variables are read so that BeforeValue holds the
                // pre-write value.
                await Task.Run(() => dstDevice.ModbusMap.Read(dstPage.Variables.Select(x => x.MapItem), null)).ConfigureAwait(false);
                setImportInfoBeforeValues(ImportInfoCollection, dstDevice, srcPage);

                // No ReadStatus filter: every source item on the page goes into the block write.
                if (!await Task.Run(() => dstDevice.ModbusMap.Write(srcPage.Variables.Select(x => x.MapItem), null)).ConfigureAwait(false))
                {
                    // Se la scrittura a blocco fallisce, si prova a scrivere variabile per variabile, annotando
                    // eventuali variabili che non si riesce a importare

                    progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(string.Format(ImportExportLocals.ExceptionImportingPage, dstPage.Name, srcPage.Name), LogSender.ImportExport) });

                    // Every source group is tried, with no check that the destination has a
                    // matching or Valid group.
                    foreach (var srcGroup in srcPage.VariableGroups)
                    {
                        progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportingGroup + " " + srcPage.Name + "." + srcGroup.Name, LogSender.ImportExport) });

                        if (!await Task.Run(() => dstDevice.ModbusMap.Write(srcGroup.Variables.Select(x => x.MapItem), null)).ConfigureAwait(false))
                        {
                            progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(string.Format(ImportExportLocals.ExceptionImportingGroup, srcPage.Name, srcGroup.Name), LogSender.ImportExport) });
                            // A failed group write makes Import return false even if every
                            // single-variable write below then succeeds.
                            res = false;

                            foreach (var srcVariable in srcGroup.Variables)
                            {
                                progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportingVariable + " " + srcPage.Name + "." + srcGroup.Name + "." + srcVariable.Name, LogSender.ImportExport) });

                                // The per-variable fallback writes the source item through
                                // dstDevice.ModbusMap.
                                if (!await Task.Run(() => dstDevice.ModbusMap.Write(srcVariable.MapItem.SingleItemAsEnumerable(), null)).ConfigureAwait(false))
                                {
                                    progress.Report(new ImportProgress() { Progress = percent, Text = Log.Warning(ImportExportLocals.ExceptionImportingVariable + " " + srcPage.Name + "." + srcGroup.Name + "." + srcVariable.Name, LogSender.ImportExport) });
                                }

                                token.ThrowIfCancellationRequested();
                            }
                        }

                        token.ThrowIfCancellationRequested();
                    }
                }

                // Rules and variables are reread after the writes so that AfterValue shows the
                // device's resulting values.
                await Task.Run(() => dstPage.ReadRules()).ConfigureAwait(false);
                await Task.Run(() => dstPage.ReadVariables()).ConfigureAwait(false);
                setImportInfoAfterValues(ImportInfoCollection, dstDevice, srcPage);

                token.ThrowIfCancellationRequested();
            }

            progress.Report(new ImportProgress() { Progress = percent, Text = Log.Information(ImportExportLocals.ImportCompleted, LogSender.ImportExport) });
            return res;
        }

        /// <summary>
        /// Adds an info for every source variable with no validity check; WriteValue is null when
        /// the destination has no variable at that NamePath.
        /// </summary>
        private void addImportInfos(ImportInfoCollection infos, Models.Device device, Models.Page srcPage)
        {
            foreach (var variable in srcPage.Variables)
            {
                var info = new ImportInfo()
                {
                    PageName = variable.Page.Name,
                    GroupName = variable.Group.Name,
                    VariableName = variable.Name,
                };
                info.WriteValue = device.ModbusMap.GetVariableByName(variable.NamePath)?.GetDisplay(variable.MapItem.Registers);
                infos.Add(info);
            }
        }

        private void setImportInfoBeforeValues(ImportInfoCollection infos, Models.Device device, Models.Page srcPage)
        {
            foreach (var variable in srcPage.Variables)
            {
                // Lookup is by NamePath, so infos added here carry names but no Ids.
                var info = infos.GetInfoByName(variable.NamePath);
                if (info != null)
                {
                    info.BeforeValue = device.ModbusMap.GetVariableByName(variable.NamePath)?.Display;
                }
            }
        }

        private void setImportInfoAfterValues(ImportInfoCollection infos, Models.Device device, Models.Page srcPage)
        {
            foreach (var variable in srcPage.Variables)
            {
                var info = infos.GetInfoByName(variable.NamePath);
                if (info != null)
                {
                    info.AfterValue = device.ModbusMap.GetVariableByName(variable.NamePath)?.Display;
                }
            }
        }
    }
}
