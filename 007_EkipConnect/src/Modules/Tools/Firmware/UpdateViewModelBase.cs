/*
 * Wizard view model wrapping a firmware-updatable device. It exposes the updater's module and
 * comparison collections, refreshes update info and then notifies listeners, and restores settings
 * under a cancellable token while mirroring progress into RestoreProgress. It opens the decrypted
 * log or the warning list as text files in the temp folder. Stop cancels the token of the most
 * recent restore, and a restore failure is recorded in CompletionInfo instead of being thrown.
 */
using EkipConnect.Models;
using EkipConnect.Models.Firmware;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Tools.Firmware
{
    using EkipConnect.Helpers;
    using EkipConnect.Services.Encrypting;
    using System.Text;

    public class UpdateViewModelBase : WizardViewModelBase
    {
        /// <summary>
        /// Only the two collection getters check this for null; RefreshInfo, ShowLog, ShowWarnings,
        /// Restore and the _updater shortcut dereference it directly.
        /// </summary>
        protected IFirmwareUpdatable _updatable;
        /// <summary>
        /// Replaced by each Restore call, so Stop does nothing before the first restore and cancels
        /// only the latest one.
        /// </summary>
        protected CancellationTokenSource _cts;
        protected CompletionInfo _completionInfo = new CompletionInfo();

        public event EventHandler ModuleInfoCollectionChanged;

        public ImportProgress RestoreProgress { get; } = new ImportProgress();

        public UpdateViewModelBase(IFirmwareUpdatable updatable)
        {
            _updatable = updatable;
        }

        protected FirmwareUpdater _updater => _updatable.FirmwareUpdater;

        public string Title { get; set; }

        public bool SyncTime { get; set; }

        public ModuleUpdaterCollection ModuleUpdaterCollection
        {
            get
            {
                if(_updatable == null)
                {
                    return null;
                }

                return _updatable.FirmwareUpdater.ModuleUpdaterCollection;
            }
        }

        public CompareInfoCollection CompareInfoCollection
        {
            get
            {
                if(_updatable == null)
                {
                    return null;
                }

                return _updatable.FirmwareUpdater.CompareInfoCollection;
            }
        }

        public CompletionInfo CompletionInfo { get { return _completionInfo; } }

        public async Task RefreshInfo()
        {
            await _updatable.FirmwareUpdater.RefreshUpdateInfos().ConfigureAwait(true);
            // Raised after the refresh finishes so handlers read updated collections; if the
            // refresh throws, the event is skipped.
            ModuleInfoCollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ShowLog()
        {
            string url = _updatable.FirmwareUpdater.LogFilename;
            if(url != null && File.Exists(url))
            {
                // The log is stored encrypted, so a decrypted copy is written beside the temp
                // folder; e.g. a log named "run.log" becomes Temp\run.txt, overwriting any earlier
                // copy.
                var cont = Encryption.ReadEncryptedFile(url, Encoding.UTF8);

                var f = PathHelper.Temp + "\\" + Path.GetFileNameWithoutExtension(url) + ".txt";

                File.WriteAllText(f, cont);
                Process.Start(f);
            }
        }

        public void ShowWarnings()
        {
            if(_updater.Warnings.Any())
            {
                string text = string.Join(Environment.NewLine, _updater.Warnings.Select(x => x.Description));
                // Fixed file name, so each call overwrites the previous warnings file.
                string f = PathHelper.Temp + "\\" + "warnings.txt";
                File.WriteAllText(f, text);
                Process.Start(f);
            }
        }

        public virtual void Stop()
        {
            if (_cts != null)
            {
                _cts.Cancel();
            }
        }

        public async Task Restore()
        {
            try
            {
                // Progress<T> posts each report to the synchronization context captured here, so
                // RestoreProgress is updated on that context rather than on the worker.
                IProgress<ImportProgress> progress = new Progress<ImportProgress>
                    (
                    x =>
                    {
                        RestoreProgress.Text = x.Text;
                        RestoreProgress.Progress = x.Progress;
                    }
                    );

                _cts = new CancellationTokenSource();

                // ConfigureAwait(true) resumes on the captured context, keeping the catch block's
                // CompletionInfo writes there too.
                await _updater.RestoreSettings(progress, _cts.Token).ConfigureAwait(true);
            }
            catch (Exception e)
            {
                // Every exception, cancellation included, becomes an Error completion whose
                // message is the localized failure text plus the exception message.
                _completionInfo.CompletionKind = CompletionKind.Error;
                _completionInfo.Message = FirmwareUpdateLocals.FwUpFailed + " " + e.Message;
            }
        }

        public void SynchronizeTime()
        {
            // Does nothing unless SyncTime is set and the device also implements
            // ITimeSynchronizable.
            if(SyncTime)
            {
                (_updatable as ITimeSynchronizable)?.SynchronizeTime();
            }
        }
    }
}
