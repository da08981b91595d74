using System.Windows.Forms;

namespace EkipConnect.Modules
{
	/// <summary>
	/// Represent the Dialog that displays the values of <see cref="EnergyItem"/> as a bar chart.
	/// </summary>
	public partial class BarEnergyView : ThemedControl
	{
		private BarEnergiesViewModel _viewModel;

		/// <summary>
		/// Class constructor.
		/// </summary>
		public BarEnergyView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handles all the logic that the <see cref="BarEnergyView"/> should do when the data bound via
		/// its <see cref="ViewModel"/> changes
		/// </summary>
		public BarEnergiesViewModel ViewModel
		{
			get
			{
				return _viewModel;
			}
			set
			{
				// Assigning the same instance again does nothing, so the charts are not rebound.
				if(_viewModel != value)
				{
					_viewModel = value;
					onSetViewModel();
				}
			}
		}

		private void onSetViewModel()
		{
			// Setting null leaves the charts bound to the sources of the previous view model.
			if(_viewModel == null) return;

			bindView();
		}

		private void bindView()
		{
			// The layout gets its own binding context instead of sharing the parent's.
			layoutControl1.UseLocalBindingContext = true;

			totalEnergyBarChart.DataSource = _viewModel.TotalEnergyBars;
			activeEnergyBarChart.DataSource = _viewModel.ActiveEnergyBars;
			reactiveEnergyBarChart.DataSource = _viewModel.ReactiveEnergyBars;
		}

		/// <inheritdoc />
		protected override void ApplyTheme(Theme theme)
		{
			ThemeHelper.ApplyTheme(layoutControlGroup1, theme.SkinBackColor2);
		}
	}
}
