/*
 * One firmware-update step that checks whether calibration is enabled on the device and turns it
 * off if it is. Execute reports through the Text, Progress and Status properties inherited from
 * UpdateAction. Every branch that completes ends with Progress 100 and Status Done, even when
 * disabling fails. Only an exception sets Error.
 */
using EkipConnect.Resources.Localization;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Models.Firmware
{
    public class CheckCalibrationAction: UpdateAction
    {
        private readonly GardetixUpdater _firmwareUpdater;

        public CheckCalibrationAction(GardetixUpdater firmwareUpdater)
            : base(FirmwareUpdateLocals.CheckForCal)
        {
            _firmwareUpdater = firmwareUpdater;
        }

        public async override Task Execute(CancellationToken token)
        {
            try
            {
                Text = FirmwareUpdateLocals.CheckingForCal;
                Progress = 0;
                Status = UpdateActionStatus.Doing;

                bool done;
                // If either binding is missing, the step finishes as Done with a "not available"
                // text rather than failing.
                if (!_firmwareUpdater.IsPropertyBound(nameof(_firmwareUpdater.CalibrationEnabled)) || !_firmwareUpdater.IsMethodBound(nameof(_firmwareUpdater.DisableCalibration)))
                {
                    Text = FirmwareUpdateLocals.CheckForCalNotAvailable;
                    Progress = 100;
                    Status = UpdateActionStatus.Done;
                }
                else
                {
                    // The property is read from the device before it is tested, so the check below
                    // uses the value just read.
                    _firmwareUpdater.ReadProperty(nameof(_firmwareUpdater.CalibrationEnabled));
                    if (!_firmwareUpdater.CalibrationEnabled)
                    {
                        Text = FirmwareUpdateLocals.CalAlreadyDisabled;
                        Progress = 100;
                        Status = UpdateActionStatus.Done;
                    }
                    else
                    {
                        done = _firmwareUpdater.DisableCalibration();
                        // A false result is not treated as an error: Status is still Done, and
                        // only the text reports the failure.
                        Text = done ? FirmwareUpdateLocals.CalDisabled : FirmwareUpdateLocals.CalDisabledFail;
                        Progress = 100;
                        Status = UpdateActionStatus.Done;
                    }
                }
            }
            catch
            {
                // The failure is recorded on the action, then the same exception is rethrown to
                // the caller with its stack trace.
                Status = UpdateActionStatus.Error;
                throw;
            }
            return;
        }
    }
}
