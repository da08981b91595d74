/*
 * Builds a harmonic table for one selected signal and exports the chosen harmonics as synthetic
 * sine waves. Selecting a signal or switching page rebuilds HarmonicItemList from the signal's
 * module and phase spectra. Page 0 lists odd harmonics up to order 25, and any other page lists
 * bins below 40 Hz. Items marked with ToExport become ExportSignalItem columns through
 * getSignalsItemToExport, and the base export code writes them. Digital signals are excluded from
 * both export filters.
 */
using EkipConnect.Models.DataViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class ExportHarmonicsViewModel : ExportBaseViewModel
    {
        private const int _maxSubharmonicFreq = 40;
        private const int _maxHarmonicOrder = 25;
        private string _selectedSignalName;
        private int _selectedPageIndex;  

        public ExportHarmonicsViewModel(SignalViewModelCollection signals, AcquisitionInfo info) : base(signals, info)
        {
            HarmonicItemList = new BindingList<HarmonicItem>();
            // Setting the name fires the change handler, so the list is filled during
            // construction; a null name leaves it empty.
            SelectedSignalName = ExportableSignals.FirstOrDefault()?.Name;
        }

        public string SelectedSignalName
        {
            get { return _selectedSignalName; }
            set
            {
                if (_selectedSignalName != value)
                {
                    _selectedSignalName = value;
                    onSelectedSignalNameChanged();
                }
            }
        }

        public int SelectedPageIndex
        {
            get { return _selectedPageIndex; }
            set
            {
                if (_selectedPageIndex != value)
                {
                    _selectedPageIndex = value;
                    onSelectedPageIndexChanged();
                }
            }
        }

        /// <summary>
        /// Matched by Name, whereas the base export items are keyed by DisplayName.
        /// </summary>
        public SignalViewModelBase HarmonicSelectedSignal => Signals.FirstOrDefault(s => s.Name == SelectedSignalName);
        public SignalViewModelBase SubHarmonicSelectedSignal => Signals.FirstOrDefault(s => s.Name == SelectedSignalName);
        public BindingList<HarmonicItem> HarmonicItemList { get; }

        protected override Predicate<SignalViewModel> CsvFilter
        {
            // The base ComtradeFilter calls the virtual CsvFilter, so this override applies there
            // as well.
            get { return new Predicate<SignalViewModel>(x => base.CsvFilter(x) && !x.IsDigital); }
        }

        protected override Predicate<SignalViewModel> ComtradeFilter
        {
            get { return new Predicate<SignalViewModel>(x => base.ComtradeFilter(x) && !x.IsDigital); }
        }

        private void onSelectedSignalNameChanged()
        {
            OnPropertyChanged(nameof(SelectedSignalName));

            updateHarmonicList();
        }

        private void onSelectedPageIndexChanged()
        {
            OnPropertyChanged(nameof(SelectedPageIndex));

            updateHarmonicList();
        }

        private void updateHarmonicList()
        {
            // When no signal matches, the list is cleared rather than keeping stale entries.
            if (HarmonicSelectedSignal == null)
            {
                HarmonicItemList.Clear();
                return;
            }

            if (SelectedPageIndex == 0)
            {
                populateHarmonics();
            }
            else
            {
                populateSubharmonics();
            }
        }

        private void populateHarmonics()
        {
            HarmonicItemList.Clear();

            var fft = HarmonicSelectedSignal.ModulePoints.Select(p => { return p.Y; }).ToArray();
            var phasefft = HarmonicSelectedSignal.PhasePoints.Select(p => { return p.Y; }).ToArray();
            // Reference value for PercentValue: each bin amplitude is expressed as a percentage of
            // it.
            var fondValue = Models.DataViewer.Math.GetFoundamentalValue(fft, NetFrequency, SamplingFrequency, MaxNumSamples);
            // Frequency width of one spectrum bin; 4000 Hz over 800 samples gives 5 Hz.
            var deltaFreq = SamplingFrequency / MaxNumSamples;

            var harmIndexes = getharmonicsIndexes(fft, deltaFreq);

            for (int i = 0; i < harmIndexes.Count; i++)
            {
                int index = harmIndexes[i];
                var harmonicItem = new HarmonicItem(index * deltaFreq)
                {
                    Amplitude = fft[index],
                    Phase = phasefft[index],
                    ToExport = false,
                    PercentValue = (fft[index] / fondValue) * 100,
                };

                HarmonicItemList.Add(harmonicItem);
            }
        }

        private List<int> getharmonicsIndexes(double[] fft, double deltaHz)
        {
            var harmIndexes = new List<int>();
            int i = 0;

            for (int j = 0; j < fft.Length; j++)
            {
                // Each bin is tested once against the bin of order i. With 50 Hz and 5 Hz bins the
                // targets are 0, 10, 20, 30 and so on, and bins 10, 30, up to 250 (orders 1 to 25)
                // are kept. An order whose target bin is not later than the current bin is never
                // met, so all higher orders are dropped.
                if (j == System.Math.Round((i * NetFrequency) / deltaHz) && i <= _maxHarmonicOrder)
                {
                    // only odd harmonics are listed
                    if (i % 2 == 0)
                    {
                        i++;
                    }
                    else
                    {
                        harmIndexes.Add(j);
                        i += 1;
                    }
                }
            }

            return harmIndexes;
        }

        private void populateSubharmonics()
        {
            HarmonicItemList.Clear();

            var fft = HarmonicSelectedSignal.ModulePoints.Select(p => { return p.Y; }).ToArray();
            var phasefft = HarmonicSelectedSignal.PhasePoints.Select(p => { return p.Y; }).ToArray();
            var fondValue = Models.DataViewer.Math.GetFoundamentalValue(fft, NetFrequency, SamplingFrequency, MaxNumSamples);
            var deltaFreq = SamplingFrequency / MaxNumSamples;

            var subIndex = new List<int>();

            subIndex.AddRange(getSubharmonicsIndexes(fft, deltaFreq));

            for (int i = 0; i < subIndex.Count; i++)
            {
                var index = subIndex[i];
                var harmonicItem = new HarmonicItem(index * deltaFreq)
                {
                    Amplitude = fft[index],
                    Phase = phasefft[index],
                    ToExport = false,
                    PercentValue = (fft[index] / fondValue) * 100,
                };

                HarmonicItemList.Add(harmonicItem);
            }
        }

        private List<int> getSubharmonicsIndexes(double[] fft, double deltaHz)
        {
            var subHarmIndexes = new List<int>();

            // With coarse bins, every bin below 40 Hz is listed; 5 Hz bins give indexes 0 to 7.
            if (deltaHz >= 1)
            {
                int index = 0;
                while (index * deltaHz < _maxSubharmonicFreq)
                    subHarmIndexes.Add(index++);
            }
            else
            {
                int i = 0;
                double oldMax = 0;

                // With fine bins, each 1 Hz step groups the bins up to f Hz that no earlier step
                // consumed and keeps their peak. With 0.5 Hz bins, step 1 takes bins 0 to 2 and
                // step 2 takes bins 3 and 4.
                for (int f = 1; f <= _maxSubharmonicFreq; f++)
                {
                    var list = new List<double>();

                    while (i * deltaHz <= f)
                        list.Add(fft[i++]);

                    if (list.Count != 0)
                    {
                        var max = list.Max();
                        // A peak equal to the previous one, or a zero peak at the first step, adds
                        // nothing; IndexOf returns the first bin in the whole spectrum that holds
                        // that value.
                        if (oldMax != max)
                        {
                            oldMax = max;
                            subHarmIndexes.Add(fft.ToList().IndexOf(max));
                        }
                    }
                }
            }

            return subHarmIndexes;
        }

        protected override List<ExportSignalItem> getSignalsItemToExport()
        {
            // Null here makes Export warn that there is nothing to export; an empty list, when no
            // item is ticked, has the same effect.
            if (HarmonicSelectedSignal == null || HarmonicItemList.Count == 0)
            {
                return null;
            }

            var selectedItems = HarmonicItemList.Where(x => x.ToExport).ToList();
            var items = new List<ExportSignalItem>();
            
            for (int i = 0; i < selectedItems.Count; i++)
            {
                // Each ticked item is rebuilt as a sine over the full sample length, with one
                // point per sampling period.
                var harmData = selectedItems[i].GetSinWaveData(MaxNumSamples, 1/ SamplingFrequency);
                // IsHarmonic makes the CSV header use a "Harm" column name instead of this Name.
                var item = new ExportSignalItem
                {
                    Name = $"Harmonic {selectedItems[i].Frequency:F1} Hz",
                    IsAnalog = true,
                    IsDigital = false,
                    Data = harmData,
                    Group = SignalGroupType.None,
                    Unit = HarmonicSelectedSignal.Unit,
                    ToExport = true,
                    IsHarmonic = true
                };

                items.Add(item);
            }

            return items;
        }
    }

    /// <summary>
    /// One spectrum line; Frequency is set at creation from the bin index times the bin width.
    /// </summary>
    public class HarmonicItem
    {
        public HarmonicItem(double frequency)
        {
            Frequency = frequency;
        }

        public double Amplitude { get; set; }
        public double Phase { get; set; }
        public double Frequency { get; set; }
        public bool ToExport { get; set; }
        public double PercentValue { get; set; }

        /// <summary>
        /// Gets the sinwave from the harmonic data vector
        /// </summary>
        /// <param name="numPoints">pass the expected numbers of points.</param>
        /// <param name="deltaT">The delta time between consecutive points, i.e: 1 / samplingFrequency.</param>
        public double[] GetSinWaveData(int numPoints, double deltaT)
        {
            var list = new double[numPoints];
            for (var i = 0; i < numPoints; i++)
            {
                // Phase is passed to Math.Sin unchanged, so it is taken as radians; with Amplitude
                // 2 and Phase 0 the first point is 0.
                list[i] = Amplitude * System.Math.Sin(2 * System.Math.PI * Frequency *  i * deltaT + Phase);
            }

            return list;
        }
    }
}
