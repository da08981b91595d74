/*
 * Every choice ends in the private SelectedLoadShedding setter, which raises
 * SelectedLoadSheddingChanged on each assignment, even of the same object. New configurations come
 * from a fresh EkipTouch whose adaptive flag is set to match the chosen kind. A breaker read runs
 * inside a progress flyout; the read section is then passed to LoadSheddingBase.Copy along with a
 * fresh EkipTouch's section, and that fresh section becomes the selection. Files go through
 * LoadSheddingSerializer, and failures are reported as notifications.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.Tools.LoadShedding
{
	/// <summary>
	/// Start page where the user chooses a configuration: a new basic, adaptive or predictive one,
	/// one from a file, or one read from the connected breaker; or the supervision of the breaker.
	/// </summary>
	public class SelectionViewModel : ChildViewModel
	{
		public event EventHandler SelectedLoadSheddingChanged;

		private readonly ProgressViewModel _progressViewModel = new ProgressViewModel();
		private LoadSheddingBase _selectedLoadShedding;
		public LoadSheddingBase SelectedLoadShedding
		{
			get { return _selectedLoadShedding; }
			private set
			{
				_selectedLoadShedding = value;
				SelectedLoadSheddingChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		
		public string Description
		{
			get
			{
				// Returns null unless a valid candidate is set.
				if(Candidate == null || !CandidateValid) return null;
				return string.Format(LoadSheddingLocals.Info, CandidateDevice.FamilyName);
			}
		}

        public bool CandidateTileVisible
        {
			get
			{
                // True only when every precondition that MustBeVerified for this page's type is
                // verified, and an empty set of such preconditions counts as verified; false when
                // there is no candidate.
                if(Candidate != null)
                    return Candidate.LoadSheddingManager.Preconditions.Where(x => x.MustBeVerified(LoadSheddingType)).All(x => x.Verified);
				return false;
            }
        }

        public string CandidateTileText
		{
			get
			{
				// Shows Adaptive when the candidate reports adaptive as active, and Basic
				// otherwise, including when there is no candidate.
				return string.Format(LoadSheddingLocals.LSRunningOnDevice, Candidate != null && Candidate.LoadSheddingManager.IsAdaptiveActive ? SharedLocals.Adaptive : SharedLocals.Basic);
			}
		}
			
		
		protected override LoadSheddingType LoadSheddingType
		{
			get { return LoadSheddingType.None; }
		}

		private async Task readBasicLoadShedding()
		{
			// A Progress<T> posts to the context it was created on, so the ProgressViewModel is
			// updated there while Read runs on a pool thread.
			var progress = new Progress<ProgressInfo>(x =>
			{
				_progressViewModel.Progress = x.Progress;
				_progressViewModel.Caption = x.Caption;
				_progressViewModel.Description = x.Description;
			});
			await Task.Run(() => Candidate.LoadSheddingManager.Basic.Read(progress)).ConfigureAwait(true);
		}
		
		private async Task readAdaptiveLoadShedding()
		{
			var progress = new Progress<ProgressInfo>(x =>
			{
				_progressViewModel.Progress = x.Progress;
				_progressViewModel.Caption = x.Caption;
				_progressViewModel.Description = x.Description;
			});
			await Task.Run(() => Candidate.LoadSheddingManager.Adaptive.Read(progress)).ConfigureAwait(true);
		}

		public void NewBasic()
		{
			var ekipTouch = new EkipTouch();
			// The flag is set before the Basic section is taken, matching the basic branch of
			// ReadBreaker.
			ekipTouch.ReservedConfiguration.AdaptiveLoadSheddingActive = false;
			SelectedLoadShedding = ekipTouch.LoadSheddingManager.Basic;
		}

		public void NewAdaptive()
		{
			var ekipTouch = new EkipTouch();
			ekipTouch.ReservedConfiguration.AdaptiveLoadSheddingActive = true;
			SelectedLoadShedding = ekipTouch.LoadSheddingManager.Adaptive;
		}

		public void NewPredictive()
		{
			// Unlike the other two, this leaves the adaptive flag at whatever value the new
			// EkipTouch starts with.
			SelectedLoadShedding = new EkipTouch().LoadSheddingManager.Predictive;
		}

		public void OpenFile()
		{
			using(var ofd = new System.Windows.Forms.OpenFileDialog() {Filter = "Load Shedding Files (.lds)|*.lds|All Files (*.*)|*.*"})
				if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					OpenFile(ofd.FileName);
				}
		}

		public void OpenFile(string fileName)
		{
			LoadSheddingBase loadShedding;
			// On failure, the serializer's error description is shown with a duration argument of
			// 5000, and the selection stays unchanged.
			if (LoadSheddingSerializer.TryDeserialize(fileName, out loadShedding))
			{
				SelectedLoadShedding = loadShedding;
				return;
			}
			NotificationService.ShowNotification(LoadSheddingSerializer.ErrorDescription, NotificationType.Error, 5000);
		}

		public void ReadBreaker()
		{
			_progressViewModel.Reset();
			// Candidate must be set here because it is used without a null check. The branch
			// follows the breaker's active mode, and the copy goes into a new EkipTouch whose flag
			// matches that mode.
			if (Candidate.LoadSheddingManager.IsAdaptiveActive)
			{
				DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel, SharedLocals.LoadingConfig, null, readAdaptiveLoadShedding, true);
				var ekipTouch = new EkipTouch();
				ekipTouch.ReservedConfiguration.AdaptiveLoadSheddingActive = true;
				LoadSheddingBase.Copy(Candidate.LoadSheddingManager.Adaptive, ekipTouch.LoadSheddingManager.Adaptive);
				SelectedLoadShedding = ekipTouch.LoadSheddingManager.Adaptive;
			}
			else
			{
				DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel, SharedLocals.LoadingConfig, null, readBasicLoadShedding, true);
				var ekipTouch = new EkipTouch();
				ekipTouch.ReservedConfiguration.AdaptiveLoadSheddingActive = false;
				LoadSheddingBase.Copy(Candidate.LoadSheddingManager.Basic, ekipTouch.LoadSheddingManager.Basic);
				SelectedLoadShedding = ekipTouch.LoadSheddingManager.Basic;
			}
		}

		public void ShowWhitePaper()
		{
			try
			{
				// The embedded document is copied to a temporary file and handed to Process.Start;
				// any exception becomes a warning notification instead of propagating.
				Process.Start(DocHelper.MakeTempCopy("Tools.LoadShedding.LoadSheddingWhitePaper.pdf"));
			}
			catch (Exception e)
			{
				NotificationService.ShowNotification(e.Message, NotificationType.Warning);
			}
		}
    }
}
