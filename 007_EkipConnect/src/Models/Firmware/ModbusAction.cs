/*
 * Runs a synchronous boolean action as one update step. Execute reports Doing with 0 progress,
 * calls the action on the caller's thread without checking the token, and then reports Done at
 * 100. Any failure sets Error and propagates to the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.Firmware
{
    public class ModbusAction : UpdateAction
    {
        #region Fields

        private readonly Func<bool> _action;

        #endregion

        #region Constructor

        public ModbusAction(string name, Func<bool> action)
            : base(name)
        {
            _action = action;
        }

        #endregion

        #region UpdateAction implementation

        public override async Task Execute(CancellationToken token)
        {
            try
            {
                Text = string.Format(string.Format(FirmwareUpdateLocals.DoingAction, Name));
                Progress = 0;
                Status = UpdateActionStatus.Doing;
                // A false result fails the step like an exception: Error status, and the update
                // stops.
                if (!_action())
                {
                    Text = string.Format(FirmwareUpdateLocals.ErrorDoingAction, _name);
                    throw new InvalidOperationException(Text);
                }
                Text = string.Format(FirmwareUpdateLocals.DoneAction, Name);
                Progress = 100;
                Status = UpdateActionStatus.Done;
            }
            catch
            {
                // Status is set to Error first; the bare throw then rethrows the original
                // exception with its stack.
                Status = UpdateActionStatus.Error;
                throw;
            }
        }
        #endregion
    }
}
