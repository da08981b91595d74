/*
 * Builds one editor per property of the assigned view model and keeps the panel matched to its
 * Properties collection. Setting ViewModel detaches the old collection handler, rebuilds the
 * layout from Properties, then subscribes to the new collection, so every later change rebuilds
 * the whole panel. Each property's DataType picks an integer spin editor, a checked combo of day
 * flags, or a touch-style time picker. Each editor is bound two-way to the property's Value, with
 * DBNull turned into null, and optional properties get a clear button that sets the value to null.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public partial class OperatorProperties : ThemedControl
    {
        /// <summary>
        /// The view model whose Properties collection this control is currently subscribed to.
        /// </summary>
        private OperatorPropertiesViewModel _viewModel;

        public OperatorProperties()
        {
            InitializeComponent();
        }

        public OperatorPropertiesViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Assigning the same instance again does nothing, so its collection never gets a
                // second handler.
                if (value != _viewModel)
                {
                    // Detaching first stops changes in the old collection from rebuilding this
                    // panel.
                    if (_viewModel != null)
                        _viewModel.Properties.CollectionChanged -= onPropertiesCollectionChanged;
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void buildControl()
        {
            // Every rebuild starts from an empty group, so items appear in the collection's
            // current order.
            layoutControlGroup1.Clear(true);
            foreach (var item in ViewModel.Properties)
            {
                var layoutItem = layoutControlGroup1.AddItem();
                // Spaces are stripped from the name, so "Start Time" gives
                // "layoutControlItemStartTime"; a unit is added to the caption in brackets, so
                // "Delay" with unit "s" reads "Delay [s]".
                layoutItem.Name = $"layoutControlItem{item.Name.Replace(" ", "")}";
                layoutItem.Text = !string.IsNullOrEmpty(item.Unit) ? $"{item.Name} [{item.Unit}]" : item.Name;
                layoutItem.Control = createControl(item);
            }
        }

        private void onSetViewModel()
        {
            buildControl();
            buildView();
        }

        private Control createControl(PropertyItem property)
        {
            switch (property.Type)
            {
                case DataType.Int32:
                    return createSpinEdit(property);
                case DataType.Day:
                    return createCheckedComboBox(property);
                case DataType.Time:
                    return createTimeEdit(property);
                // Other data types get a layout item with a caption but no editor.
                default:
                    return null;
            }
        }

        private SpinEdit createSpinEdit(PropertyItem property)
        {
            SpinEdit spinEdit = new SpinEdit();
            spinEdit.Name = $"spin{property.Name.Replace(" ", "")}";
            spinEdit.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            spinEdit.Properties.Appearance.Options.UseFont = true;
            // Whole numbers only; together with the "d" mask the editor shows integers from 0 up
            // to 65535.
            spinEdit.Properties.IsFloatValue = false;
            spinEdit.Properties.Mask.EditMask = "d";
            spinEdit.Properties.IsFloatValue = false;
            spinEdit.Properties.MinValue = 0;
            spinEdit.Properties.MaxValue = 65535;  // max value for UShort
            spinEdit.Properties.Increment = 1.0m;
            // Mandatory properties cannot be emptied and get no clear button.
            spinEdit.Properties.AllowNullInput = property.IsMandatory ? DefaultBoolean.False : DefaultBoolean.True;
            if (!property.IsMandatory)
                addNullButton(spinEdit);
            // The lambda maps DBNull to null and the editor's decimal to int?, so 12m becomes 12;
            // a non-decimal value would fail the cast.
            DataBinder.SetBinding(spinEdit, "EditValue", property, nameof(PropertyItem.Value),
                BindingType.TwoWay, null, (object x) => { return x is DBNull ? null : (int?)decimal.ToInt32((decimal)x); },
                DataSourceUpdateMode.OnPropertyChanged);
            return spinEdit;
        }

        private Control createCheckedComboBox(PropertyItem property)
        {
            CheckedComboBoxEdit spinEdit = new CheckedComboBoxEdit();
            // Items come from the Days flags enum, so the checked items combine into one Days
            // value.
            spinEdit.Properties.SetFlags(typeof(Days));
            spinEdit.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            spinEdit.Properties.Appearance.Options.UseFont = true;
            spinEdit.Properties.Appearance.Options.UseTextOptions = true;
            spinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            spinEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            spinEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            spinEdit.Properties.AllowNullInput = property.IsMandatory ? DefaultBoolean.False : DefaultBoolean.True;
            if (!property.IsMandatory)
                addNullButton(spinEdit);
            // DBNull becomes null; any other value is cast to Days?.
            DataBinder.SetBinding(spinEdit, "EditValue", property, nameof(PropertyItem.Value),
                BindingType.TwoWay, null, (object x) => { return x is DBNull ? null : (Days?)x; },
                DataSourceUpdateMode.OnPropertyChanged);
            return spinEdit;
        }

        private Control createTimeEdit(PropertyItem property)
        {
            var timeEdit = new TimeEdit();
            // Hours and minutes in 24-hour form, used for both editing and display.
            timeEdit.Properties.Mask.EditMask = "HH:mm";
            timeEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            timeEdit.Properties.AllowFocused = false;
            timeEdit.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            timeEdit.Properties.Appearance.Options.UseFont = true;
            timeEdit.Properties.Appearance.TextOptions.HAlignment = timeEdit.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            timeEdit.Properties.TimeEditStyle = TimeEditStyle.TouchUI;
            // The text can't be typed; a time is chosen only through the touch popup.
            timeEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            timeEdit.Properties.AllowNullInput = property.IsMandatory ? DefaultBoolean.False : DefaultBoolean.True;
            // Opening the popup removes the editor's built-in buttons; the clear button added
            // below stays.
            timeEdit.Popup += (s, e) =>
            {
                // Walking backwards keeps the indexes not yet visited valid while RemoveAt shifts
                // later buttons.
                for (int i = timeEdit.Properties.Buttons.Count - 1; i >= 0; i--)
                    if (timeEdit.Properties.Buttons[i].Kind != ButtonPredefines.Glyph)
                        timeEdit.Properties.Buttons.RemoveAt(i);
            };
            if (!property.IsMandatory)
                addNullButton(timeEdit);
            // DBNull becomes null; any other value is cast to a nullable DateTime.
            DataBinder.SetBinding(timeEdit, "EditValue", property, nameof(PropertyItem.Value),
                BindingType.TwoWay, null, (object x) => { return x is DBNull ? null : (System.DateTime?)x; },
                DataSourceUpdateMode.OnPropertyChanged);
            return timeEdit;
        }

        private void addNullButton(ButtonEdit ctrl)
        {
            // Glyph kind is what the time editor's popup handler keeps, so this button survives
            // there.
            EditorButton btn = new EditorButton() { Kind = ButtonPredefines.Glyph, ImageOptions = { Image = ImageHelper.GetImageFromResources("Classic.Delete-16.png") } };
            btn.Click += (s, e) =>
            {
                // The binding carries this null back into the property's Value.
                ctrl.EditValue = null;
            };
            ctrl.Properties.Buttons.Add(btn);
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The theme is applied through the root group, which holds every generated item.
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
        }

        private void buildView()
        {
            // Each assignment of a new view model subscribes to its collection; the setter
            // unsubscribes from the previous one.
            ViewModel.Properties.CollectionChanged += onPropertiesCollectionChanged;
        }

        /// <summary>
        /// Any change, whether add, remove or reset, rebuilds and rebinds all editors rather than
        /// patching single items.
        /// </summary>
        private void onPropertiesCollectionChanged(object s, NotifyCollectionChangedEventArgs e)
        {
            buildControl();
        }
    }
}
