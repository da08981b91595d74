using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Represents a control that combines the functionality of a label and an editor, allowing users to switch between
    /// viewing and editing a value. Supports theme customization and provides events for save, cancel, and value change
    /// actions.
    /// </summary>
    /// <remarks>EditSaveControl displays a value as a label by default and switches to an editor when the user
    /// initiates editing. Derived controls supply the editor through the protected editor property, and the control
    /// can be themed to match the application's appearance.</remarks>
    public partial class EditSaveControl : ThemedControl
    {
        private TextEdit _editor;
        private Image _cancelImage;

        /// <summary>
        /// Initializes a new instance of the EditSaveControl class.
        /// </summary>
        /// <remarks>This constructor sets up the control by initializing its components and performing
        /// required setup operations.</remarks>
        public EditSaveControl()
        {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Gets or sets the text editor control used within the panel.
        /// </summary>
        protected DevExpress.XtraEditors.TextEdit editor
        {
            get { return _editor; }
            set
            {
                _editor = value;
                onSetEditor();
            }
        }

        /// <summary>
        /// Gets the label that displays the current value.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DevExpress.XtraEditors.LabelControl ValueLabel
        {
            get { return lblValue; }
        }

        /// <summary>
        /// Gets or sets the value currently being edited in the editor control.
        /// </summary>
        public object EditValue
        {
            // This is only valid after a derived class assigns editor; before that, editor is
            // null.
            get { return editor.EditValue; }
            set { editor.EditValue = value; }
        }

        /// <summary>
        /// Initializes event handlers and resources for the EditSaveControl instance.
        /// </summary>
        /// <remarks>This method sets up event handling for the Edit, Save, and Cancel labels, enabling
        /// the corresponding user interactions. It also prepares a copy of the cancel image for later
        /// colorizing.</remarks>
        private void init()
        {
            lblEdit.Click += (s, e) => onEditClick();
            lblSave.Click += (s, e) => onSaveClick();
            lblCancel.Click += (s, e) => onCancelClick();
            // Keeps an untinted copy so every theme recolours from the designer image rather than
            // from an already tinted one, since ApplyTheme replaces Appearance.Image. It requires
            // the designer to have set an image, otherwise Clone is called on null.
            _cancelImage = (Image)lblCancel.Appearance.Image.Clone();
        }

        /// <summary>
        /// Configures the editor control to integrate with the panel, including layout and event handling.
        /// </summary>
        /// <remarks>Called whenever the editor property is set. This method ensures the editor control is
        /// properly sized, styled, and linked to panel value display and change notifications, and then
        /// switches the control to display mode.</remarks>
        private void onSetEditor()
        {
            editor.Dock = System.Windows.Forms.DockStyle.Fill;
            editor.BorderStyle = BorderStyles.NoBorder;
            ((RepositoryItem)editor.Properties).AutoHeight = false;
            // Clearing the panel means a replaced editor never sits alongside the new one.
            panelControl1.Controls.Clear();
            panelControl1.Controls.Add(editor);
            lblValue.Text = editor.Text;

            // The label follows every text change, not only saved values.
            editor.TextChanged += (s, e) => { lblValue.Text = _editor.Text; };
            editor.EditValueChanged += (s, e) =>
            {
                if (EditValueChanged != null)
                    EditValueChanged(this, EventArgs.Empty);
            };
            // Both text and appearance changes can alter the measured width, so either one
            // triggers a resize.
            lblValue.TextChanged += (s, e) => resizeValueLabel();
            lblValue.Appearance.Changed += (s, e) => resizeValueLabel();

            // Display mode is entered through the save path, so assigning an editor also raises
            // SaveClick once, before the user has clicked anything.
            onSaveClick();
        }

        /// <summary>
        /// Displays the editor layout and updates the visibility of related UI elements when the
        /// edit label is clicked.
        /// </summary>
        /// <remarks>Call this method to prepare the UI for inline editing. This method is bound to the
        /// click event of the edit label and can be overridden to customize editing behavior in derived
        /// classes.</remarks>
        protected virtual void onEditClick()
        {
            // Edit mode hides the value and the Edit link, and shows the editor, Save, Cancel and
            // the bottom line.
            layoutValue.Visibility = layoutEdit.Visibility = LayoutVisibility.Never;
            layoutSave.Visibility = layoutBottomLine.Visibility = 
                layoutEditor.Visibility = layoutCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            this.Focus();
        }

        /// <summary>
        /// Switches the UI back to display mode and notifies subscribers that the value was saved.
        /// </summary>
        /// <remarks>This method adjusts the visibility of relevant UI elements to show the value label
        /// again. The SaveClick event is raised after the UI update, if there are any subscribers.</remarks>
        private void onSaveClick()
        {
            layoutValue.Visibility = layoutEdit.Visibility = LayoutVisibility.Always;
            layoutBottomLine.Visibility = layoutEditor.Visibility =
                layoutSave.Visibility = layoutCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            resizeValueLabel();

            if (SaveClick != null)
                SaveClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handles cancellation of the current edit operation and restores the UI to its default state.
        /// </summary>
        /// <remarks>The method raises the CancelClick event if there are any registered handlers and then
        /// switches the UI back to display mode. It is invoked when the cancel label is clicked.</remarks>
        private void onCancelClick()
        {
            // CancelClick is raised before the layout switches back, so handlers still see edit
            // mode. SaveClick is raised after the switch.
            if (CancelClick != null)
                CancelClick(this, EventArgs.Empty);

            layoutValue.Visibility = layoutEdit.Visibility = LayoutVisibility.Always;
            layoutBottomLine.Visibility = layoutEditor.Visibility =
                layoutSave.Visibility = layoutCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            resizeValueLabel();
        }

        /// <summary>
        /// Adjusts the width of the value label to fit its current text content.
        /// </summary>
        /// <remarks>The label width is increased by 6 pixels to provide additional space for padding.
        /// If the value layout item is not visible, the method performs no action.</remarks>
        private void resizeValueLabel()
        {
            // The width is only recalculated while the value item is visible, which is why the
            // save and cancel paths set visibility before resizing.
            if (layoutValue.Visible)
            {
                using (var g = lblValue.CreateGraphics())
                {
                    // MeasureString returns a float that the cast truncates, and 6 pixels of padding
                    // are added. For example, text measuring 100.7 px gives a width of 106.
                    layoutValue.Width = (int)g.MeasureString(lblValue.Text, lblValue.Font).Width + 6;
                }
            }
        }

        /// <summary>
        /// Occurs when the save button is clicked.
        /// </summary>
        /// <remarks>Subscribe to this event to perform custom actions when the user initiates a save
        /// operation. Event handlers receive an EventArgs instance containing no additional data.</remarks>
        public event EventHandler SaveClick;

        /// <summary>
        /// Occurs when the cancel button is clicked.
        /// </summary>
        public event EventHandler CancelClick;

        /// <summary>
        /// Occurs when the value of the associated editor changes.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Applies the specified theme to all relevant UI elements within the control.
        /// </summary>
        /// <param name="theme">The theme to apply.</param>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(lblEdit, theme, false);
            ThemeHelper.ApplyTheme(lblSave, theme, false);

            lblCancel.Appearance.Image = ImageColorizer.GetColoredImage(_cancelImage, theme.Color);
            // The hovered image uses the theme colour blended with white at .3, so it differs
            // visibly from the normal state.
            lblCancel.AppearanceHovered.Image = ImageColorizer.GetColoredImage(_cancelImage, ColorHelper.Blend(theme.Color, Color.White, .3));
        }
    }
}
