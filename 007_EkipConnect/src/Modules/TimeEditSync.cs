/*
 * Extends a time editor with a clock button that switches a "sync to computer" mode on and off.
 * While the mode is on, the editor shows a localized label in place of the time, hides the
 * dropdown button, cancels every attempt to open the popup and tints the clock glyph with the
 * theme color. All switching goes through the SyncToComputer property, which refreshes the buttons
 * only when the value actually changes.
 */
using EkipConnect.Helpers;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Drawing;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class TimeEditSync : TimeEdit
    {
        EditorButton _btnDropDown;
        EditorButton _btnSync;
        bool _syncToComputer;
        IContainer components;
        string _syncToComputerText = SharedLocals.SyncToComputer;

        public TimeEditSync()
        {
            InitializeComponent();
            // Buttons[0] is read before the sync button is added, so it is the editor's own
            // dropdown button, which updateControl hides in sync mode.
            _btnDropDown = Properties.Buttons[0];
            _btnSync = new EditorButton
            {
                ImageOptions = { Image = ImageHelper.GetImageFromResources(@"Classic.Clock-16.png") },
                Kind = ButtonPredefines.Glyph
            };
            _btnSync.Click += (s, e) =>
            {
                // Any open popup is closed first, because QueryPopUp stops new popups from opening
                // once sync mode is on.
                if (IsPopupOpen)
                    ClosePopup();
                SyncToComputer = !SyncToComputer;
            };
            Properties.AllowFocused = false;
            Properties.Appearance.Font = Properties.AppearanceDropDown.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            Properties.Appearance.TextOptions.HAlignment = Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Properties.TimeEditStyle = TimeEditStyle.TouchUI;
            Properties.Mask.EditMask = "HH:mm:ss fff";
            Properties.Mask.UseMaskAsDisplayFormat = true;
            // Typing is disabled, so the time can change only through the touch popup.
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Properties.Buttons.Add(_btnSync);
            // The display text is replaced only while in sync mode. Otherwise the masked time
            // format is shown.
            CustomDisplayText += (s, e) =>
            {
                if (_syncToComputer)
                    e.DisplayText = _syncToComputerText;
            };
            QueryPopUp += (s, e) => { e.Cancel = _syncToComputer; };
        }

        public bool SyncToComputer
        {
            get => _syncToComputer;
            set
            {
                // Setting the same value again does nothing, so the button images are not
                // reloaded.
                if (_syncToComputer != value)
                {
                    _syncToComputer = value;
                    updateControl();
                }
            }
        }

        /// <summary>
        /// The setter triggers no refresh. A new label appears the next time CustomDisplayText is
        /// raised.
        /// </summary>
        public string SyncToComputerText { get => _syncToComputerText; set => _syncToComputerText = value; }

        void updateControl()
        {
            _btnDropDown.Visible = !_syncToComputer;
            // In sync mode the clock image is recolored with the current theme color. Otherwise
            // the plain resource image is restored.
            _btnSync.ImageOptions.Image = _syncToComputer
                ? ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources(@"Classic.Clock-16.png"), ThemeManager.Theme.Color)
                : ImageHelper.GetImageFromResources(@"Classic.Clock-16.png");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new Container();
        }
    }
}
