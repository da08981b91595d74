/*
 * Imports saved protection settings from a document into a connected device, writing a Modbus
 * traffic log for the run to an encrypted file. Import takes over the device by stopping polling
 * and heartbeat, then for each protection finds the match on the device, reads its current values,
 * overlays the document values by reflection and writes them back. Logging is switched on before
 * the first protection and switched off in a finally block, so a log file is saved even after a
 * failure or cancellation. The recorder is one static instance shared by all calls.
 */
using System;
using System.CodeDom;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modbus;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Logging;

namespace EkipConnect.Services.Serialization
{
    public static class DocManager
    {
        /// <summary>
        /// Single recorder reused by every import; startLog clears it so each saved file holds only
        /// the current run.
        /// </summary>
        private static LogRecorder _recorder = new LogRecorder();

        /// <summary>
        /// Full path of the most recently saved import log; it is set before the write is
        /// attempted.
        /// </summary>
        public static string LogFileName { get; private set;}

        public static async Task<bool> Import(this Device targetDevice, DocDeviceInfo sourceDeviceInfo, ImportOptions options, IProgress<ImportProgress> progress, CancellationToken token)
        {
            if (targetDevice == null)
            {
                throw new ArgumentNullException("targetDevice");
            }
            if (sourceDeviceInfo == null)
            {
                throw new ArgumentNullException("sourceDeviceInfo");
            }

            try
            {
                // Polling and heartbeat are paused so their Modbus traffic does not interleave
                // with the import writes; the finally block restarts both.
                targetDevice.StopPoll();
                targetDevice.StopHeartbeat();

                startLog();

                int protectionIndex = 0;
                int protectionCount = sourceDeviceInfo.Protections.Count;

                bool res = true;
                foreach (DocProtectionInfo protectionInfo in sourceDeviceInfo.Protections)
                {
                    // Integer percentage after each protection, e.g. 3 protections report 33, 66,
                    // 100; with no protections the loop never runs, so the count of zero is never
                    // divided by.
                    progress.Report(new ImportProgress {
                        Progress = (++protectionIndex) * 100 / protectionCount,
                        Text = "Importing protection " + protectionInfo.Name + "..."
                    });

                    // Because of the short-circuit, once one protection returns false the later
                    // ones are not imported, though progress is still reported for them.
                    res = res && await importProtection(targetDevice, protectionInfo).ConfigureAwait(false);

                    // Cancellation is checked only between protections, so the current write
                    // always completes first.
                    token.ThrowIfCancellationRequested();
                }

                return res;
            }
            finally
            {
                // The recorder is stopped before saving so its text is complete when it is
                // encrypted to disk.
                await stopLog().ConfigureAwait(false);    

                // The file name carries the local time as year, month, day, hour, minute and
                // second.
                saveLog(string.Format("Import{0:yyyyMMddHHmmss}.enc", DateTime.Now));

                targetDevice.StartPoll();
                targetDevice.StartHeartbeat(1000);
            }
        }

        private static async Task<bool> importProtection(Device device, DocProtectionInfo info)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            if (!(device is IProtectionProvider))
            {
                throw new ArgumentException("Device does not implement IProtectionProvider interface.");
            }

            // Takes the first valid protection set and, within it, the protection whose Initials
            // equal the document name.
            var protection = (device as IProtectionProvider).ProtectionSets.FirstOrDefault(x => x.IsValid)?.Protections.FirstOrDefault(x => x.Initials == info.Name);
            if (protection == null)
            {
                throw new InvalidOperationException("Protection " + info.Name + " not found.");
            }

            // The device calls run on the thread pool; properties are read first so the values the
            // document leaves unset keep the device's current state, and the write asks for only
            // out-of-sync values to be sent.
            bool res = await Task.Run(() => {
                protection.ReadProperties(null);
                info.copyTo(protection);
                return protection.WriteProperties(new WriteOptions{ WriteOutOfSyncOnly = true });
            }).ConfigureAwait(false);

            return res;
        }

        private static void copyTo(this DocProtectionInfo info, Protection protection)
        {
            tryCopyTo(info.Enabled, protection, "Enabled");
            tryCopyTo(info.Threshold, protection, "Threshold");
            tryCopyTo(info.Time, protection, "Time");

            // Null is returned for an unknown curve name, and tryCopyTo ignores null, so the
            // device's curve type is then left unchanged.
            tryCopyTo(protection.convertCurveType(info.CurveType), protection, "CurveType");

            if (protection is IZoneSelectivityProvider)
            {
                // Zone selectivity is copied only for protections that offer it, onto the nested
                // ZoneSelectivity object's Enabled property.
                tryCopyTo(info.ZoneSelectivityEnabled, (protection as IZoneSelectivityProvider).ZoneSelectivity, "Enabled");
            }
        }

        /// <summary>
        /// Sets a public writable property by name via reflection; a null source, target or name,
        /// or a missing or read-only property, makes it a no-op.
        /// </summary>
        private static void tryCopyTo(this object src, object dst, string propertyName)
        {
            if (src == null)
                return;
            if (dst == null)
                return;
            if (string.IsNullOrEmpty(propertyName))
                return;

            PropertyInfo pi = dst.GetType().GetProperty(propertyName);
            if (pi != null && pi.CanWrite)
            {
                pi.SetValue(dst, src);
            }
        }

        private static object convertCurveType(this Protection protection, string curveType)
        {
            PropertyInfo piCurveType = protection.GetType().GetProperty("CurveType");
            if (piCurveType != null)
            {
                Type ct = piCurveType.PropertyType;
                if (ct.IsEnum)
                {
                    string[] names = Enum.GetNames(ct);
                    // "t=k" maps to tConst and "i2t=k" to I2tConst, and only if the protection's
                    // CurveType enum defines that member.
                    if (curveType == "t=k" && names.Contains("tConst"))
                    {
                        return Enum.Parse(ct, "tConst");
                    }
                    else if (curveType == "i2t=k" && names.Contains("I2tConst"))
                    {
                        return Enum.Parse(ct, "I2tConst");
                    }
                }
            }

            return null;
        }

        private static void startLog()
        {
            Modbus.MbusLog.Enabled = true;

            _recorder.Clear();
            _recorder.StartRecording();
        }

        private static void saveLog(string filename)
        {
            try
            {
                if (!Directory.Exists(PathHelper.Temp))
                {
                    Directory.CreateDirectory(PathHelper.Temp);
                }
                LogFileName = PathHelper.Temp + "\\" + filename;

                // Any failure while creating the folder or writing is swallowed, so a log problem
                // cannot replace the import result or exception.
                Encryption.WriteEncryptedFile(LogFileName, _recorder.Text, Encoding.UTF8);
            }
            catch 
            {
            }
        }

        private static async Task stopLog()
        {
            // Logging is disabled before awaiting the recorder's stop so no new entries arrive
            // while it finishes.
            MbusLog.Enabled = false;
            await _recorder.StopRecording().ConfigureAwait(false);
        }
    }
}
