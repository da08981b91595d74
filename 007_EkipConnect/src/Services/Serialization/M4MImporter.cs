/*
 * Copies device settings from a saved file onto a connected device and records, for each source
 * variable, the value to write, the value before the import and the value after it. The file is
 * read into a device model that uses the destination's protocol. Ordinary pages are written one
 * register map at a time; when that fails, the code falls back to writing each group, and when a
 * group fails it writes each variable. The collection pages are handled afterwards by dedicated
 * methods. Each one reads the device collection, mirrors it as a page in the destination map,
 * copies fields from the source page by index, writes the collection, reads it back and refreshes
 * the page. Progress counters held in fields are shared by Import and these methods, and info
 * entries must exist before their before and after values are set.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// Import is the entry point; every other member serves it. The collection steps work on the
    /// destination through its M4MBase members.
    /// </summary>
    public class M4MImporter : Importer
    {
        /// <summary>
        /// Filled by addImportInfos with one entry per source variable of each processed page, and
        /// looked up again by the variable's IdPath. Because Import clears it first, after a run it
        /// describes only that run.
        /// </summary>
        public override ImportInfoCollection ImportInfoCollection { get; } = new ImportInfoCollection();

        /// <summary>
        /// These page ids have no registers of their own in the device map. They are built from the
        /// M4M collections, so they are left out of the page-by-page write and handled by the
        /// dedicated import methods; the exporter drops them before it builds them again.
        /// </summary>
        internal static readonly string[] SpecialPages = new[] {
            "AlarmsCollection", "ComplexAlarmsCollection",
            "TariffsCollection", "DemandConfiguration",
            "LoadProfileConfiguration", "EnergyConfiguration"
        };

        /// <summary>
        /// Held in a field so the private collection imports can report progress without it being
        /// passed to them.
        /// </summary>
        private IProgress<ImportProgress> _progress;
        /// <summary>
        /// Steps completed so far, shared by the page loop and the collection imports. Each step
        /// pre-increments it before computing the percentage.
        /// </summary>
        private int _ctr;
        /// <summary>
        /// Last reported percentage. The group and variable fallback reports of a page reuse it, so
        /// they do not move the bar forward.
        /// </summary>
        private int _percent;
        /// <summary>
        /// Number of valid pages plus six, one slot for each collection import. It is set once per
        /// Import.
        /// </summary>
        private int _numberOfSteps;
        /// <summary>
        /// Created after the page loop from the destination device. Its Allow flags decide which
        /// collection imports run, but the alarm import is not gated by it.
        /// </summary>
        private CapabilityManager _capabilityManager;

        /// <summary>
        /// Returns false only when a group write failed and the variable-by-variable fallback had
        /// to run. A failed page write that its groups recover from, or failed single-variable
        /// writes, do not change the result. Cancellation throws OperationCanceledException between
        /// steps: after the validity read and after each variable, group and page. No check is made
        /// during the collection imports at the end.
        /// </summary>
        public override async Task<bool> Import(string srcFilename, Device dstDevice, ImportOptions options, IProgress<ImportProgress> progress, CancellationToken token)
        {
            _progress = progress;
            bool res = true;
            ImportInfoCollection.Clear();

            // The file becomes a separate device model, built with the destination map's protocol.
            // Its pages are matched to destination pages by id.
            var srcDevice = new Serializer().DeserializeDevice(srcFilename, dstDevice.ModbusMap.Protocol);

            // Deferred query. Collection page ids are removed here because they are handled after
            // the page loop.
            var sourcePageIds = srcDevice.ModbusMap.Pages.Select(x => x.Id).Where(x => !SpecialPages.Contains(x));

            // Log.Information returns the message it logs, so the same text is both logged and
            // shown as progress.
            _progress.Report(new ImportProgress { Text = Log.Information(ImportExportLocals.ReadingPageValidities, LogSender.ImportExport) });
            // Only destination pages that also exist in the file and that the options allow are
            // considered. A device page that is absent from the file is left untouched. The query
            // is deferred, so it is evaluated again each time it is enumerated.
            var importPages = dstDevice.ModbusMap.Pages.Where(x => sourcePageIds.Contains(x.Id) && options.Importable(x));
            // Reading validities talks to the device, so it runs on the thread pool. Because of
            // ConfigureAwait(false), the rest of Import may continue off the caller's context.
            await Task.Run(() =>
            {
                dstDevice.ModbusMap.ReadPageValidities(importPages);
            }).ConfigureAwait(false);

            token.ThrowIfCancellationRequested();

            // Filters on the Valid flag that ReadPageValidities just set. Both queries are
            // deferred, so this must come after the read.
            var validPages = importPages.Where(x => x.Valid);

            _ctr = 0;
            _percent = 0;
            // Example: with 4 valid pages there are 10 steps. The pages report 10, 20, 30 and 40
            // percent, and the six collection imports report 50 through 100 if all of them run.
            _numberOfSteps = validPages.Count() + 6;

            foreach (var dstPage in validPages)
            {
                // Integer division truncates: with 9 steps, the first page reports 1 * 100 / 9 =
                // 11 percent.
                _percent = ++_ctr * 100 / _numberOfSteps;
                _progress.Report(new ImportProgress
                {
                    Progress = _percent,
                    Text = Log.Information(ImportExportLocals.ImportingPage + " " + dstPage.Name, LogSender.ImportExport)
                });

                // First throws when nothing matches, but importPages only holds ids taken from the
                // source pages, so a match exists.
                var srcPage = srcDevice.ModbusMap.Pages.First(x => x.Id == dstPage.Id);
                // Infos are created before any read, so that the before and after setters below
                // can find them by IdPath.
                addImportInfos(this.ImportInfoCollection, dstDevice, srcPage);

                await Task.Run(() =>
                {
                    // Reads the destination page's registers from the device, so the before values
                    // show the device as it is now.
                    dstDevice.ModbusMap.Read(dstPage.Variables.Select(x => x.MapItem), null);
                }).ConfigureAwait(false);
                setImportInfoBeforeValues(this.ImportInfoCollection, dstDevice, srcPage);

                // The source page's map items, which carry the file's register values, go to the
                // destination map in a single Write call. A false result starts the group
                // fallback.
                var writeSucceeded = await Task.Run(() => dstDevice.ModbusMap.Write(srcPage.Variables.Select(x => x.MapItem), null)).ConfigureAwait(false);
                if (!writeSucceeded)
                {
                    _progress.Report(new ImportProgress
                    {
                        Progress = _percent,
                        Text = Log.Information(string.Format(ImportExportLocals.ExceptionImportingPage, dstPage.Name, srcPage.Name), LogSender.ImportExport)
                    });
                    // First fallback level: each source group is written on its own, so one
                    // failing group does not stop the others.
                    foreach (var srcGroup in srcPage.VariableGroups)
                    {
                        _progress.Report(new ImportProgress { Progress = _percent, Text = Log.Information(ImportExportLocals.ImportingGroup + " " + srcPage.Name + "." + srcGroup.Name, LogSender.ImportExport) });
                        var groupWriteSucceeded = await Task.Run(() => dstDevice.ModbusMap.Write(srcGroup.Variables.Select(x => x.MapItem), null)).ConfigureAwait(false);
                        if (!groupWriteSucceeded)
                        {
                            _progress.Report(new ImportProgress
                            {
                                Progress = _percent,
                                Text = Log.Information(string.Format(ImportExportLocals.ExceptionImportingGroup, srcPage.Name, srcGroup.Name), LogSender.ImportExport)
                            });
                            // Only a failed group write marks the whole import as not fully
                            // successful.
                            res = false;

                            // Second fallback level: each variable of the failed group is written
                            // through its own Write. Failures here are reported as progress text
                            // only, not through Log, and the loop carries on.
                            foreach (var srcVariable in srcGroup.Variables)
                            {
                                _progress.Report(new ImportProgress { Progress = _percent, Text = ImportExportLocals.ImportingVariable + " " + srcPage.Name + "." + srcGroup.Name + "." + srcVariable.Name });
                                var variableWriteSucceeded = await Task.Run(() => srcVariable.Write()).ConfigureAwait(false);
                                if (!variableWriteSucceeded)
                                {
                                    _progress.Report(new ImportProgress
                                    {
                                        Progress = _percent,
                                        Text = ImportExportLocals.ExceptionImportingVariable + " " + srcPage.Name + "." + srcGroup.Name + "." + srcVariable.Name
                                    });
                                }

                                token.ThrowIfCancellationRequested();
                            }
                        }

                        token.ThrowIfCancellationRequested();
                    }
                }

                // The whole destination page is read back, whichever write path succeeded, so the
                // after values show what the device holds.
                await Task.Run(() => dstPage.Read()).ConfigureAwait(false);
                setImportInfoAfterValues(this.ImportInfoCollection, dstDevice, srcPage);

                token.ThrowIfCancellationRequested();
            }

            var m4m = dstDevice as M4MBase;
            _capabilityManager = new CapabilityManager(m4m);

            // Each collection page is looked up in the source by its fixed id and is imported only
            // if the file contains it. The alarm import needs nothing more; the other five also
            // need the matching Allow flag.
            var alarmPage = srcDevice.ModbusMap.Pages.GetPageById("AlarmsCollection");
            if (alarmPage != null)
            {
                importAlarms(m4m, alarmPage);
            }

            var complexAlarmPage = srcDevice.ModbusMap.Pages.GetPageById("ComplexAlarmsCollection");
            if (complexAlarmPage != null && _capabilityManager.AllowComplexAlarms)
            {
                importComplexAlarms(m4m, complexAlarmPage);
            }

            var tariffPage = srcDevice.ModbusMap.Pages.GetPageById("TariffsCollection");
            if (tariffPage != null && _capabilityManager.AllowTariffs)
            {
                importTariffSchedule(m4m, tariffPage);
            }

            var demandConfigurationPage = srcDevice.ModbusMap.Pages.GetPageById("DemandConfiguration");
            if (demandConfigurationPage != null && _capabilityManager.AllowDemand)
            {
                importDemandConfiguration(m4m, demandConfigurationPage);
            }

            var loadProfileConfiguration = srcDevice.ModbusMap.Pages.GetPageById("LoadProfileConfiguration");
            if (loadProfileConfiguration != null && _capabilityManager.AllowLoadProfile)
            {
                importLoadProfileConfiguration(m4m, loadProfileConfiguration);
            }

            var energyConfiguration = srcDevice.ModbusMap.Pages.GetPageById("EnergyConfiguration");
            if (energyConfiguration != null && _capabilityManager.AllowEnergy)
            {
                importEnergyConfiguration(m4m, energyConfiguration);
            }

            // Set to 100 explicitly, because skipped collection steps would otherwise leave the
            // last percentage below it.
            _percent = 100;
            _progress.Report(new ImportProgress { Progress = _percent, Text = Log.Information(ImportExportLocals.ImportCompleted, LogSender.ImportExport) });
            return res;
        }

        /// <summary>
        /// Pairs device alarm i with source group Alarm{i}, so the device's alarm count drives the
        /// loop and the file needs a group for each index. The collection is read and mirrored as a
        /// destination page first, so the infos have destination variables to compare against.
        /// </summary>
        private void importAlarms(M4MBase m4m, Page alarmPage)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ImportProgress { Progress = _percent, Text = ImportExportLocals.ImportingAlarms });
            // Loads the current alarms from the device. createAlarmsPage then builds or refreshes
            // the destination page from them, and that page supplies the before values.
            m4m.Alarms.ReadCollection();
            createAlarmsPage(m4m);

            addImportInfos(this.ImportInfoCollection, m4m, alarmPage);
            setImportInfoBeforeValues(this.ImportInfoCollection, m4m, alarmPage);

            for (int i = 0; i < m4m.Alarms.Count; i++)
            {
                var dstAlarm = m4m.Alarms[i];
                var srcAlarm = alarmPage.FindVariableGroupById($"Alarm{i}");

                // A missing ObisCode variable gives null. A missing or unrecognised Type leaves
                // the alarm type as read from the device.
                dstAlarm.ObisCode = srcAlarm.FindVariableById("ObisCode")?.Display;
                if (Enum.TryParse(srcAlarm.FindVariableById("Type")?.Display, out AlarmType type)) { dstAlarm.Type = type; }
                // Here, unlike with Type, a missing or unparsable number becomes 0 instead of
                // keeping the device value. double.TryParse uses the current culture.
                dstAlarm.Threshold = double.TryParse(srcAlarm.FindVariableById("Threshold")?.Display, out double threshold) ? threshold : 0;
                dstAlarm.Hysteresis = double.TryParse(srcAlarm.FindVariableById("Hysteresis")?.Display, out double hysteresis) ? hysteresis : 0;
                dstAlarm.Delay = double.TryParse(srcAlarm.FindVariableById("Delay")?.Display, out double delay) ? delay : 0;
            }
            // The collection is written in one call and then read back, so the page refreshed next
            // shows device values, not the values that were sent.
            m4m.Alarms.WriteCollection();
            m4m.Alarms.ReadCollection();

            updateAlarmsPage(m4m);

            setImportInfoAfterValues(this.ImportInfoCollection, m4m, alarmPage);
        }

        /// <summary>
        /// Follows the importAlarms sequence, pairing device entry i with source group
        /// ComplexAlarm{i}. The four components are read through Value with no null check, so each
        /// must exist in every source group. An unrecognised Operator keeps the device value.
        /// </summary>
        private void importComplexAlarms(M4MBase m4m, Page complexAlarmPage)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ImportProgress { Progress = _percent, Text = ImportExportLocals.ImportingComplexAlarms });
            m4m.ComplexAlarms.ReadCollection();
            createComplexAlarmsPage(m4m);

            addImportInfos(this.ImportInfoCollection, m4m, complexAlarmPage);
            setImportInfoBeforeValues(this.ImportInfoCollection, m4m, complexAlarmPage);

            for (int i = 0; i < m4m.ComplexAlarms.Count; i++)
            {
                var dstComplexAlarm = m4m.ComplexAlarms[i];
                var srcComplexAlarm = complexAlarmPage.FindVariableGroupById($"ComplexAlarm{i}");

                if (Enum.TryParse(srcComplexAlarm.FindVariableById("Operator")?.Display, out ComplexAlarmOperator cpxAlarmOperator)) { dstComplexAlarm.Operator = cpxAlarmOperator; }
                dstComplexAlarm.Component1 = srcComplexAlarm.FindVariableById("Component1").Value;
                dstComplexAlarm.Component2 = srcComplexAlarm.FindVariableById("Component2").Value;
                dstComplexAlarm.Component3 = srcComplexAlarm.FindVariableById("Component3").Value;
                dstComplexAlarm.Component4 = srcComplexAlarm.FindVariableById("Component4").Value;
            }
            m4m.ComplexAlarms.WriteCollection();
            m4m.ComplexAlarms.ReadCollection();

            updateComplexAlarmsPage(m4m);

            setImportInfoAfterValues(this.ImportInfoCollection, m4m, complexAlarmPage);
        }

        /// <summary>
        /// Follows the same sequence for the tariff schedule, pairing Tariffs.ElementAt(i) with
        /// source group Tariff{i}. Index, Hour and Minute are copied from Value and must be
        /// present. DayType is parsed by name and left as read if it does not parse.
        /// </summary>
        private void importTariffSchedule(M4MBase m4m, Page tariffPage)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ImportProgress { Progress = _percent, Text = ImportExportLocals.ImportingTariffs });
            m4m.TariffSchedule.ReadCollection();
            createTariffsPage(m4m);

            addImportInfos(this.ImportInfoCollection, m4m, tariffPage);
            setImportInfoBeforeValues(this.ImportInfoCollection, m4m, tariffPage);

            for (int i = 0; i < m4m.TariffSchedule.Tariffs.Count; i++)
            {
                var dstTariffItem = m4m.TariffSchedule.Tariffs.ElementAt(i);
                var srcTariffGroup = tariffPage.FindVariableGroupById($"Tariff{i}");

                dstTariffItem.TariffIndex = srcTariffGroup.FindVariableById("Index").Value;
                dstTariffItem.Hour = srcTariffGroup.FindVariableById("Hour").Value;
                dstTariffItem.Minute = srcTariffGroup.FindVariableById("Minute").Value;
                if (Enum.TryParse(srcTariffGroup.FindVariableById("DayType")?.Display, out DayProfileType dayType)) { dstTariffItem.DayType = dayType; }
            }
            m4m.TariffSchedule.WriteCollection();
            m4m.TariffSchedule.ReadCollection();

            updateTariffsPage(m4m);

            setImportInfoAfterValues(this.ImportInfoCollection, m4m, tariffPage);
        }

        /// <summary>
        /// Copies the Information group into the configuration header, then each channel by index
        /// from group Channel{i}. Interval and Subinterval both parse as DemandInterval. Any enum
        /// text that fails to parse keeps the device value.
        /// </summary>
        private void importDemandConfiguration(M4MBase m4m, Page demandConfigurationPage)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ImportProgress { Progress = _percent, Text = ImportExportLocals.ImportingDemandConfig });
            m4m.DemandConfiguration.ReadCollection();
            createDemandPage(m4m);

            addImportInfos(this.ImportInfoCollection, m4m, demandConfigurationPage);
            setImportInfoBeforeValues(this.ImportInfoCollection, m4m, demandConfigurationPage);

            var srcDemand = demandConfigurationPage.FindVariableGroupById("Information");

            // NumberOfQuantities is read through Value with no null check, so the Information
            // group must hold it.
            m4m.DemandConfiguration.NumberOfQuantities = srcDemand.FindVariableById("NumberOfQuantities").Value;
            if (Enum.TryParse(srcDemand.FindVariableById("Interval")?.Display, out DemandInterval interval)) { m4m.DemandConfiguration.Interval = interval; }
            if (Enum.TryParse(srcDemand.FindVariableById("Subinterval")?.Display, out DemandInterval subinterval)) { m4m.DemandConfiguration.SubInterval = subinterval; }
            if (Enum.TryParse(srcDemand.FindVariableById("Period")?.Display, out DemandPeriod period)) { m4m.DemandConfiguration.Period = period; }

            for (int i = 0; i < m4m.DemandConfiguration.Channels.Count; i++)
            {
                var dstChannel = m4m.DemandConfiguration.Channels.ElementAt(i);
                var srcChannel = demandConfigurationPage.FindVariableGroupById($"Channel{i}");

                if (Enum.TryParse(srcChannel.FindVariableById("Measure")?.Display, out ObisMeasure measure)) { dstChannel.Measure = measure; }
                if (Enum.TryParse(srcChannel.FindVariableById("TraceType")?.Display, out DemandTraceType traceType)) { dstChannel.TraceType = traceType; }
                if (Enum.TryParse(srcChannel.FindVariableById("Level")?.Display, out DemandLevel level)) { dstChannel.Level = level; }
            }

            m4m.DemandConfiguration.WriteCollection();
            m4m.DemandConfiguration.ReadCollection();

            updateDemandPage(m4m);

            setImportInfoAfterValues(this.ImportInfoCollection, m4m, demandConfigurationPage);
        }

        /// <summary>
        /// ReadCollection is called with false both before and after the write. Only CommonInterval
        /// and each channel's ObisCode and Interval come from the file. MaxSnapshots appears on the
        /// page and in the before and after values but is not set from the file.
        /// </summary>
        private void importLoadProfileConfiguration(M4MBase m4m, Page loadProfileConfigurationPage)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ImportProgress { Progress = _percent, Text = ImportExportLocals.ImportingLoadProfile });
            m4m.LoadProfileConfiguration.ReadCollection(false);
            createLoadProfilePage(m4m);

            addImportInfos(this.ImportInfoCollection, m4m, loadProfileConfigurationPage);
            setImportInfoBeforeValues(this.ImportInfoCollection, m4m, loadProfileConfigurationPage);

            if (Enum.TryParse(loadProfileConfigurationPage.FindVariableGroupById("Information").FindVariableById("CommonInterval")?.Display, out LoadProfileInterval commonInterval)) { m4m.LoadProfileConfiguration.CommonInterval = commonInterval; }
            for (int i = 0; i < m4m.LoadProfileConfiguration.Channels.Count; i++)
            {
                var dstChannel = m4m.LoadProfileConfiguration.Channels.ElementAt(i);
                var srcChannel = loadProfileConfigurationPage.FindVariableGroupById($"Channel{i}");

                // A missing ObisCode variable leaves the channel's ObisCode null before the write.
                dstChannel.ObisCode = srcChannel.FindVariableById("ObisCode")?.Display;

                if (Enum.TryParse(srcChannel.FindVariableById("Interval")?.Display, out LoadProfileInterval interval))
                {
                    dstChannel.Interval = interval;
                }
            }
            m4m.LoadProfileConfiguration.WriteCollection();
            m4m.LoadProfileConfiguration.ReadCollection(false);

            updateLoadProfilePage(m4m);

            setImportInfoAfterValues(this.ImportInfoCollection, m4m, loadProfileConfigurationPage);
        }

        /// <summary>
        /// Copies NumberOfQuantities and Period from the Information group, and each channel's
        /// ObisCode from Channel{i}. The channel loop runs over the device's channel count.
        /// </summary>
        private void importEnergyConfiguration(M4MBase m4m, Page energyConfigurationPage)
        {
            _percent = ++_ctr * 100 / _numberOfSteps;
            _progress.Report(new ImportProgress { Progress = _percent, Text = ImportExportLocals.ImportingEnergyConfig });
            m4m.EnergyConfiguration.ReadCollection();
            createEnergyPage(m4m);

            addImportInfos(this.ImportInfoCollection, m4m, energyConfigurationPage);
            setImportInfoBeforeValues(this.ImportInfoCollection, m4m, energyConfigurationPage);

            var srcEnergy = energyConfigurationPage.FindVariableGroupById("Information");

            m4m.EnergyConfiguration.NumberOfQuantities = srcEnergy.FindVariableById("NumberOfQuantities").Value;
            if (Enum.TryParse(srcEnergy.FindVariableById("Period")?.Display, out EnergyPeriod period)) { m4m.EnergyConfiguration.Period = period; }

            for (int i = 0; i < m4m.EnergyConfiguration.Channels.Count; i++)
            {
                var dstChannel = m4m.EnergyConfiguration.Channels.ElementAt(i);
                var srcChannel = energyConfigurationPage.FindVariableGroupById($"Channel{i}");

                dstChannel.ObisCode = srcChannel.FindVariableById("ObisCode")?.Display;
            }
            m4m.EnergyConfiguration.WriteCollection();
            m4m.EnergyConfiguration.ReadCollection();

            updateEnergyPage(m4m);

            setImportInfoAfterValues(this.ImportInfoCollection, m4m, energyConfigurationPage);
        }

        /// <summary>
        /// Builds one info per source variable. For collection pages, WriteValue is the source
        /// Display when the destination map has a variable at the same IdPath, and is empty
        /// otherwise. For ordinary pages, or when that step gave an empty string, WriteValue is the
        /// destination variable's reading of the source registers. Example: a source Threshold
        /// shown as "12.5" yields "12.5" when the destination has that variable.
        /// </summary>
        private void addImportInfos(ImportInfoCollection infos, Device device, Page srcPage)
        {
            foreach (var srcVariable in srcPage.Variables)
            {
                var info = new ImportInfo
                {
                    PageName = srcVariable.Page.Name,
                    GroupName = srcVariable.Group.Name,
                    VariableName = srcVariable.Name,
                    PageId = srcVariable.Page.Id,
                    GroupId = srcVariable.Group.Id,
                    VariableId = srcVariable.Id,
                };
                if (SpecialPages.Contains(srcPage.Id))
                {
                    info.WriteValue = device.ModbusMap.GetVariableById(srcVariable.IdPath) != null ? srcVariable.Display : string.Empty;
                }
                // Also reached when a collection variable is absent or its source Display is
                // empty. If the destination has no variable at that IdPath, GetVariableById
                // returns null again and WriteValue ends up null.
                if(info.WriteValue == string.Empty || !SpecialPages.Contains(srcPage.Id))
                {
                    info.WriteValue = device.ModbusMap.GetVariableById(srcVariable.IdPath)?.GetDisplay(srcVariable.MapItem.Registers);
                }
                infos.Add(info);
            }
        }

        /// <summary>
        /// Sets BeforeValue from the destination map's current Display. Variables without an entry
        /// are skipped, so addImportInfos must run first for this to record anything. Callers read
        /// the device before calling this.
        /// </summary>
        private void setImportInfoBeforeValues(ImportInfoCollection infos, Device device, Page srcPage)
        {
            foreach (var srcVariable in srcPage.Variables)
            {
                var info = infos.GetInfoById(srcVariable.IdPath);
                if (info != null)
                {
                    info.BeforeValue = device.ModbusMap.GetVariableById(srcVariable.IdPath)?.Display;
                }
            }
        }
        /// <summary>
        /// Uses the same lookup as for before values. It is called after the device has been read
        /// back, so AfterValue shows the outcome of the write.
        /// </summary>
        private void setImportInfoAfterValues(ImportInfoCollection infos, Device device, Page srcPage)
        {
            foreach (var srcVariable in srcPage.Variables)
            {
                var info = infos.GetInfoById(srcVariable.IdPath);
                if (info != null)
                {
                    info.AfterValue = device.ModbusMap.GetVariableById(srcVariable.IdPath)?.Display;
                }
            }
        }


        /// <summary>
        /// If the destination map already has the page, it is only refreshed, so repeated imports
        /// do not add a second page. Otherwise the method builds one group per device alarm, with
        /// ids Alarm{i} and the variable ids that importAlarms and updateAlarmsPage look up.
        /// </summary>
        private void createAlarmsPage(M4MBase m4m)
        {
            if (m4m.ModbusMap.Pages.GetPageById("AlarmsCollection") != null)
            {
                updateAlarmsPage(m4m);
                return;
            }
            var page = new Page { Name = "Alarms Collection", Id = "AlarmsCollection" };

            for (int i = 0; i < m4m.Alarms.Count; i++)
            {
                var alarm = m4m.Alarms[i];
                var group = new VariableGroup
                {
                    Id = $"Alarm{i}",
                    Name = $"Alarm {i}",
                    Parent = page
                };
                // getVariable picks the variable kind from the runtime type. A null ObisCode fails
                // the string test and becomes an UnsignedVariable with no Display.
                var obis = getVariable(alarm.ObisCode);
                obis.Name = "Obis Code";
                obis.Id = "ObisCode";
                obis.Parent = group;
                group.Variables.Add(obis);

                // The enum is stored by name, which is the text Enum.TryParse in importAlarms
                // reads back.
                var type = getVariable(alarm.Type.ToString());
                type.Name = "Type";
                type.Id = "Type";
                type.Parent = group;
                group.Variables.Add(type);

                // Doubles become string variables that hold their ToString text.
                var threshold = getVariable(alarm.Threshold);
                threshold.Name = "Threshold";
                threshold.Id = "Threshold";
                threshold.Parent = group;
                group.Variables.Add(threshold);
                var hysteresis = getVariable(alarm.Hysteresis);
                hysteresis.Name = "Hysteresis";
                hysteresis.Id = "Hysteresis";
                hysteresis.Parent = group;
                group.Variables.Add(hysteresis);
                var delay = getVariable(alarm.Delay);
                delay.Name = "Delay";
                delay.Id = "Delay";
                delay.Parent = group;
                group.Variables.Add(delay);

                page.VariableGroups.Add(group);
            }

            m4m.ModbusMap.Pages.Add(page);            
        }

        /// <summary>
        /// Refreshes the existing variables in place from device alarm i, found by the ids
        /// createAlarmsPage assigned. The page and a group for every index must already exist.
        /// </summary>
        private void updateAlarmsPage(M4MBase m4m)
        {
            var page = m4m.ModbusMap.Pages.GetPageById("AlarmsCollection");
            for (int i = 0; i < m4m.Alarms.Count; i++)
            {
                var alarm = m4m.Alarms[i];
                var group = page.VariableGroups.GetVariableGroupById($"Alarm{i}");

                updateVariable(group.FindVariableById("ObisCode"), alarm.ObisCode);
                updateVariable(group.FindVariableById("Type"), alarm.Type);
                updateVariable(group.FindVariableById("Threshold"), alarm.Threshold);
                updateVariable(group.FindVariableById("Hysteresis"), alarm.Hysteresis);
                updateVariable(group.FindVariableById("Delay"), alarm.Delay);
            }
        }

        /// <summary>
        /// Same pattern as createAlarmsPage, with group ids ComplexAlarm{i}. Operator is stored by
        /// name, and each component becomes whatever kind getVariable chooses for its runtime type.
        /// </summary>
        private void createComplexAlarmsPage(M4MBase m4m)
        {
            if (m4m.ModbusMap.Pages.GetPageById("ComplexAlarmsCollection") != null)
            {
                updateComplexAlarmsPage(m4m);
                return;
            }
            var page = new Page { Id = "ComplexAlarmsCollection", Name = "Complex Alarms Collection" };

            for (int i = 0; i < m4m.ComplexAlarms.Count; i++)
            {
                var cpxAlarm = m4m.ComplexAlarms[i];
                var group = new VariableGroup
                {
                    Id = $"ComplexAlarm{i}",
                    Name = $"Complex Alarm {i}",
                    Parent = page
                };

                var op = getVariable(cpxAlarm.Operator.ToString());
                op.Name = "Operator";
                op.Id = "Operator";
                op.Parent = group;
                group.Variables.Add(op);

                var component1 = getVariable(cpxAlarm.Component1);
                component1.Name = "Component1";
                component1.Id = "Component1";
                component1.Parent = group;
                group.Variables.Add(component1);

                var component2 = getVariable(cpxAlarm.Component2);
                component2.Name = "Component2";
                component2.Id = "Component2";
                component2.Parent = group;
                group.Variables.Add(component2);

                var component3 = getVariable(cpxAlarm.Component3);
                component3.Name = "Component3";
                component3.Id = "Component3";
                component3.Parent = group;
                group.Variables.Add(component3);

                var component4 = getVariable(cpxAlarm.Component4);
                component4.Name = "Component4";
                component4.Id = "Component4";
                component4.Parent = group;
                group.Variables.Add(component4);

                page.VariableGroups.Add(group);
            }

            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Operator reaches updateVariable as an enum object. Because the variable was created as a
        /// string variable, its name is what gets written.
        /// </summary>
        private void updateComplexAlarmsPage(M4MBase m4m)
        {
            var page = m4m.ModbusMap.Pages.GetPageById("ComplexAlarmsCollection");
            for (int i = 0; i < m4m.ComplexAlarms.Count; i++)
            {
                var cpxAlarm = m4m.ComplexAlarms[i];
                var group = page.VariableGroups.GetVariableGroupById($"ComplexAlarm{i}");

                updateVariable(group.FindVariableById("Operator"), cpxAlarm.Operator);
                updateVariable(group.FindVariableById("Component1"), cpxAlarm.Component1);
                updateVariable(group.FindVariableById("Component2"), cpxAlarm.Component2);
                updateVariable(group.FindVariableById("Component3"), cpxAlarm.Component3);
                updateVariable(group.FindVariableById("Component4"), cpxAlarm.Component4);
            }            
        }

        /// <summary>
        /// Builds one Tariff{i} group per tariff. Index, Hour and Minute go through getVariable, so
        /// only int values get a Display; any other numeric type gives an empty UnsignedVariable.
        /// </summary>
        private void createTariffsPage(M4MBase m4m)
        {
            if (m4m.ModbusMap.Pages.GetPageById("TariffsCollection") != null)
            {
                updateTariffsPage(m4m);
                return;
            }
            var page = new Page { Id = "TariffsCollection", Name = "Tariffs Collection" };

            for (int i = 0; i < m4m.TariffSchedule.Tariffs.Count; i++)
            {
                var tariffItem = m4m.TariffSchedule.Tariffs.ElementAt(i);
                var group = new VariableGroup
                {
                    Id = $"Tariff{i}",
                    Name = $"Tariff {i}",
                    Parent = page
                };

                var index = getVariable(tariffItem.TariffIndex);
                index.Name = "Index";
                index.Id = "Index";
                index.Parent = group;
                group.Variables.Add(index);

                var hour = getVariable(tariffItem.Hour);
                hour.Name = "Hour";
                hour.Id = "Hour";
                hour.Parent = group;
                group.Variables.Add(hour);

                var minute = getVariable(tariffItem.Minute);
                minute.Name = "Minute";
                minute.Id = "Minute";
                minute.Parent = group;
                group.Variables.Add(minute);

                var dayType = getVariable(tariffItem.DayType.ToString());
                dayType.Name = "DayType";
                dayType.Id = "DayType";
                dayType.Parent = group;
                group.Variables.Add(dayType);

                page.VariableGroups.Add(group);
            }

            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Refreshes the page in place, pairing Tariffs.ElementAt(i) with group Tariff{i}.
        /// </summary>
        private void updateTariffsPage(M4MBase m4m)
        {
            var page = m4m.ModbusMap.Pages.GetPageById("TariffsCollection");
            for (int i = 0; i < m4m.TariffSchedule.Tariffs.Count; i++)
            {
                var tariffItem = m4m.TariffSchedule.Tariffs.ElementAt(i);
                var group = page.VariableGroups.GetVariableGroupById($"Tariff{i}");

                updateVariable(group.FindVariableById("Index"), tariffItem.TariffIndex);
                updateVariable(group.FindVariableById("Hour"), tariffItem.Hour);
                updateVariable(group.FindVariableById("Minute"), tariffItem.Minute);
                updateVariable(group.FindVariableById("DayType"), tariffItem.DayType);
            }
        }

        /// <summary>
        /// An Information group holds NumberOfQuantities, Interval, Subinterval and Period, then
        /// one Channel{i} group per channel holds Measure, TraceType and Level. Enums are stored by
        /// name. The ids must match the lookups in importDemandConfiguration and updateDemandPage.
        /// </summary>
        private void createDemandPage(M4MBase m4m)
        {
            if (m4m.ModbusMap.Pages.GetPageById("DemandConfiguration") != null) { updateDemandPage(m4m); return; }
            var page = new Page { Id = "DemandConfiguration", Name = "Demand Configuration" };

            var info = new VariableGroup { Id = "Information", Name = "Information", Parent = page };
            var qtity = getVariable(m4m.DemandConfiguration.NumberOfQuantities);
            qtity.Name = "NumberOfQuantities";
            qtity.Id = "NumberOfQuantities";
            qtity.Parent = info;
            info.Variables.Add(qtity);
            var interval = getVariable(m4m.DemandConfiguration.Interval.ToString());
            interval.Name = "Interval";
            interval.Id = "Interval";
            interval.Parent = info;
            info.Variables.Add(interval);
            var subInterval = getVariable(m4m.DemandConfiguration.SubInterval.ToString());
            subInterval.Name = "Subinterval";
            subInterval.Id = "Subinterval";
            subInterval.Parent = info;
            info.Variables.Add(subInterval);
            var period = getVariable(m4m.DemandConfiguration.Period.ToString());
            period.Name = "Period";
            period.Id = "Period";
            period.Parent = info;
            info.Variables.Add(period);
            page.VariableGroups.Add(info);

            for (int i = 0; i < m4m.DemandConfiguration.Channels.Count; i++)
            {
                var channel = m4m.DemandConfiguration.Channels.ElementAt(i);
                var group = new VariableGroup
                {
                    Id = $"Channel{i}",
                    Name = $"Channel {i}",
                    Parent = page
                };

                var measure = getVariable(channel.Measure.ToString());
                measure.Name = "Measure";
                measure.Id = "Measure";
                measure.Parent = group;
                group.Variables.Add(measure);

                var traceType = getVariable(channel.TraceType.ToString());
                traceType.Name = "TraceType";
                traceType.Id = "TraceType";
                traceType.Parent = group;
                group.Variables.Add(traceType);

                var level = getVariable(channel.Level.ToString());
                level.Name = "Level";
                level.Id = "Level";
                level.Parent = group;
                group.Variables.Add(level);

                page.VariableGroups.Add(group);
            }
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Relies on the layout that createDemandPage builds. Enum values are passed as objects and
        /// written by name into the string variables.
        /// </summary>
        private void updateDemandPage(M4MBase m4m)
        {
            var page = m4m.ModbusMap.Pages.GetPageById("DemandConfiguration");
            var info = page.VariableGroups.GetVariableGroupById("Information");
            updateVariable(info.FindVariableById("NumberOfQuantities"), m4m.DemandConfiguration.NumberOfQuantities);
            updateVariable(info.FindVariableById("Interval"), m4m.DemandConfiguration.Interval);
            updateVariable(info.FindVariableById("Subinterval"), m4m.DemandConfiguration.SubInterval);
            updateVariable(info.FindVariableById("Period"), m4m.DemandConfiguration.Period);

            for (int i = 0; i < m4m.DemandConfiguration.Channels.Count; i++)
            {
                var channel = m4m.DemandConfiguration.Channels.ElementAt(i);
                var group = page.VariableGroups.GetVariableGroupById($"Channel{i}");
                updateVariable(group.FindVariableById("Measure"), channel.Measure);
                updateVariable(group.FindVariableById("TraceType"), channel.TraceType);
                updateVariable(group.FindVariableById("Level"), channel.Level);
            }
        }

        /// <summary>
        /// Information holds CommonInterval, and each Channel{i} holds ObisCode, Interval and
        /// MaxSnapshots. ObisCode is converted with ToString before getVariable, so it becomes a
        /// string variable.
        /// </summary>
        private void createLoadProfilePage(M4MBase m4m)
        {
            if (m4m.ModbusMap.Pages.GetPageById("LoadProfileConfiguration") != null) { updateLoadProfilePage(m4m); return; }
            var page = new Page { Id = "LoadProfileConfiguration", Name = "Load Profile Configuration" };

            var info = new VariableGroup { Id = "Information", Name = "Information", Parent = page };
            var cmnInterval = getVariable(m4m.LoadProfileConfiguration.CommonInterval.ToString());
            cmnInterval.Name = "CommonInterval";
            cmnInterval.Id = "CommonInterval";
            cmnInterval.Parent = info;
            info.Variables.Add(cmnInterval);
            page.VariableGroups.Add(info);

            for (int i = 0; i < m4m.LoadProfileConfiguration.Channels.Count; i++)
            {
                var channel = m4m.LoadProfileConfiguration.Channels.ElementAt(i);
                var group = new VariableGroup
                {
                    Id = $"Channel{i}",
                    Name = $"Channel {i}",
                    Parent = page
                };
                var obis = getVariable(channel.ObisCode.ToString());
                obis.Name = "ObisCode";
                obis.Id = "ObisCode";
                obis.Parent = group;
                group.Variables.Add(obis);
                var interval = getVariable(channel.Interval.ToString());
                interval.Name = "Interval";
                interval.Id = "Interval";
                interval.Parent = group;
                group.Variables.Add(interval);
                // MaxSnapshots becomes an UnsignedVariable with a Display only when it is an int.
                var snapshots = getVariable(channel.MaxSnapshots);
                snapshots.Name = "MaxSnapshots";
                snapshots.Id = "MaxSnapshots";
                snapshots.Parent = group;
                group.Variables.Add(snapshots);

                page.VariableGroups.Add(group);
            }
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Refreshes CommonInterval and every channel in place, pairing Channels.ElementAt(i) with
        /// group Channel{i}.
        /// </summary>
        private void updateLoadProfilePage(M4MBase m4m)
        {
            var page = m4m.ModbusMap.Pages.GetPageById("LoadProfileConfiguration");
            var info = page.VariableGroups.GetVariableGroupById("Information");
            updateVariable(info.FindVariableById("CommonInterval"), m4m.LoadProfileConfiguration.CommonInterval);

            for (int i = 0; i < m4m.LoadProfileConfiguration.Channels.Count; i++)
            {
                var channel = m4m.LoadProfileConfiguration.Channels.ElementAt(i);
                var group = page.VariableGroups.GetVariableGroupById($"Channel{i}");

                updateVariable(group.FindVariableById("ObisCode"), channel.ObisCode);
                updateVariable(group.FindVariableById("Interval"), channel.Interval);
                updateVariable(group.FindVariableById("MaxSnapshots"), channel.MaxSnapshots);
            }
        }

        /// <summary>
        /// Information holds NumberOfQuantities and Period, and each Channel{i} holds only
        /// ObisCode. Here ObisCode is passed unconverted, unlike in createLoadProfilePage.
        /// </summary>
        private void createEnergyPage(M4MBase m4m)
        {
            if (m4m.ModbusMap.Pages.GetPageById("EnergyConfiguration") != null) { updateEnergyPage(m4m); return; }
            var page = new Page { Id = "EnergyConfiguration", Name = "Energy Configuration" };

            var info = new VariableGroup { Id = "Information", Name = "Information", Parent = page };
            var qtity = getVariable(m4m.EnergyConfiguration.NumberOfQuantities);
            qtity.Name = "NumberOfQuantities";
            qtity.Id = "NumberOfQuantities";
            qtity.Parent = info;
            info.Variables.Add(qtity);
            var period = getVariable(m4m.EnergyConfiguration.Period.ToString());
            period.Name = "Period";
            period.Id = "Period";
            period.Parent = info;
            info.Variables.Add(period);
            page.VariableGroups.Add(info);

            for (int i = 0; i < m4m.EnergyConfiguration.Channels.Count; i++)
            {
                var channel = m4m.EnergyConfiguration.Channels.ElementAt(i);
                var group = new VariableGroup
                {
                    Id = $"Channel{i}",
                    Name = $"Channel {i}",
                    Parent = page
                };
                var obis = getVariable(channel.ObisCode);
                obis.Name = "ObisCode";
                obis.Id = "ObisCode";
                obis.Parent = group;
                group.Variables.Add(obis);

                page.VariableGroups.Add(group);
            }
            m4m.ModbusMap.Pages.Add(page);
        }

        /// <summary>
        /// Refreshes the header and each channel's ObisCode in place, using the ids
        /// createEnergyPage assigned.
        /// </summary>
        private void updateEnergyPage(M4MBase m4m)
        {
            var page = m4m.ModbusMap.Pages.GetPageById("EnergyConfiguration");
            var info = page.VariableGroups.GetVariableGroupById("Information");
            updateVariable(info.FindVariableById("NumberOfQuantities"), m4m.EnergyConfiguration.NumberOfQuantities);
            updateVariable(info.FindVariableById("Period"), m4m.EnergyConfiguration.Period);

            for (int i = 0; i < m4m.EnergyConfiguration.Channels.Count; i++)
            {
                var channel = m4m.EnergyConfiguration.Channels.ElementAt(i);
                var group = page.VariableGroups.GetVariableGroupById($"Channel{i}");

                updateVariable(group.FindVariableById("ObisCode"), channel.ObisCode);
            }
        }


        /// <summary>
        /// Strings and doubles become string variables whose register length is half the character
        /// count, rounded up. Ints become unsigned variables with that number as Display. Anything
        /// else, null included, becomes an unsigned variable with no Display. Example: "12.5" has 4
        /// characters and gets length 2; "1.5" has 3 characters and also gets length 2.
        /// </summary>
        private Variable getVariable(object obj)
        {
            if(obj is string || obj is double)
            {
                var str = obj.ToString();
                return new StringListVariable { MapItem = { Length = str.Length % 2 == 0 ? str.Length / 2 : str.Length / 2 + 1 }, Display = str };
            }
            if (obj is int)
            {
                return new UnsignedVariable { Display = obj.ToString() };
            }
            return new UnsignedVariable();
        }

        /// <summary>
        /// Updates a variable built by getVariable. For a string variable it recomputes the length
        /// the same way, changes MapItem.Length only when it differs, then sets Display; an
        /// unsigned variable just gets obj.ToString() as its Display. Example: an ObisCode growing
        /// from 5 to 8 characters moves the length from 3 to 4. A null variable, or one of another
        /// kind, is left unchanged.
        /// </summary>
        private void updateVariable(Variable var, object obj)
        {
            if (var is StringListVariable)
            {
                var str = obj.ToString();
                var listvar = var as StringListVariable;
                var length = str.Length % 2 == 0 ? str.Length / 2 : str.Length / 2 + 1;
                if(length != listvar.MapItem.Length) { listvar.MapItem.Length = length; }
                listvar.Display = str;
            }

            if (var is UnsignedVariable) { (var as UnsignedVariable).Display = obj.ToString(); }

        }
    }
}
