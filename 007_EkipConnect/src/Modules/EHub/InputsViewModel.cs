/*
 * Drives the E-Hub inputs page. The user picks an input type (analog or digital) and an input of
 * that type, and the editor is shown only when the selected type has an input selected. Save
 * writes the input's properties to the device, calls EffectIO on success, and shows a success or
 * error notification. Discard reads the properties back from the device to drop local edits, then
 * clears the selection. ConfigurePoll registers every analog and digital input for polling.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;
using EkipConnect.Models.Gateway.Signalling;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.EHub
{
	public class InputsViewModel : DeviceViewModel, IPollable
	{
		private const int ANALOG_INDEX = 0;
		private const int DIGITAL_INDEX = 1;
		/// <summary>
		/// Marks "no input selected" for either list. Both selections start with this value, so the
		/// editor starts hidden.
		/// </summary>
		private const int UNSELECTED_INDEX = -1;

		private readonly EkipEHub _eHub;

		private int _inputTypeSelectedIndex;
		private int _analogInputSelectedIndex = UNSELECTED_INDEX;
		private int _digitalInputSelectedIndex = UNSELECTED_INDEX;

		private bool _editorVisible;

		public InputsViewModel(EkipEHub eHub) : base(eHub)
		{
			_eHub = eHub;
		}
		public int InputTypeSelectedIndex
		{
			get { return _inputTypeSelectedIndex; }
			set
			{
				SetProperty(ref _inputTypeSelectedIndex, value, nameof(InputTypeSelectedIndex));
				// Each of the three selection setters recomputes EditorVisible, so visibility
				// always matches the latest selection.
				setEditorVisible();
			}
		}

		#region AnalogInput
		public AnalogInputCollection AnalogInputCollection => _eHub.AnalogInputs;
		public int AnalogInputSelectedIndex
		{
			get { return _analogInputSelectedIndex; }
			set
			{
				SetProperty(ref _analogInputSelectedIndex, value, nameof(AnalogInputSelectedIndex));
				setEditorVisible();
			}
		}
		#endregion

		#region DigitalInputs
		public DigitalInputCollection DigitalInputCollection => _eHub.DigitalInputs;
		public int DigitalInputSelectedIndex
		{
			get { return _digitalInputSelectedIndex; }
			set
			{
				SetProperty(ref _digitalInputSelectedIndex, value, nameof(DigitalInputSelectedIndex));
				setEditorVisible();
			}
		}
		#endregion

		public bool EditorVisible
		{
			get { return _editorVisible; }
			set
			{
				SetProperty(ref _editorVisible, value, nameof(EditorVisible));
			}
		}

		public EkipEHubConfiguration Configuration => _eHub.Configuration;

		private void setEditorVisible()
		{
			// For example, type 0 with analog index 2 shows the editor. Switching the type to 1
			// while the digital index is still -1 hides it, and the analog selection is kept.
			EditorVisible = (InputTypeSelectedIndex == ANALOG_INDEX && AnalogInputSelectedIndex != UNSELECTED_INDEX) ||
							(InputTypeSelectedIndex == DIGITAL_INDEX && DigitalInputSelectedIndex != UNSELECTED_INDEX);
		}

		/// <summary>
		/// Gets the device type
		/// </summary>
		public string DeviceType => _eHub.DeviceType;

		public void UnselectAnalogInput() => AnalogInputSelectedIndex = UNSELECTED_INDEX;

		public void DiscardAnalogInput(AnalogInput analogInput)
		{
			// Reading the values back from the device replaces any unsaved edits. Unselecting then
			// hides the editor.
			analogInput.ReadProperties(null);
			UnselectAnalogInput();
		}

		public void SaveAnalogInput(AnalogInput analogInput)
		{
			// EffectIO runs only when WriteProperties reports success. A failed write changes
			// nothing on the hub beyond the write attempt and only shows the error notification.
			if (analogInput.WriteProperties(null))
			{
				_eHub.EffectIO();
				NotificationService.ShowNotification(new NotificationOptions() 
				{
					NotificationType = NotificationType.Success,
					Text = EHubLocals.SaveInputSuccess,
				});
			}
			else
			{
				NotificationService.ShowNotification(new NotificationOptions()
				{
					NotificationType = NotificationType.Error,
					Text = EHubLocals.SaveInputError,
				});
			}
		}

		public void UnselectDigitalInput() => DigitalInputSelectedIndex = UNSELECTED_INDEX;

		public void DiscardDigitalInput(DigitalInput digitalInput)
		{
			digitalInput.ReadProperties(null);
			UnselectDigitalInput();
		}

		public void SaveDigitalInput(DigitalInput digitalInput)
		{
			// This follows the same success and failure path as SaveAnalogInput, but for a digital
			// input.
			if (digitalInput.WriteProperties(null))
			{
				_eHub.EffectIO();
				NotificationService.ShowNotification(new NotificationOptions()
				{
					NotificationType = NotificationType.Success,
					Text = EHubLocals.SaveInputSuccess,
				});
			}
			else
			{
				NotificationService.ShowNotification(new NotificationOptions() 
				{ 
					NotificationType = NotificationType.Error,
					Text = EHubLocals.SaveInputError,
				});
			}
		}

		/// <summary>
		/// This function is used to configure the device to polling all data
		/// </summary>
		public void ConfigurePoll()
		{
			// Every input in both collections is registered, not just the selected one, so both
			// lists stay current whichever input type is shown.
			foreach (var item in _eHub.AnalogInputs)
			{
				item.PollProperties(null);
			}
			foreach (var item in _eHub.DigitalInputs)
			{
				item.PollProperties(null);
			}
		}
	}
}
