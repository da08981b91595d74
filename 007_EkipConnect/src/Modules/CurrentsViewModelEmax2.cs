/*
 * Builds the currents panel of an Emax2 device. The constructor keeps the device, lists the
 * sixteen measures to poll, then wraps those same measures in phase bars, neutral and ground rows,
 * min and max value panels, peak-factor bars and rows, and load-profile slices. Each bar and row
 * takes its measure's value when it is created and follows later changes through the measure's
 * PropertyChanged event, so polling the list is what keeps the display current. Both init steps
 * read _emax2, so it must be assigned first.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    public class CurrentsViewModelEmax2 : BarCurrentsViewModel
    {
        private readonly Emax2 _emax2;

        /// <summary>
        /// Overrides the option defaults so load profiles and peak factors are shown; min/max
        /// values and grid stay on from the defaults.
        /// </summary>
        public override CurrentsOptionsView OptionsView { get; } = new CurrentsOptionsView
        {
            ShowLoadProfiles = true,
            ShowPeakFactors = true
        };

        public CurrentsViewModelEmax2(Emax2 emax2) : base(emax2)
        {
            // Assigned before the init calls, which both dereference it.
            _emax2 = emax2;
            initMeasuresToPoll();
            initViewModel();
        }

        protected void initMeasuresToPoll()
        {
            // Entries are looked up by the string that nameof yields, e.g. "IL1"; every measure
            // bound in initViewModel is listed here.
            _measuresToPoll = new Measure[]
            {
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL1)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL2)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL3)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.INe)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IGnd)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IGndExt)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.MinCurrent)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.MaxCurrent)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL1PeakFactor)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL2PeakFactor)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL3PeakFactor)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.INePeakFactor)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime0)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime1)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime2)],
                _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime3)]
            };
        }

        /// <summary>
        /// Initializes view model components.
        /// Called in class constructor.
        /// </summary>
        protected void initViewModel()
        {
            // Three phase bars; no Argument is set, so each keeps the measure's ResourceName as
            // its label.
            _currentBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL1)]),
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL2)]),
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL3)])
            });

            // The neutral and ground rows share the same display settings.
            _currentRows = new MeasureRowCollection(new[]
            {
                new MeasureRow(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.INe)])
                {
                    // With these settings FormattedValue shows 0 as "-", NaN as "N/A", and any
                    // other value through Formatter.ToEngineer with precision 2 and the measure's
                    // unit.
                    Precision = 2,
                    ZeroDisplay = "-",
                    NanDisplay = "N/A"
                },
                new MeasureRow(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IGnd)])
                {
                    Precision = 2,
                    ZeroDisplay = "-",
                    NanDisplay = "N/A"
                },
                new MeasureRow(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IGndExt)])
                {
                    Precision = 2,
                    ZeroDisplay = "-",
                    NanDisplay = "N/A"
                }
            });

            // The label callback fetches and casts the MinCurrent entry each time it runs, so an
            // entry of another type throws InvalidCastException at that point, not here.
            _minCurrent = new MeasureValueViewModel
            (
                measureProvider: _emax2,
                measureName: nameof(_emax2.MeasureCollection.MinCurrent),
                labelTextCallback: () => minCurrentValue
                (
                    (MinPhaseMeasure)_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.MinCurrent)]
                )
            );

            // Same pattern as the minimum, with the cast to MaxPhaseMeasure.
            _maxCurrent = new MeasureValueViewModel
            (
                measureProvider: _emax2,
                measureName: nameof(_emax2.MeasureCollection.MaxCurrent),
                labelTextCallback: () => maxCurrentValue
                (
                    (MaxPhaseMeasure)_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.MaxCurrent)]
                )
            );

            // Argument replaces the ResourceName label set by the MeasureBar constructor; the bars
            // are listed in the order IL3, IL2, IL1.
            _peakFactorBars = new MeasureBarCollection(new[]
            {
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL3PeakFactor)])
                {
                    Argument = "IL3"
                },
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL2PeakFactor)])
                {
                    Argument = "IL2"
                },
                new MeasureBar(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.IL1PeakFactor)])
                {
                    Argument = "IL1"
                }
            });

            _peakFactorRows = new MeasureRowCollection(new[]
            {
                new MeasureRow(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.INePeakFactor)])
                {
                    // Name overrides the measure's own name; no NanDisplay is set, so NaN falls
                    // through to the formatter while 0 still shows "-".
                    Name = "INe",
                    Precision = 2,
                    ZeroDisplay = "-"
                }
            });

            // Four slices, one per load-profile measure, labelled with the band strings below in
            // place of ResourceName.
            _loadProfiles = new MeasureSliceCollection(new[]
            {
                new MeasureSlice(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime0)])
                {
                    Argument = "0-49% In"
                },
                new MeasureSlice(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime1)])
                {
                    Argument = "50-79% In"
                },
                new MeasureSlice(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime2)])
                {
                    Argument = "80-89% In"
                },
                new MeasureSlice(_emax2.MeasureCollection[nameof(_emax2.MeasureCollection.LoadProfileTime3)])
                {
                    Argument = ">= 90% In"
                }
            });

            // Called last, once every bar and slice collection has been assigned.
            setBarColors();
            setSliceColors();
        }
    }
}
