/*
 * Displays a set of information fields in label controls and fills each one by binding its Text to
 * a property of an InfoViewModel. Assigning ViewModel stores the model and, when it is not null,
 * binds all ten value labels to it. The ApplyTheme override restyles the root layout group and the
 * OK button.
 */
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public partial class InfoView : ThemedControl
    {
        private InfoViewModel _viewModel;

        public InfoView()
        {
            InitializeComponent();
        }

        public InfoViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null value is still stored, but the labels keep any bindings made earlier,
                // because onSetViewModel returns before binding.
                onSetViewModel();
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            bindView();
        }

        private void bindView()
        {
            // Each call links a label's Text to the view-model property named in the string.
            // Renaming a view-model property means updating its string here too.
            DataBinder.SetBinding(lblUnitName, "Text", _viewModel, "UnitName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblCBTagName, "Text", _viewModel, "TagName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblDateTime, "Text", _viewModel, "LogTime", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblOperatorName, "Text", _viewModel, "OperatorName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblNotes, "Text", _viewModel, "Notes", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblSamplingFrequency, "Text", _viewModel, "SamplingFrequency", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblTestSession, "Text", _viewModel, "TestSessionActive", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblOpenedFile, "Text", _viewModel, "FileName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblSlaveId, "Text", _viewModel, "SlaveId", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblNetFrequency, "Text", _viewModel, "NetFrequency", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void ApplyTheme(Theme theme)
        {
            // layoutControlGroup1 is the root group of the layout, holding every label's layout
            // item.
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
            ThemeHelper.ApplyTheme(btnOK, theme, false);
        }
    }
}
