/*
 * Connects a voltage view model to the chart-and-grid layout inherited from MeasureComposite.
 * Setting ViewModel copies the display options, then binds the bar and grid sources, the min/max
 * captions and the reset button.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;

namespace EkipConnect.Modules
{
	/// <summary>
	/// Represent the Dialog that displays the values of <see cref="VoltageItem"/> as a bar chart.
	/// </summary>
	public partial class BarVoltageView : MeasureComposite
	{
		private BarVoltagesViewModel _viewModel;
		/// <summary>
		/// Ensures ResetClick gets only one handler across view-model changes; the handler reads
		/// _viewModel when clicked, so it acts on the current model.
		/// </summary>
		private bool _resetClickSubscribed;

		/// <summary>
		/// Class constructor.
		/// </summary>
		public BarVoltageView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handles all the logic that the <see cref="BarVoltageView"/> should do when the data bound via
		/// its <see cref="ViewModel"/> changes
		/// </summary>
		public BarVoltagesViewModel ViewModel
		{
			get
			{
				return _viewModel;
			}
			set
			{
				// Assigning the same instance again does nothing, so bindings are not repeated.
				if(_viewModel != value)
				{
					_viewModel = value;
					onSetViewModel();
				}
			}
		}

		private void onSetViewModel()
		{
			// Setting null leaves the existing sources and bindings in place.
			if(_viewModel == null) return;

			initView();

			bindView();
		}

		private void initView()
		{
			ShowMinMaxValues = _viewModel.OptionsView.ShowMinMaxValues;
			ShowGrid = _viewModel.OptionsView.ShowGrid;
		}

		private void bindView()
		{
			layoutControl1.UseLocalBindingContext = true;

			// A null collection is skipped, keeping whatever source the base already holds.
			if (_viewModel.VoltageBars != null)
				BarDataSource = _viewModel.VoltageBars;

			if (_viewModel.VoltageRows != null)
				GridDataSource = _viewModel.VoltageRows;

			if (_viewModel.MinVoltage != null)
			{
				// One-way binding copies the view model's ValueText into MinValueText on each
				// change; the three bindings below work the same way.
				DataBinder.SetBinding(this, "MinValueText", _viewModel.MinVoltage, "ValueText", BindingType.OneWay, null,
					null, DataSourceUpdateMode.OnPropertyChanged);
			}

			if (_viewModel.MinVoltage != null)
			{
				DataBinder.SetBinding(this, "MinBottomText", _viewModel.MinVoltage, "BottomText", BindingType.OneWay, null,
					null, DataSourceUpdateMode.OnPropertyChanged);
			}

			if (_viewModel.MaxVoltage != null)
			{
				DataBinder.SetBinding(this, "MaxValueText", _viewModel.MaxVoltage, "ValueText", BindingType.OneWay, null,
					null, DataSourceUpdateMode.OnPropertyChanged);
			}

			if (_viewModel.MaxVoltage != null)
			{
				DataBinder.SetBinding(this, "MaxBottomText", _viewModel.MaxVoltage, "BottomText", BindingType.OneWay, null,
					null, DataSourceUpdateMode.OnPropertyChanged);
			}

			if (!_resetClickSubscribed)
			{
				_resetClickSubscribed = true;
				ResetClick += (s, e) =>
				{
					_viewModel.VoltageMinMaxReset();
				};
			}
		}
	}
}
