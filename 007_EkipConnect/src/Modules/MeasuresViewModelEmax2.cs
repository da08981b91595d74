/*
 * Builds the Emax2 measures page as a grid of child panels. initChildViewModels requests the
 * measuring-module flag and 3T validity, then clears Children. It always adds the currents panel,
 * adds voltages, frequency, power factor, powers and energies only when the collection has them
 * and the measuring module is active, and adds a panel for each present 3T module.
 * subscribeToModelChanges reruns that rebuild when the flag or a 3T module's Present changes, and
 * ConfigurePoll keeps those values polled.
 */
using EkipConnect.Models;
using EkipConnect.Modules._3T;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class MeasuresViewModelEmax2 : MeasuresViewModelBase
    {
        /// <summary>
        /// Emax2 model instance.
        /// </summary>
        private readonly Emax2 _emax2;

        /// <summary>
        /// Inititalizes a new instance of <see cref="MeasuresViewModelEmax2"/> class.
        /// </summary>
        /// <param name="emax2"></param>
        public MeasuresViewModelEmax2(Emax2 emax2)
        {
            // Must be set before the rebuild and the subscriptions, which both read it; the first
            // build runs here, not from a change handler.
            _emax2 = emax2;
            initChildViewModels();
            subscribeToModelChanges();
        }

        /// <summary>
        /// Initializes chid view models. 
        /// Called in class constructor.
        /// </summary>
        private void initChildViewModels()
        {
            // information must be polled to get up-to-date val
            _emax2.Information.ReadProperty(nameof(_emax2.Information.MeasuringModuleActive));


            // validity must be polled to get up-to-date val
            if (_emax2.Modules._3T1 != null) _emax2.Modules._3T1.ReadValidity();
            if (_emax2.Modules._3T2 != null) _emax2.Modules._3T2.ReadValidity();

            // The flags are captured once per rebuild, after the read requests above; all the
            // conditions below use these snapshots.
            var isMeasuringModuleActive = _emax2.Information.MeasuringModuleActive;
            // A missing module counts as absent, so no 3T panel is added and Present is never
            // read.
            var is3T1Present = _emax2.Modules._3T1 != null && _emax2.Modules._3T1.Present;
            var is3T2Present = _emax2.Modules._3T2 != null && _emax2.Modules._3T2.Present;

            // Cleared first because the change handlers rerun this method; without it each rebuild
            // would append a second copy of every panel.
            Children.Clear();

            // Added unconditionally and spans all four columns of rows 0-1. Grid positions are
            // fixed per panel, so skipping one panel does not move the others.
            Children.Add(new CurrentsViewModelEmax2(_emax2)
            {
                Id = "Currents",
                Caption = SharedLocals.Currents.ToUpperInvariant(),
                ColumnIndex = 0,
                ColumnSpan = 4,
                RowIndex = 0,
                RowSpan = 2,
            });

            // The voltage, frequency, power factor, powers and energies panels each need both the
            // collection flag and an active measuring module.
            if (_emax2.MeasureCollection.HasVoltages && isMeasuringModuleActive)
            {
                Children.Add(new VoltagesViewModelEmax2(_emax2)
                {
                    Id = "Voltages",
                    Caption = SharedLocals.Voltages.ToUpperInvariant(),
                    ColumnIndex = 0,
                    ColumnSpan = 3,
                    RowIndex = 2,
                    RowSpan = 2
                });
            }

            if (_emax2.MeasureCollection.HasFrequency && isMeasuringModuleActive)
            {
                // Frequency and power factor share rows 2-3 of column 3, beside the three-column
                // voltages panel.
                Children.Add(new MeasureValueViewModel
                (
                    measureProvider: _emax2,
                    measureName: nameof(_emax2.MeasureCollection.Frequency),
                    labelTextCallback: () =>
                    {
                        var value = _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.Frequency)].Value;
                        // One decimal in the current culture, e.g. 49.96 shows as "50.0 Hz"; NaN
                        // is not special-cased here.
                        return $"{value:F1} Hz";
                    }
                )
                {
                    Id = "Frequency",
                    Caption = SharedLocals.Frequency.ToUpperInvariant(),
                    ColumnIndex = 3,
                    ColumnSpan = 1,
                    RowIndex = 2,
                    RowSpan = 1,
                    BottomVisible = false
                });
            }

            if (_emax2.MeasureCollection.HasPowerFactor && isMeasuringModuleActive)
            {
                Children.Add(new MeasureValueViewModel
                (
                    measureProvider: _emax2,
                    measureName: nameof(_emax2.MeasureCollection.PowerFactor),
                    labelTextCallback: () =>
                    {
                        var value = _emax2.MeasureCollection[nameof(_emax2.MeasureCollection.PowerFactor)].Value;
                        // NaN shows "N/A"; otherwise three decimals are shown, e.g. 0.9234 gives
                        // "0.923".
                        return !double.IsNaN(value) ? $"{value:F3}" : "N/A";
                    }
                )
                {
                    Id = "PowerFactor",
                    Caption = SharedLocals.PowerFactor.ToUpperInvariant(),
                    ColumnIndex = 3,
                    ColumnSpan = 1,
                    RowIndex = 3,
                    RowSpan = 1,
                    BottomVisible = false
                });
            }

            // Powers and energies take rows 4-5 and 6-7 across all columns.
            if (_emax2.MeasureCollection.HasPowers && isMeasuringModuleActive)
            {
                Children.Add(new PowersViewModelEmax2(_emax2)
                {
                    Id = "Powers",
                    Caption = SharedLocals.Powers.ToUpperInvariant(),
                    ColumnIndex = 0,
                    ColumnSpan = 4,
                    RowIndex = 4,
                    RowSpan = 2
                });
            }

            if (_emax2.MeasureCollection.HasEnergies && isMeasuringModuleActive)
            {
                Children.Add(new EnergiesViewModelEmax2(_emax2)
                {
                    Id = "Energies",
                    Caption = SharedLocals.Energies.ToUpperInvariant(),
                    ColumnIndex = 0,
                    ColumnSpan = 4,
                    RowIndex = 6,
                    RowSpan = 2
                });
            }

            // The 3T panels sit side by side in rows 8-9, 3T-1 in column 0 and 3T-2 in column 1.
            if (is3T1Present)
            {
                Children.Add(new _3T1MeasuresViewModel(_emax2.Modules._3T1)
                {
                    Id = "3T1",
                    Caption = "3T-1",
                    ColumnIndex = 0,
                    ColumnSpan = 1,
                    RowIndex = 8,
                    RowSpan = 2
                });
            }

            if (is3T2Present)
            {
                Children.Add(new _3T2MeasuresViewModel(_emax2.Modules._3T2)
                {
                    Id = "3T2",
                    Caption = "3T-2",
                    ColumnIndex = 1,
                    ColumnSpan = 1,
                    RowIndex = 8,
                    RowSpan = 2
                });
            }

            // Raised once after the list is complete rather than after each Add.
            riseChildrenCollectionChanged();
        }

        /// <summary>
        /// Subscribes to <see cref="Emax2"/> and <see cref="Emax2.Modules"/> model
        /// change events.
        /// </summary>
        private void subscribeToModelChanges()
        {
            // Any change of the measuring-module flag rebuilds the whole child list; other
            // property names are ignored.
            _emax2.Information.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(_emax2.Information.MeasuringModuleActive))
                {
                    initChildViewModels();
                }
            };

            // Handlers are attached only for 3T modules that exist at construction; a Present
            // change on either one triggers the same full rebuild.
            if (_emax2.Modules._3T1 != null)
            {
                _emax2.Modules._3T1.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(_emax2.Modules._3T1.Present))
                    {
                        initChildViewModels();
                    }
                };
            }

            if (_emax2.Modules._3T2 != null)
            {
                _emax2.Modules._3T2.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(_emax2.Modules._3T2.Present))
                    {
                        initChildViewModels();
                    }
                };
            }
        }

        /// <summary>
        /// Children configure their own polling through the base loop first; then the
        /// measuring-module flag and 3T validity are polled, so the conditions behind the layout
        /// stay refreshed while the page is active.
        /// </summary>
        public override void ConfigurePoll()
        {
            base.ConfigurePoll();

            // read information on active page
            _emax2.Information.PollProperty(nameof(_emax2.Information.MeasuringModuleActive));

            // read validity on active page
            if (_emax2.Modules._3T1 != null) _emax2.Modules._3T1.PollValidity();
            if (_emax2.Modules._3T2 != null) _emax2.Modules._3T2.PollValidity();
        }
    }
}
