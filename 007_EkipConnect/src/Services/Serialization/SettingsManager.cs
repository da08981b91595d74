/*
 * Static entry points that move a device's settings between the device and encrypted settings
 * files: import, export, restore from a file and comparison of two files. Import and Export get a
 * format-specific importer or exporter from a factory. When asked, they record the Modbus log for
 * the whole run and save it encrypted to the temp folder in a finally block. The last importer
 * stays in a static field so its ImportInfoCollection can be read after the call. Restore and
 * Compare deserialize files into device objects and match their variables by IdPath.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modbus;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace EkipConnect.Services.Serialization
{
    public static class SettingsManager
    {
        /// <summary>
        /// Shared by every import and export; each new run clears what the previous one recorded.
        /// </summary>
        private static LogRecorder _recorder = new LogRecorder();

        /// <summary>
        /// Null until the first Import creates an importer; after that it reflects the most recent
        /// one.
        /// </summary>
        public static ImportInfoCollection ImportInfoCollection => _importer?.ImportInfoCollection;
        public static string LogFileName { get; private set; }

        static void startLog()
        {
            MbusLog.Enabled = true;
            _recorder.Clear();
            _recorder.StartRecording();
        }

        static void saveLog(string filename)
        {
            try
            {
                if (!Directory.Exists(PathHelper.Temp))
                    Directory.CreateDirectory(PathHelper.Temp);

                // Kept in LogFileName so callers can find the saved log after the operation.
                LogFileName = PathHelper.Temp + "\\" + filename;

                // Any failure creating the folder or writing the file is swallowed, so logging
                // never changes the import or export result; LogFileName may then name a file that
                // was not written.
                Encryption.WriteEncryptedFile(LogFileName, _recorder.Text, System.Text.Encoding.UTF8);
            }
            catch
            {
            }
        }

        static void stopLog()
        {
            MbusLog.Enabled = false;
            _recorder.StopRecording();
        }

        public static SettingFileInfo GetInfo(string filename)
        {
            // Starts valid and is cleared only when no device ID is found or when reading or
            // parsing throws, such as for a file that cannot be decrypted.
            SettingFileInfo res = new SettingFileInfo
            {
                IsValid = true
            };
            try
            {
                var xdoc = XDocument.Parse(Encryption.ReadEncryptedFile(filename, System.Text.Encoding.Unicode));
                // The info element is searched among descendants only, while the device element
                // may also be the root itself.
                var infoelem = xdoc.Root.Descendants("info")
                    .FirstOrDefault();
                var deviceelem = xdoc.Root.DescendantNodesAndSelf().OfType<XElement>()
                    .FirstOrDefault(x => x.Name == "device");

                res.IsValid = deviceelem?.Element("deviceID") != null;
                // -1 marks a file with no device element.
                res.SlaveId = deviceelem != null ? deviceelem.Element("deviceID").ConvertTo<int>(): -1;
                res.ApplicationName = infoelem?.Element("appname")?.Value;
                // Each Version field is null when its element is missing or is not a parsable
                // version string; a missing info element leaves all of them null.
                res.ApplicationVersion = Version.TryParse(infoelem?.Element("appversion")?.Value, out Version ver)
                    ? ver
                    : (Version) null;
                res.FormatVersion = Version.TryParse(infoelem?.Element("format")?.Value, out ver)
                    ? ver
                    : (Version) null;
                res.DescriptorFileName = infoelem?.Element("descriptor")?.Value;
                res.DeviceVersion = Version.TryParse(deviceelem?.Element("firmware")?.Value, out ver)
                    ? ver
                    : (Version) null;
            }
            catch
            {
                res.IsValid = false;
            }

            return res;
        }

        /// <summary>
        /// Kept after Import returns so ImportInfoCollection can expose its results; each Import
        /// replaces it.
        /// </summary>
        static Importer _importer;

        public static async Task<bool> Import(this Device device, string filename, ImportOptions options,
            IProgress<ImportProgress> progress,
            CancellationToken token)
        {
            try
            {
                if (options.SaveLog)
                {
                    startLog();
                }

                var info = SettingsManager.GetInfo(filename);
                // The factory receives the header information read just above, so the choice of
                // importer depends on the file's contents.
                _importer = (new ImporterFactory()).CreateImporter(info);
                return await _importer.Import(filename, device, options, progress, token).ConfigureAwait(false);
            }
            finally
            {
                if (options.SaveLog)
                {
                    // Runs even when the import throws or is cancelled. The log is saved before
                    // recording stops, and the name carries a local timestamp to the second.
                    saveLog($"Import{DateTime.Now:yyyyMMddHHmmss}.enc");
                    stopLog();
                }
            }
        }

        public static async Task<bool> Export(this Device device, string filename, ExportOptions options,
            IProgress<ExportProgress> progress,
            CancellationToken token)
        {
            try
            {
                if (options.SaveLog)
                {
                    startLog();
                }

                // Unlike Import, the exporter is chosen by the device's slave ID rather than by
                // reading any file.
                var exporter = (new ExporterFactory()).CreateExporter(device.SlaveId);
                return await exporter.Export(device, filename, options, progress, token).ConfigureAwait(false);
            }
            finally
            {
                if (options.SaveLog)
                {
                    saveLog($"Export{DateTime.Now:yyyyMMddHHmmss}.enc");
                    stopLog();
                }
            }
        }

        public static async Task<bool> Restore(this Device dstDevice, string filename, ImportOptions options, IProgress<ImportProgress> progress,
            CancellationToken token)
        {
            bool res = true;
            // The file is deserialized with the destination device's protocol, so its variables
            // can be looked up by the same IdPath values as the live map.
            var srcDevice = new Serializer().DeserializeDevice(filename, dstDevice.ModbusMap.Protocol);

            //step 1 - source/destination page validity
            progress.Report(new ImportProgress
            {
                Text = Log.Information("Reading page validities...", LogSender.ImportExport)
            });
            var dstpages = dstDevice.ModbusMap.Pages;
            // Page validity is read from the device on a worker thread first, because the loop
            // below only visits valid, importable pages.
            await Task.Run(() => { dstDevice.ModbusMap.ReadPageValidities(dstpages); }).ConfigureAwait(false);
            token.ThrowIfCancellationRequested();

            //step 2 - copying of each page
            int ctr = 0;
            int percent = 0;

            foreach (var dstpage in dstpages.Where(x => x.Valid && options.Importable(x)))
            {
                ctr++;
                // The filter is counted again on each pass. With 4 matching pages the reports go
                // 25, 50, 75, 100; integer division rounds down, so page 1 of 3 gives 33.
                percent = ctr * 100 / dstpages.Where(x => x.Valid && options.Importable(x)).Count();
                progress.Report(new ImportProgress
                {
                    Progress = percent,
                    Text = Log.Information("Restoring page " + dstpage.Name + "...", LogSender.ImportExport)
                });
                // Rules are read before the page's groups and variables are filtered and written.
                await Task.Run(() => { return dstpage.ReadVariableRules(); }).ConfigureAwait(false);

                //step 3 - read, copy and write each variable
                foreach (var variablegroup in dstpage.VariableGroups.Where(x => x.Valid && options.Importable(x)))
                {
                    foreach (var variable in variablegroup.Variables.Where(x => x.Valid && options.Importable(x)))
                    {
                        var beforeValue = variable.Display;
                        // A variable with no counterpart in the file keeps its current registers,
                        // so the before and after displays match in the log, and it is still
                        // written.
                        srcDevice.ModbusMap.GetVariableById(variable.IdPath)?.CopyRegisterTo(variable);
                        var afterValue = variable.Display;
                        progress.Report(new ImportProgress
                        {
                            Progress = percent, Text = Log.Information("Restoring variable " + variable.Name + " from " + beforeValue + " to " + afterValue + ".", LogSender.Map)
                        });
                        // Each variable is written as soon as it is copied. Cancellation is
                        // checked only after a whole group, so a cancelled restore leaves the
                        // device partly updated.
                        variable.Write(null, true);
                    }
                    token.ThrowIfCancellationRequested();
                }

            }
            progress.Report(new ImportProgress
            {
                Progress = percent, Text = Log.Information("Restore completed.", LogSender.Map)
            });
            // Always true; failures and cancellation surface as exceptions instead.
            return res;
        }

        public static CompareInfoCollection Compare(Device device, string filename1, string filename2)
        {
            CompareInfoCollection res = new CompareInfoCollection();

            var srcDevice1 = new Serializer().DeserializeDevice(filename1, device.ModbusMap.Protocol);
            var srcDevice2 = new Serializer().DeserializeDevice(filename2, device.ModbusMap.Protocol);

            var vars1 = srcDevice1.ModbusMap.Pages.SelectMany(x => x.VariableGroups).SelectMany(x => x.Variables);
            var vars2 = srcDevice2.ModbusMap.Pages.SelectMany(x => x.VariableGroups).SelectMany(x => x.Variables);

            // Union yields file 1's variables first, so after grouping by IdPath the names and IDs
            // come from file 1 when both files hold the variable, and variables without an IdPath
            // are dropped. Both values are rendered by the live device's definition from each
            // file's raw registers and are null when the file or the device lacks the variable.
            // vars1 and vars2 are lazy queries, so each Any and First walks the pages again.
            res.AddRange(vars1.Union(vars2).Where(x => x.IdPath != null).GroupBy(x => x.IdPath).Select(g => g.First()).Select(x => new CompareInfo
            {
                PageName = x.Page.Name,
                GroupName = x.Group.Name,
                VariableName = x.Name,
                PageId = x.Page.Id,
                GroupId = x.Group.Id,
                VariableId = x.Id,
                FirstValue = vars1.Any(v => v.IdPath == x.IdPath) ? device.ModbusMap.GetVariableById(x.IdPath)
                    ?.GetDisplay(vars1
                        .First(v => v.IdPath == x.IdPath).MapItem.Registers) : null,
                SecondValue = vars2.Any(v => v.IdPath == x.IdPath) ? device.ModbusMap.GetVariableById(x.IdPath)
                    ?.GetDisplay(vars2
                        .First(v => v.IdPath == x.IdPath).MapItem.Registers) : null,
                ForceRestore = device.ModbusMap.GetVariableById(x.IdPath) != null ? device.ModbusMap.GetVariableById(x.IdPath).FirmwareUpdatePrivilege.ForceWrite : false
            }));

                
            return res;
        }
    }
}
