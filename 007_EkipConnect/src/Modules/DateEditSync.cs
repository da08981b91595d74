/*
 * Extends the DevExpress date editor with a second button that turns a sync-to-computer mode on
 * and off. While the mode is on, the shown text is replaced by SyncToComputerText, the dropdown
 * button is hidden, and every attempt to open the calendar is cancelled. The sync button's glyph
 * switches between the On and Off images. Each real change of mode raises SyncToComputerChanged
 * and then refreshes the display through updateControl.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Resources.Localization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Виджет выбора даты с кнопкой синхронизации с датой на компьютере
    /// </summary>
    [ToolboxItem(true)]
    public class DateEditSync : DateEdit
    {
        #region Свойства

        /// <summary>
        /// Автоматическая ширина выпадающего календаря
        /// </summary>
        public bool PopupAutoWidth { get; set; } = true;

        /// <summary>
        /// Внутренний объект кнопки выпадающего списка
        /// </summary>
        private EditorButton _btnDropDown;

        /// <summary>
        /// Внутренний объект кнопки синхронизации
        /// </summary>
        private EditorButton _btnSync;

        /// <summary>
        /// Синхронизировать с компьютером
        /// </summary>
        private bool _syncToComputer;
        public bool SyncToComputer
        {
            get { return _syncToComputer; }
            set
            {
                // Only a real change acts, and the event fires before updateControl, so handlers
                // run while Text and the buttons still show the old mode.
                if (_syncToComputer != value)
                {
                    _syncToComputer = value;
                    riseSyncToComputerChanged();
                    updateControl();
                }
            }
        }
        
        /// <summary>
        /// Текст отображаемый в просесии синхронизации с компьютером
        /// </summary>
        private string _syncToComputerText = SharedLocals.SyncToComputer;
        public string SyncToComputerText
        {
            get { return _syncToComputerText; }
            set
            {
                // Unlike SyncToComputer, this setter refreshes the control on every assignment,
                // even when the value is the same.
                _syncToComputerText = value;
                updateControl();
            }
        }

        /// <summary>
        /// Изображение отображаемое при включенной синхронизации
        /// </summary>
        private Image _syncToComputerImageOn;
        public Image SyncToComputerImageOn
        {
            get { return _syncToComputerImageOn; }
            set
            {
                // The image is reassigned on every refresh, so a new image shows at once only if
                // its mode is the active one.
                _syncToComputerImageOn = value;
                updateControl();
            }
        }

        /// <summary>
        /// Изображение отображаемое при выключенной синхронизации
        /// </summary>
        private Image _syncToComputerImageOff;
        public Image SyncToComputerImageOff
        {
            get { return _syncToComputerImageOff; }
            set
            {
                _syncToComputerImageOff = value;
                updateControl();
            }
        }

        #endregion

        #region Реализация

        /// <summary>
        /// Конструктор
        /// </summary>
        public DateEditSync()
        {
            InitializeComponent();

            // These fields only seed the button collection; later code reaches the buttons by
            // index through buttonDropDown and buttonSync.
            _btnDropDown = new EditorButton() { Kind = ButtonPredefines.DropDown };
            _btnSync = new EditorButton() { Kind = ButtonPredefines.Glyph };
            _btnSync.ToolTip = SharedLocals.SyncDatetimeToComputer;

            this.Properties.AllowFocused = false;

            this.Properties.Appearance.Font = this.Properties.AppearanceDropDown.Font =
                new Font("Helvetica Neue eText Pro Light", 12f, FontStyle.Regular, GraphicsUnit.Pixel);

            this.Properties.Appearance.TextOptions.HAlignment =
            this.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // The inherited buttons are cleared so the dropdown button lands at index 0 and the
            // sync button at index 1, the positions buttonDropDown and buttonSync read; changing
            // this order breaks both.
            base.Properties.Buttons.Clear();
            // кнопка выбора из списка
            this.Properties.Buttons.Add(_btnDropDown);
            // кнопка сихронизации
            this.Properties.Buttons.Add(_btnSync);

            this.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.Properties.CalendarView = CalendarView.TouchUI;
            this.Properties.Mask.EditMask = "dd MMMM yyyy HH:mm:ss";
            // The edit mask also serves as the display format, and HideTextEditor below leaves the
            // calendar popup as the only way to pick a value.
            this.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            base.CustomDisplayText += (s, e) =>
            {
                // In sync mode the formatted date is replaced by the sync text each time the
                // display text is requested.
                if (_syncToComputer)
                {
                    e.DisplayText = _syncToComputerText;
                }
            };
            
            this.QueryPopUp += (s, e) =>
            {
                // Any opening of the calendar is cancelled while sync mode is on, not just clicks
                // on the hidden dropdown button.
                e.Cancel = _syncToComputer;
            };
            
            this.Popup += (s, e) =>
            {
                if (PopupAutoWidth)
                {
                    var screen = Screen.FromControl(this.ParentForm);
                    if (screen != null)
                    {
                        // The calendar popup is looked up among the open forms by the name
                        // CalendarForm; if it is not found, nothing is resized.
                        var calendar = Application.OpenForms["CalendarForm"];
                        if (calendar != null)
                        {
                            calendar.Width = Width;
                            // The popup now has the editor's width, so calendar.Width - Width is
                            // zero and the popup's left edge moves to the editor's screen X. For
                            // example, with the popup Left at 1750 and the editor at screen X 1700
                            // with width 300: 1750 + 300 = 2050 exceeds a working-area right edge
                            // of 1920, so Left becomes 1700.
                            if (screen.WorkingArea.Right < calendar.Left + calendar.Width)
                            {
                                calendar.Left = this.Parent.PointToScreen(Location).X - (calendar.Width - Width);
                            }
                        }
                    }
                }
            };

            base.ButtonClick += (s, e) =>
            {
                // Only the sync button is handled here; the dropdown button keeps the base
                // behaviour.
                if (e.Button == buttonSync)
                {
                    // An open calendar is closed first, because nothing else in this control
                    // closes it when sync mode turns on.
                    if (IsPopupOpen)
                    {
                        ClosePopup();
                    }

                    SyncToComputer = !SyncToComputer;
                }
            };
        }

        /// <summary>
        /// Кнопка открытия выпадающего списка
        /// </summary>
        private EditorButton buttonDropDown
        {
            // Relies on the button order set in the constructor.
            get { return this.Properties.Buttons[0]; }
        }

        /// <summary>
        /// Кнопка синхронизации с компьютером
        /// </summary>
        private EditorButton buttonSync
        {
            get { return this.Properties.Buttons[1]; }
        }

        /// <summary>
        /// Изменилась опция синхронизации с компьютером
        /// </summary>
        public event EventHandler SyncToComputerChanged;
        
        /// <summary>
        /// Обновить отображение контрола
        /// </summary>
        void updateControl()
        {
            // Outside sync mode, the text is rebuilt with DateTime's default ToString format, not
            // with the edit mask.
            this.Text = _syncToComputer ? _syncToComputerText : DateTime.ToString();

            buttonDropDown.Visible = !_syncToComputer;
            buttonSync.ImageOptions.Image = _syncToComputer ? _syncToComputerImageOn : _syncToComputerImageOff;
        }

        /// <summary>
        /// Вызывает события
        /// </summary>
        private void riseSyncToComputerChanged()
        {
            // With no subscribers, the null-conditional call does nothing.
            SyncToComputerChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Освободить ресурсы
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and is disposed only when disposing is
            // true, before the base editor releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #endregion
    }
}
