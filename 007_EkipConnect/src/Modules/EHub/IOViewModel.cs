/*
 * A view model that lets a user pick one analog or digital input of an EHub2 I/O module, edit it,
 * then save or discard the edits. The input-type index and the two selection indices each
 * recompute EditorVisible on every set, so the editor shows only when the chosen type has a
 * selected row. Saving writes the input's properties and, only if that succeeds, calls EffectIO on
 * the parent device before showing a success notification. Discarding rereads the properties and
 * clears the selection.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules.EHub
{
    public class IOViewModel : ModuleViewModelBase
    {
        /// <summary>
        /// Type indices 0 and 1 are the values InputTypeSelectedIndex takes; -1 marks a list with
        /// no selected row.
        /// </summary>
        private const int ANALOG_INDEX = 0;
        private const int DIGITAL_INDEX = 1;
        private const int UNSELECTED_INDEX = -1;

        #region Private members

        private readonly EHub2IOModule _iomodule;
        private readonly EkipEHub2 _ehub2;
        /// <summary>
        /// Both selections start at -1, so the editor stays hidden until a row is picked.
        /// </summary>
        private int _analogInputSelectedIndex = UNSELECTED_INDEX;
        private int _digitalInputSelectedIndex = UNSELECTED_INDEX;
        /// <summary>
        /// Defaults to 0, so the analog type is active at first.
        /// </summary>
        private int _inputTypeSelectedIndex;
        private bool _editorVisible;

        #endregion

        #region Constructor

        public IOViewModel(EHub2IOModule iomodule) : base(iomodule)
        {
            _iomodule = iomodule;
            // The parent device must be an EkipEHub2. Otherwise the as-cast gives null, and every
            // member that uses _ehub2 throws.
            _ehub2 = _iomodule.ParentDevice as EkipEHub2;
        }
        #endregion

        #region Properties

        public int InputTypeSelectedIndex
        {
            get => _inputTypeSelectedIndex;
            set
            {
                // The value is stored before setEditorVisible runs, because that method reads the
                // property back.
                SetProperty(ref _inputTypeSelectedIndex, value);
                setEditorVisible();
            }
        }

        public AnalogInputCollection AnalogInputCollection => _iomodule.AnalogInputs;

        public int AnalogInputSelectedIndex
        {
            get => _analogInputSelectedIndex;
            set
            {
                SetProperty(ref _analogInputSelectedIndex, value);
                setEditorVisible();
            }
        }

        public Models.Gateway.Signalling.DigitalInputCollection DigitalInputCollection => _iomodule.DigitalInputs;

        public int DigitalInputSelectedIndex
        {
            get => _digitalInputSelectedIndex;
            set
            {
                SetProperty(ref _digitalInputSelectedIndex, value);
                setEditorVisible();
            }
        }

        public bool EditorVisible
        {
            get => _editorVisible;
            set => SetProperty(ref _editorVisible, value);
        }

        public EkipEHubConfiguration Configuration => _ehub2.Configuration;
        #endregion
        private void setEditorVisible()
        {
            // Only the selection for the active type counts. With type 1 and digital index 2 the
            // editor shows. With type 1, analog index 0 and digital index -1 it hides.
            EditorVisible = (InputTypeSelectedIndex == ANALOG_INDEX &&
                             AnalogInputSelectedIndex != UNSELECTED_INDEX) ||
                            (InputTypeSelectedIndex == DIGITAL_INDEX &&
                             DigitalInputSelectedIndex != UNSELECTED_INDEX);
        }

        public string DeviceType => _ehub2.DeviceType;

        #region Analog input

        public void UnselectAnalogInput()
        {
            AnalogInputSelectedIndex = UNSELECTED_INDEX;
        }

        /// <summary>
        /// Rereading the properties drops unsaved edits. Clearing the selection then hides the
        /// editor through setEditorVisible.
        /// </summary>
        public void DiscardAnalogInput(AnalogInput analogInput)
        {
            analogInput.ReadProperties();
            UnselectAnalogInput();
        }

        public void SaveAnalogInput(AnalogInput analogInput)
        {
            // On failure the selection is kept, so the editor stays open with the user's edits.
            bool writeResult = analogInput.WriteProperties();
            if (writeResult)
            {
                // EffectIO runs only after a successful write.
                _ehub2.EffectIO();
                NotificationService.ShowNotification(new NotificationOptions
                {
                    NotificationType = NotificationType.Success,

                    Text = Resources.Localization.SharedLocals.DevSpecInSuccessSaved,

                });
            }
            else
            {
                NotificationService.ShowNotification(new NotificationOptions
                                                     {
                                                         NotificationType = NotificationType.Error,

                                                         Text = Resources.Localization.SharedLocals
                                                                          .DevSpecInWriteFailed,
                                                     });
            }
        }
        #endregion

        #region Digital input

        public void UnselectDigitalInput()
        {
            DigitalInputSelectedIndex = UNSELECTED_INDEX;
        }

        public void DiscardDigitalInput(Models.Gateway.Signalling.DigitalInput digitalInput)
        {
            digitalInput.ReadProperties();
            UnselectDigitalInput();
        }

        /// <summary>
        /// Mirrors SaveAnalogInput for a digital input, with the same notifications.
        /// </summary>
        public void SaveDigitalInput(Models.Gateway.Signalling.DigitalInput digitalInput)
        {
            bool writeResult = digitalInput.WriteProperties();
            if (writeResult)
            {
                _ehub2.EffectIO();
                NotificationService.ShowNotification(new NotificationOptions
                {
                    NotificationType = NotificationType.Success,

                    Text = Resources.Localization.SharedLocals.DevSpecInSuccessSaved,

                });
            }

            else
            {
                NotificationService.ShowNotification(new NotificationOptions
                {
                    NotificationType = NotificationType.Error,

                    Text = Resources.Localization.SharedLocals.DevSpecInWriteFailed,
                });
            }
        }
        #endregion

        /// <summary>
        /// Calls PollProperties on each analog and digital input of the parent device, not on the
        /// module's own collections.
        /// </summary>
        public override void ConfigurePoll()
        {
            foreach (AnalogInput analogInput in _ehub2.AnalogInputs)
            {
                analogInput.PollProperties();
            }

            foreach (Models.Gateway.Signalling.DigitalInput digitalInput in _ehub2.DigitalInputs)
            {
                digitalInput.PollProperties();
            }
        }
    }
}
