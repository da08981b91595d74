/*
 * Abstract view model for a pie chart of energy slices that switches between import, export and
 * net data. Derived classes fill the three slice collections and totals and supply the Unit and
 * Description texts. Changing EnergyType copies the matching collection into the single
 * EnergySlices instance the view binds to, and rebuilds BottomText from the matching total.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;

namespace EkipConnect.Modules
{
    public abstract class PieEnergiesViewModel : MeasuresChildViewModel
    {
        protected EnergyType _energyType;
        protected MeasureSliceCollection _energySlices = new MeasureSliceCollection();

        protected MeasureSliceCollection _importEnergySlices;
        protected MeasureSliceCollection _exportEnergySlices;
        protected MeasureSliceCollection _netEnergySlices;

        protected Measure _importTotalEnergy;
        protected Measure _exportTotalEnergy;
        protected Measure _netTotalEnergy;

        protected string _bottomText;

        protected PieEnergiesViewModel(IMeasureProvider measureProvider) : base(measureProvider) { }

        public EnergyType EnergyType
        {
            get { return _energyType; }
            set
            {
                // Assigning the current value does nothing, so after new data arrives the view
                // refreshes only through a direct updateViewModel call.
                if (_energyType != value)
                {
                    _energyType = value;
                    onEnergyTypeChanged();
                }
            }
        }

        public MeasureSliceCollection EnergySlices
        {
            get { return _energySlices; }
        }

        public string BottomText { get { return _bottomText; } set { SetProperty(ref _bottomText, value); } }

        public abstract string Description { get; }

        public abstract string Unit { get; }

        private void onEnergyTypeChanged()
        {
            updateViewModel();
            // The slices and text are rebuilt before the notification, so listeners reacting to
            // EnergyType already see the new data.
            OnPropertyChanged(nameof(EnergyType));
        }

        protected void updateViewModel()
        {
            // Any value other than Import or Export falls through to the net data.
            MeasureSliceCollection currentEnergySlices = EnergyType == EnergyType.Import ? _importEnergySlices : (EnergyType == EnergyType.Export ? _exportEnergySlices : _netEnergySlices);
            EnergySlices.Clear();
            EnergySlices.AddRange(currentEnergySlices);

            var totalEnergy = (EnergyType == EnergyType.Import ? _importTotalEnergy : (EnergyType == EnergyType.Export ? _exportTotalEnergy : _netTotalEnergy)).Value;
            var prefix = Formatter.EngineerPrefix(totalEnergy);
            var multiplier = Formatter.EngineerMultiplier(totalEnergy);
            // Markup with two size tags and a line break. The total is scaled by the multiplier to
            // match its prefix, and the format keeps at most two decimals.
            BottomText = $"<size=35>{(totalEnergy * multiplier):##0.##} {prefix}{Unit}</size><br><size=12>{Description}</size>";
        }
    }
}
