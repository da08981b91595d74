/*
 * Runs one module's firmware update through the given delegate and mirrors its progress reports
 * onto this step's Waiting, Text, Progress and Title. Status becomes Doing before the call and
 * Done only after the delegate's task completes; an exception or cancellation from it sets Error
 * and is rethrown.
 */
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.Firmware
{
    public class ModuleUpdateAction : UpdateAction
    {
        #region Fields
        private readonly UpdateModuleDelegate _updateModule;
        private readonly UpdateModuleOptions _options;
        #endregion

        #region Constructor
        public ModuleUpdateAction(UpdateModuleDelegate updateModule, UpdateModuleOptions options)
            : base(string.Format(FirmwareUpdateLocals.ModuleFwUpdate, options.ModuleName))
        {
            _updateModule = updateModule;
            _options = options;
        }
        #endregion

        #region UpdateAction implementation
        public override async Task Execute(CancellationToken token)
        {
            try
            {
                Status = UpdateActionStatus.Doing;

                Text = FirmwareUpdateLocals.DoingModuleUpdate;
                // Progress<T> captures the current synchronization context here, so reports are
                // handled on that context (the UI thread when Execute starts there) and arrive
                // asynchronously.
                await _updateModule(_options, new System.Progress<UpdateModuleProgress>(x =>
                {
                    Waiting = x.Waiting;
                    Text = x.Text;
                    Progress = x.Progress;
                    Title = x.Title;
                }), token);
                Status = UpdateActionStatus.Done;
                Text = FirmwareUpdateLocals.ModuleUpdateDone;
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
