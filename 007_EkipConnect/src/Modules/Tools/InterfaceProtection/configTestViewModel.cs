/*
 * Moves voltage-restrained test settings between an edited interface protection model and a
 * candidate device, and exposes live measurements read from that device. Read runs the device's
 * ReadTest on a background task, then copies the device's test settings into the edited model.
 * Write first copies the edited settings onto the device, runs WriteTest, and then reads back so
 * the view shows what the device now holds. Each of the two entry points checks its own
 * precondition list and stops with a warning if a mandatory one fails. The busy flags it sets are
 * cleared in finally blocks. ConfigurePoll asks the candidate to poll the measurement properties.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class configTestViewModel : configBaseViewModel
    {
        /// <summary>
        /// Set for the duration of Write and tested by the write precondition, so a second Write is
        /// rejected while one is running. A Read is only checked against _reading, so this flag
        /// does not block it.
        /// </summary>
        private bool _writing = false;
        private bool _reading = false;

        /// <summary>
        /// Each list holds precondition objects whose conditions are lambdas over this instance's
        /// fields, built once by initPreconditions.
        /// </summary>
        private readonly PreconditionCollection _readPreconditions = new PreconditionCollection();
        private readonly PreconditionCollection _writePreconditions = new PreconditionCollection();

        public configTestViewModel() : base()
        {
            // Runs in the constructor so that Read and Write always find their precondition lists
            // filled.
            initPreconditions();
        }

        /// <summary>
        /// Name of output relay assigned to the voltage restraind test
        /// </summary>
        public string VoltageRestrainedTestOutputName
        {
            // These settings pass straight through to the edited model, not to the device. The
            // device changes only when Write copies them across.
            get => _interfaceProtection.VoltageRestrainedTestOutputName;
            set => _interfaceProtection.VoltageRestrainedTestOutputName = value;
        }

        /// <summary>
        /// Voltage restrained test output type
        /// </summary>
        public VoltageRestrainedTestType VoltageRestrainedTestType
        {
            get => _interfaceProtection.VoltageRestrainedTestType;
            set => _interfaceProtection.VoltageRestrainedTestType = value;
        }

        /// <summary>
        /// When Ekip CM, CI or CT, always return false
        /// Allowing the use of the backup output function when function connected a a Ekip UP which can be configured with up to four outputs
        /// </summary>
        public bool AllowUseBackupOutputForTestFeedback
        {
            get
            {
                // This is true only when a candidate is selected and its parent device is an
                // EkipUp. Having no candidate, or any other parent device, gives false.
                if (_candidateInterfaceProtection != null && _candidateInterfaceProtection.ParentDevice is EkipUp up)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// False means only the primary output must e activated
        /// True means both primary and backup outputs must be activated
        /// </summary>
        public bool UseBackupOutputForTestFeedback
        {
            get => _interfaceProtection.UseBackupOutputForTestFeedback;
            set => _interfaceProtection.UseBackupOutputForTestFeedback = value;
        }

        /// <summary>
        /// Residual overvoltage 59V0
        /// </summary>
        public double ResidualOvervoltage59V0
        {
            get
            {
                // Each measurement getter returns 0.0 when no candidate is selected, so bound
                // views show zero instead of failing on null.
                if (_candidateInterfaceProtection == null)
                {
                    return 0.0;
                }
                return _candidateInterfaceProtection.ResidualOvervoltage59V0;
            }
        }

        /// <summary>
        /// Negative sequence overvoltage 59Vi
        /// </summary>
        public double NegativeSequenceOvervoltage59Vi
        {
            get
            {
                if( _candidateInterfaceProtection == null)
                {
                    return 0.0;
                }
                return _candidateInterfaceProtection.NegativeSequenceOvervoltage59Vi;
            }
        }

        /// <summary>
        /// Positive sequence overvoltage 27Vd
        /// </summary>
        public double PositiveSequenceOvervoltage27Vd
        {
            get
            {
                if( _candidateInterfaceProtection == null)
                {
                    return 0.0;
                }
                return _candidateInterfaceProtection.PositiveSequenceOvervoltage27Vd;
            }
        }

        /// <summary>
        /// Voltage U12
        /// </summary>
        public double VoltageU12
        {
            get
            {
                if( _candidateInterfaceProtection == null)
                {
                    return 0.0;
                }
                return _candidateInterfaceProtection.VoltageU12;
            }
        }

        /// <summary>
        /// Voltage U23
        /// </summary>
        public double VoltageU23
        {
            get
            {
                if( _candidateInterfaceProtection == null)
                {
                    return 0.0;
                }
                return _candidateInterfaceProtection.VoltageU23;
            }
        }

        /// <summary>
        /// Voltage U31
        /// </summary>
        public double VoltageU31
        {
            get
            {
                if( _candidateInterfaceProtection == null)
                {
                    return 0.0;
                }
                return _candidateInterfaceProtection.VoltageU31;
            }
        }

        /// <summary>
        /// Frequency
        /// </summary>
        public double Frequency
        {
            get
            {
                if( _candidateInterfaceProtection == null)
                {
                    return 0.0;
                }
                return _candidateInterfaceProtection.Frequency;
            }
        }

        private void initPreconditions()
        {
            // The list is cleared first so that calling this again replaces the entries instead of
            // duplicating them.
            _readPreconditions.Clear();
            // Read reports the message of the first mandatory entry that fails, so list order sets
            // priority. With no candidate selected, the undefined-device message wins even if a
            // read is also running.
            _readPreconditions.AddRange(
                new Precondition(true)
                    .VerifiedIf(() => _candidateInterfaceProtection != null)
                    .IfNotVerifiedDisplay("Candidate device undefined.\r\n" +
                        "Please, select candidate device before read settings."),
                new Precondition(true)
                    .VerifiedIf(() => _reading == false)
                    .IfNotVerifiedDisplay("Already reading settings.")
                );

            _writePreconditions.Clear();
            _writePreconditions.AddRange(
                new Precondition(true)
                    .VerifiedIf(() => _candidateInterfaceProtection != null)
                    .IfNotVerifiedDisplay("Candidate device undefined.\r\n" +
                        "Please, select candidate device before write settings."),
                new Precondition(true)
                    .VerifiedIf(() => _writing == false)
                    .IfNotVerifiedDisplay("Already writing settings.")
                );
        }

        private async Task read()
        {
            // ReadTest runs off the calling thread. ConfigureAwait(true) resumes on the captured
            // context, so the copies below run there.
            await Task.Run(() => _candidateInterfaceProtection.ReadTest()).ConfigureAwait(true);

            // Values are copied only after ReadTest completes. If it throws, the edited model is
            // left unchanged.
            _interfaceProtection.VoltageRestrainedTestOutputName = _candidateInterfaceProtection.VoltageRestrainedTestOutputName;
            _interfaceProtection.VoltageRestrainedTestType = _candidateInterfaceProtection.VoltageRestrainedTestType;
            _interfaceProtection.UseBackupOutputForTestFeedback = _candidateInterfaceProtection.UseBackupOutputForTestFeedback;
        }

        private async Task write()
        {
            // The edited values are assigned to the candidate before WriteTest runs. WriteTest
            // therefore sends these four settings, including the backup function output name.
            _candidateInterfaceProtection.VoltageRestrainedTestOutputName = _interfaceProtection.VoltageRestrainedTestOutputName;
            _candidateInterfaceProtection.VoltageRestrainedTestType = _interfaceProtection.VoltageRestrainedTestType;
            _candidateInterfaceProtection.UseBackupOutputForTestFeedback = _interfaceProtection.UseBackupOutputForTestFeedback;
            _candidateInterfaceProtection.BackupFunctionOutputName = _interfaceProtection.BackupFunctionOutputName;

            // WriteTest runs off the calling thread. Any exception it throws reaches Write through
            // this await.
            await Task.Run(() => _candidateInterfaceProtection.WriteTest()).ConfigureAwait(true);
        }

        /// <summary>
        /// Reads test settings from the candidate device
        /// </summary>
        public async Task Read()
        {
            // Nothing runs and _reading is not touched when a mandatory precondition fails. For
            // example, if no candidate is selected, the warning asks the user to select one and
            // the method returns.
            if (_readPreconditions.Where(x => x.IsMandatory == true).Any(x => x.Verified == false))
            {
                NotificationService.ShowNotification(
                    text: _readPreconditions.Where(x => x.IsMandatory == true).First(x => x.Verified == false).Message,
                    notificationType: NotificationType.Warning);
                return;
            }

            try
            {
                // The flag is set inside try so the finally block always clears it, even when read
                // throws.
                _reading = true;
                await read().ConfigureAwait(true);
                NotificationService.ShowNotification(
                    text: "Refresh succesfully completed.",
                    notificationType: NotificationType.Success);
            }
            catch (Exception exc)
            {
                // Failures from ReadTest or the copies become an error notification. They are not
                // rethrown, so the returned task completes normally.
                NotificationService.ShowNotification(
                    text: $"Refresh failed.\r\n{exc.Message}",
                    notificationType: NotificationType.Error);
            }
            finally
            {
                _reading = false;
            }
        }

        /// <summary>
        /// Writes test settings to the candidate device and reads them back
        /// </summary>
        public async Task Write()
        {
            // Uses the same gate as Read, but against the write preconditions, so a missing
            // candidate or a running write stops it with a warning.
            if (_writePreconditions.Where(x => x.IsMandatory == true).Any(x => x.Verified == false))
            {
                NotificationService.ShowNotification(
                    text: _writePreconditions.Where(x => x.IsMandatory == true).First(x => x.Verified == false).Message,
                    notificationType: NotificationType.Warning);
                return;
            }

            try
            {
                _writing = true;
                await write().ConfigureAwait(true);
                // The read-back only happens if write succeeded. If write throws, the read is
                // skipped and "Transfer failed" is shown with the exception message.
                await read().ConfigureAwait(true);
                NotificationService.ShowNotification(
                    text: "Transfer succesfully completed.",
                    notificationType: NotificationType.Success);
            }
            catch (Exception exc)
            {
                NotificationService.ShowNotification(
                    text: $"Transfer failed.\r\n{exc.Message}",
                    notificationType: NotificationType.Error);
            }
            finally
            {
                // The flag is cleared in finally, so a failed transfer does not leave later writes
                // blocked.
                _writing = false;
            }
        }

        public override void ConfigurePoll()
        {
            // Base polling is configured first, then the measurement properties are added to it.
            base.ConfigurePoll();

            // Without a candidate, only the base polling is set up.
            if (_candidateInterfaceProtection != null)
            {
                // Each nameof gives this view model's property name, such as "VoltageU12". That
                // name matches the candidate property the getter reads, so renaming a property
                // here changes the string the candidate receives.
                _candidateInterfaceProtection.PollProperty(propertyName: nameof(ResidualOvervoltage59V0));
                _candidateInterfaceProtection.PollProperty(propertyName: nameof(NegativeSequenceOvervoltage59Vi));
                _candidateInterfaceProtection.PollProperty(propertyName: nameof(PositiveSequenceOvervoltage27Vd));
                _candidateInterfaceProtection.PollProperty(propertyName: nameof(VoltageU12));
                _candidateInterfaceProtection.PollProperty(propertyName: nameof(VoltageU23));
                _candidateInterfaceProtection.PollProperty(propertyName: nameof(VoltageU31));
                _candidateInterfaceProtection.PollProperty(propertyName: nameof(Frequency));
            }
        }
    }
}
