/*
 * Edits the voltage-restrained settings, keeping the edited values in _interfaceProtection and
 * exchanging them with _candidateInterfaceProtection on Read and Write. Read runs
 * ReadVoltageRestrained on a worker thread, then copies six values from the candidate into the
 * edited model. Write copies those six values the other way, runs WriteVoltageRestrained, then
 * reads back. Both public methods first check preconditions that refuse the call when no candidate
 * is set or the same operation is already running. The _reading and _writing flags are set inside
 * try and cleared in finally, and every outcome is reported through NotificationService.
 */
using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Validation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class configVoltageRestrainedViewModel : configBaseViewModel, IValidable
    {
        #region private properties

        /// <summary>
        /// True from the start of Write's try block until its finally; only the write preconditions
        /// check it, so it blocks a second Write but not a Read.
        /// </summary>
        private bool	          _writing;
        private bool	          _reading;

        /// <summary>
        /// The preconditions hold lambdas, so fields are read when Verified is checked in Read or
        /// Write, not when the lists are built.
        /// </summary>
        private readonly PreconditionCollection	_readPreconditions = new PreconditionCollection();
        private readonly PreconditionCollection	_writePreconditions = new PreconditionCollection();

        #endregion


        #region lifecycle

        public configVoltageRestrainedViewModel()
        {
            // Built in the constructor so the lambdas capture this instance's fields before any
            // Read or Write can run.
            initPreconditions();
        }
        #endregion


        #region public ekip connect properties

        [Display(Caption = "res:Threshold59V0", Description = "res:Threshold59V0Description")]
        public double Threshold59V0
        {
            get => _interfaceProtection.Threshold59V0;
            set => _interfaceProtection.Threshold59V0 = value;
        }


        public double ResetTime59V0
        {
            get => _interfaceProtection.ResetTime59V0;
            set => _interfaceProtection.ResetTime59V0 = value;
        }

        public double Time59V0
        {
            get => _interfaceProtection.Time59V0;
            set => _interfaceProtection.Time59V0 = value;
        }

        [Display(Caption = "res:Threshold59Vi",Description = "res:Threshold59ViDescription")]
        public double Threshold59Vi
        {
            get => _interfaceProtection.Threshold59Vi;
            set => _interfaceProtection.Threshold59Vi = value;
        }

        [Display(Caption = "res:Threshold27Vd", Description = "res:Threshold27VdDescription")]
        public double Threshold27Vd
        {
            get => _interfaceProtection.Threshold27Vd;
            set => _interfaceProtection.Threshold27Vd = value;
        }

        public double ResetTime81V
        {
            get => _interfaceProtection.ResetTime81V;
            set => _interfaceProtection.ResetTime81V= value;
        }

        #endregion
   
        #region private methods

        /// <summary>
        /// Each list is cleared before AddRange, so calling this again replaces the preconditions
        /// instead of appending duplicates.
        /// </summary>
        private void initPreconditions()
        {
	        // Read preconditions
	        _readPreconditions.Clear();
	        _readPreconditions.AddRange(new[]
	        {
		        new Precondition(true)
			        .VerifiedIf(() => _candidateInterfaceProtection != null)
			        .IfNotVerifiedDisplay(@"Candidate device undefined." + Environment.NewLine + 
			                              @"Please, select candidate device before read settings."),
		        new Precondition(true)
			        .VerifiedIf(() => !_reading)
			        .IfNotVerifiedDisplay(@"Already reading settings")
	        });

	        // Write preconditions
	        _writePreconditions.Clear();
	        _writePreconditions.AddRange(new[]
	        {
		        new Precondition(true)
			        .VerifiedIf(() => _candidateInterfaceProtection != null)
			        .IfNotVerifiedDisplay(@"Candidate device undefined." + Environment.NewLine + 
			                              @"Please, select candidate device before write settings."),
		        new Precondition(true)
			        .VerifiedIf(() => !_writing)
			        .IfNotVerifiedDisplay(@"Already writing settings")
	        });
        }

        /// <summary>
        /// The device read runs on the thread pool; ConfigureAwait(true) resumes on the captured
        /// context, so the six copies into _interfaceProtection, which the bound properties read,
        /// happen there.
        /// </summary>
        private async Task read()
        {
            await Task.Run(() => _candidateInterfaceProtection.ReadVoltageRestrained()).ConfigureAwait(true);
	        
            _interfaceProtection.Threshold59V0 = _candidateInterfaceProtection.Threshold59V0;
            _interfaceProtection.ResetTime59V0 = _candidateInterfaceProtection.ResetTime59V0;
            _interfaceProtection.Time59V0 = _candidateInterfaceProtection.Time59V0;
            _interfaceProtection.Threshold59Vi = _candidateInterfaceProtection.Threshold59Vi;
            _interfaceProtection.Threshold27Vd = _candidateInterfaceProtection.Threshold27Vd;
            _interfaceProtection.ResetTime81V = _candidateInterfaceProtection.ResetTime81V;
        }

        /// <summary>
        /// The candidate is filled first so WriteVoltageRestrained runs with the edited values
        /// already on it.
        /// </summary>
        private async Task write()
        {
            _candidateInterfaceProtection.Threshold59V0 = _interfaceProtection.Threshold59V0;
            _candidateInterfaceProtection.ResetTime59V0 = _interfaceProtection.ResetTime59V0;
            _candidateInterfaceProtection.Time59V0 = _interfaceProtection.Time59V0;
            _candidateInterfaceProtection.Threshold59Vi = _interfaceProtection.Threshold59Vi;
            _candidateInterfaceProtection.Threshold27Vd = _interfaceProtection.Threshold27Vd;
            _candidateInterfaceProtection.ResetTime81V = _interfaceProtection.ResetTime81V;

            await Task.Run(() => _candidateInterfaceProtection.WriteVoltageRestrained()).ConfigureAwait(true);
        }

        #endregion

        #region IValidable

        public bool ValidateProperty(string propertyName) => ValidationHelper.ValidateProperty(_interfaceProtection, propertyName);

        public ErrorInfo PropertyError(string propertyName) => new ErrorInfo()
        {
            Name = ValidationHelper.PropertyDisplayName(_interfaceProtection, propertyName),
            Description = ValidationHelper.PropertyError(_interfaceProtection, propertyName)
        };
        #endregion

        #region public methods

        public async Task Read()
        {
	        // Only preconditions with IsMandatory set count; if several fail, the first in list
	        // order supplies the warning, so a missing candidate is reported before "Already
	        // reading settings".
	        if (_readPreconditions.Where(x => x.IsMandatory).Any(x => !x.Verified))
	        {
		        NotificationService.ShowNotification(
			        _readPreconditions.Where(x => x.IsMandatory).First(x => !x.Verified).Message,
			        NotificationType.Warning);

		        return;
	        }

            try
            {
                // Set inside try so the finally block clears it even when read throws.
                _reading = true;
                await read().ConfigureAwait(true);
                NotificationService.ShowNotification("Refresh succesfully completed.",NotificationType.Success);
            }
            catch (Exception exception)
            {
                // The exception text goes into the error notification and is not rethrown, so an
                // awaiting caller sees Read complete normally.
                NotificationService.ShowNotification(
                    $"Refresh failed.{Environment.NewLine}{exception.Message}",
                    NotificationType.Error);
            }
	        finally
	        {
		        _reading = false;
	        }
        }

        public async Task Write()
        {
	        if (_writePreconditions.Where(x => x.IsMandatory).Any(x => !x.Verified))
	        {
		        NotificationService.ShowNotification(
			        _writePreconditions.Where(x => x.IsMandatory).First(x => !x.Verified).Message,
			        NotificationType.Warning);

		        return;
	        }

			try
            {
                _writing = true;
                await write().ConfigureAwait(true);
                // Reading back after the write refreshes the editor from the candidate; a failure
                // in either step ends in the "Transfer failed" notification, and a failed write
                // skips the read.
                await read().ConfigureAwait(true);
                NotificationService.ShowNotification("Transfer succesfully completed.",NotificationType.Success);
            }
			catch (Exception exception)
			{
                NotificationService.ShowNotification(
                    $"Transfer failed.{Environment.NewLine}{exception.Message}",
                    NotificationType.Error);
            }
	        finally
	        {
		        _writing = false;
	        }
		}

        #endregion
    }
}
