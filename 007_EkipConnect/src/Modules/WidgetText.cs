/*
 * Shows one centred, wrapped label in a 14-point font, bound one-way to the view model's Text so
 * that it follows that property. Setting ViewModel removes the old binding first, and a null value
 * leaves the label showing its last text with no binding.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// A dashboard widget showing the text of its view model, centred and kept up to date.
    /// </summary>
    public class WidgetText : ThemedControl
    {
        private WidgetTextViewModel _viewModel;
        private readonly LabelControl labelText;

        public WidgetText()
        {
            // AutoSizeMode None keeps the label at its docked size, so wrapping and centring use
            // the whole widget instead of the label growing to fit its text.
            labelText = new LabelControl
            {
                Dock = DockStyle.Fill,
                AutoSizeMode = LabelAutoSizeMode.None,
                Name = "labelText"
            };
            labelText.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelText.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelText.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelText.Appearance.Font = new Font("Segoe UI", 14F);
            Controls.Add(labelText);
        }

        public WidgetTextViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    labelText.DataBindings.Clear();
                    if (_viewModel != null)
                    {
                        DataBinder.SetBinding(labelText, "Text", _viewModel, nameof(WidgetTextViewModel.Text), BindingType.OneWay);
                    }
                }
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            labelText.ForeColor = theme.SkinForeColor;
        }
    }
}
