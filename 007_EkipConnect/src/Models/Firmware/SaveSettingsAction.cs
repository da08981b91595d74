/*
 * Exports the device's settings to a file as one update step and passes the export's progress on
 * to this step while it runs. A completion flag, shared under a lock with the progress handler,
 * keeps late progress reports from overwriting the final Done state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Models.Firmware
{
    public class SaveSettingsAction : UpdateAction
    {
        #region Fields

        private readonly Device _device;
        private readonly string _filename;

        #endregion

        #region Constructor

        public SaveSettingsAction(Device device, string filename)
            : base(FirmwareUpdateLocals.SaveSettings)
        {
            _device = device;
            _filename = filename;
        }

        #endregion

        #region Properties

        public string Filename => _filename;

        #endregion

        #region UpdateAction implementation
        public override async Task Execute(CancellationToken token)
        {
            try
            {
                Status = UpdateActionStatus.Doing;
                Text = FirmwareUpdateLocals.SavingSettings;
                var progressLock = new object();
                var completed = false;
                // Only settings that are both readable and writable under the firmware-update
                // privilege are exported, and SaveLog is off for this export.
                await SettingsManager.Export(_device, _filename, new ExportOptions { ExportFilter = x => x.FirmwareUpdatePrivilege.AllowRead && x.FirmwareUpdatePrivilege.AllowWrite, SaveLog = false }, new Progress<ExportProgress>(x =>
                {
                    lock (progressLock)
                    {
                        // Progress<T> delivers reports asynchronously, so one can run after the
                        // export has finished; once completed is set, such reports are dropped.
                        if (completed)
                            return;
                        Text = x.Text;
                        Progress = x.Progress;
                        Title = "Save settings file...";
                    }
                }), token).ConfigureAwait(false);
                // After ConfigureAwait(false) this can run on a pool thread at the same time as
                // the handler, hence the same lock.
                lock (progressLock)
                {
                    completed = true;
                    Status = UpdateActionStatus.Done;
                    Text = FirmwareUpdateLocals.SaveDone;
                }
            }
            catch
            {
                Status = UpdateActionStatus.Error;
                throw;
            }
        }
        #endregion
    }
}
