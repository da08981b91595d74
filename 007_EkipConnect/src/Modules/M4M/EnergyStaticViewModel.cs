/*
 * Drives an energy monitoring view for an M4M device by showing active, reactive and apparent
 * energy for either the import or the export direction. At construction it gathers the measures to
 * poll, builds import and export slice sets per phase (plus tariff bars when the device allows
 * tariffs), copies the set for the current direction into the public collections, applies theme
 * colours and subscribes to total-energy and theme changes. Switching EnergyType refills the same
 * public collections rather than replacing them. Dispose detaches the handlers that the
 * constructor attached.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using System;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Exposes per-phase slices, optional tariff bars and three formatted totals for the selected
    /// energy direction, and lists the measures to poll through IPollable.
    /// </summary>
    public class EnergyStaticViewModel : MonitoringChildViewModel, IPollable
    {
        /// <summary>
        /// Source of every measure, looked up by string key in its MeasureCollection, and of the
        /// configuration used for counter resets.
        /// </summary>
        private readonly M4MBase _m4m;
        private string _activeBottomtext;
        private string _reactiveBottomtext;
        private string _apparentBottomtext;
        /// <summary>
        /// Every measure polled by ConfigurePoll: 24 fixed entries, or 36 when tariffs are allowed.
        /// </summary>
        private Measure[] _measures;
        /// <summary>
        /// Starts at the enum's default value, so the constructor fills the collections for that
        /// direction until the setter is first used.
        /// </summary>
        private ReducedEnergyType _energyType;

        /// <summary>
        /// Number of tariff measures per direction; keys are built with suffixes 1 to N_TARIFFS.
        /// </summary>
        private const int N_TARIFFS = 6;

        /// <summary>
        /// Cached tariff bars per direction, built only when tariffs are allowed and otherwise left
        /// null.
        /// </summary>
        private MeasureBarCollection _importTariffsEnergies;
        private MeasureBarCollection _exportTariffsEnergies;

        /// <summary>
        /// Cached per-direction slice sets; updateViewModel copies one of each pair into the
        /// matching public collection.
        /// </summary>
        private MeasureSliceCollection _importActiveSlices;
        private MeasureSliceCollection _exportActiveSlices;
        private MeasureSliceCollection _importReactiveSlices;
        private MeasureSliceCollection _exportReactiveSlices;
        private MeasureSliceCollection _importApparentSlices;
        private MeasureSliceCollection _exportApparentSlices;

        private readonly CapabilityManager _capabilityManager;
        /// <summary>
        /// The single tariff collection handed to the view; its contents are replaced on each
        /// direction change so its identity never changes.
        /// </summary>
        private readonly MeasureBarCollection _tariffsEnergies = new MeasureBarCollection();

        /// <summary>
        /// Public slice collections are created once and only cleared and refilled, which keeps any
        /// existing binding to them valid.
        /// </summary>
        public MeasureSliceCollection ActiveSlices { get; } = new MeasureSliceCollection();
        public MeasureSliceCollection ReactiveSlices { get; } = new MeasureSliceCollection();
        public MeasureSliceCollection ApparentSlices { get; } = new MeasureSliceCollection();

        /// <summary>
        /// The call order matters: initViewModel reads nothing from _measures, but setMeasuresColor
        /// needs the slice and tariff collections that initViewModel creates, and subscribing last
        /// means no handler runs before the bottom texts exist.
        /// </summary>
        public EnergyStaticViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            _capabilityManager = new CapabilityManager(_m4m);
            this.initMeasures();
            this.initViewModel();
            this.setMeasuresColor();
            this.subscriveToEvents();
        }

        public ReducedEnergyType EnergyType
        {
            get => this._energyType;
            // Assigning the current value does nothing; only a real change rebuilds the
            // collections and raises the notification.
            set
            {
                if (this._energyType != value)
                {
                    this._energyType = value;
                    this.onEnergyTypeChanged();
                }
            }
        }

        /// <summary>
        /// Returns null when tariffs are not allowed, so callers must check ShowEnergyTariffs
        /// first, as updateViewModel does.
        /// </summary>
        public MeasureBarCollection EnergyTariffMeasures => this._capabilityManager.AllowTariffs ? this._tariffsEnergies : null;

        public string ActiveBottomText
        {
            get => this._activeBottomtext;
            private set => SetProperty<string>(ref _activeBottomtext, value, "ActiveBottomText");
        }

        public string ReactiveBottomText
        {
            get => this._reactiveBottomtext;
            private set => SetProperty<string>(ref _reactiveBottomtext, value, "ReactiveBottomText");
        }

        public string ApparentBottomText
        {
            get => this._apparentBottomtext;
            private set => SetProperty<string>(ref _apparentBottomtext, value, "ApparentBottomText");
        }

        public bool ShowEnergyTariffs => this._capabilityManager.AllowTariffs;

        /// <summary>
        /// Rebuilds the collections and texts before raising the EnergyType notification, so
        /// listeners reacting to it already see the data for the new direction.
        /// </summary>
        private void onEnergyTypeChanged()
        {
            this.updateViewModel();
            OnPropertyChanged("EnergyType");
        }

        /// <summary>
        /// For each energy kind it picks the import or export cache, clears the public collection
        /// and adds the cached items, then recomputes that kind's bottom text from the matching
        /// total.
        /// </summary>
        private void updateViewModel()
        {
            // Skipped when tariffs are not allowed, because EnergyTariffMeasures would be null and
            // the tariff caches were never built.
            if (this.ShowEnergyTariffs)
            {
                var barMeasures = this.EnergyType == ReducedEnergyType.Import ? this._importTariffsEnergies : this._exportTariffsEnergies;
                this.EnergyTariffMeasures.Clear();
                this.EnergyTariffMeasures.AddRange(barMeasures);
            }

            var activeSliceMeasures = EnergyType == ReducedEnergyType.Import ? this._importActiveSlices : this._exportActiveSlices;
            this.ActiveSlices.Clear();
            this.ActiveSlices.AddRange(activeSliceMeasures);
            this.setActiveBottomText();

            var reactiveSliceMeasures = EnergyType == ReducedEnergyType.Import ? this._importReactiveSlices : this._exportReactiveSlices;
            this.ReactiveSlices.Clear();
            this.ReactiveSlices.AddRange(reactiveSliceMeasures);
            this.setReactiveBottomText();

            var apparentSliceMeasures = EnergyType == ReducedEnergyType.Import ? this._importApparentSlices : this._exportApparentSlices;
            this.ApparentSlices.Clear();
            this.ApparentSlices.AddRange(apparentSliceMeasures);
            this.setApparentBottomText();
        }

        /// <summary>
        /// Reads the active total for the selected direction and formats it as a large
        /// number-and-unit line above a small localized caption.
        /// </summary>
        private void setActiveBottomText()
        {
            double value = this.EnergyType == ReducedEnergyType.Import
                    ? this._m4m.MeasureCollection["ActiveImportEnergyTotal"].Value
                    : this._m4m.MeasureCollection["ActiveExportEnergyTotal"].Value;

            // The number is the raw value scaled by Formatter.EngineerMultiplier of that value,
            // while the unit prefix comes from Formatter.EngineerPrefix of the value times 1000.
            // The format ##0.## prints at least one integer digit and at most two decimals, so 3.5
            // shows as "3.5" and 0 as "0".
            this.ActiveBottomText = string.Format(
                    "<size=35>{0:##0.##} {1}</size><br><size=12>{2}</size>",
                    value * Formatter.EngineerMultiplier(value),
                    Formatter.EngineerPrefix(value * 1000) + "Wh",
                    SharedLocals.DevSpecActiveTotalE
                );
        }

        /// <summary>
        /// Same formatting as the active text, using the reactive totals with the VARh unit.
        /// </summary>
        private void setReactiveBottomText()
        {
            double value = this.EnergyType == ReducedEnergyType.Import
                    ? this._m4m.MeasureCollection["ReactiveImportEnergyTotal"].Value
                    : this._m4m.MeasureCollection["ReactiveExportEnergyTotal"].Value;

            this.ReactiveBottomText = string.Format(
                    "<size=35>{0:##0.##} {1}</size><br><size=12>{2}</size>",
                    value * Formatter.EngineerMultiplier(value),
                    Formatter.EngineerPrefix(value * 1000) + "VARh",
                    SharedLocals.DevSpecReactiveTotalE
                );
        }

        /// <summary>
        /// Same formatting as the active text, using the apparent totals with the VAh unit.
        /// </summary>
        private void setApparentBottomText()
        {
            double value = this.EnergyType == ReducedEnergyType.Import
                    ? this._m4m.MeasureCollection["ApparentImportEnergyTotal"].Value
                    : this._m4m.MeasureCollection["ApparentExportEnergyTotal"].Value;

            this.ApparentBottomText = string.Format(
                    "<size=35>{0:##0.##} {1}</size><br><size=12>{2}</size>",
                    value * Formatter.EngineerMultiplier(value),
                    Formatter.EngineerPrefix(value * 1000) + "VAh",
                    SharedLocals.DevSpecApparentTotalE
                );
        }

        /// <summary>
        /// Collects the import and export totals plus the three phase values for each energy kind,
        /// then appends the tariff measures when the device allows them.
        /// </summary>
        private void initMeasures()
        {
            this._measures = new[]
            {
                this._m4m.MeasureCollection["ActiveImportEnergyTotal"],
                this._m4m.MeasureCollection["ActiveExportEnergyTotal"],
                this._m4m.MeasureCollection["ActiveImportEnergyL1"],
                this._m4m.MeasureCollection["ActiveImportEnergyL2"],
                this._m4m.MeasureCollection["ActiveImportEnergyL3"],
                this._m4m.MeasureCollection["ActiveExportEnergyL1"],
                this._m4m.MeasureCollection["ActiveExportEnergyL2"],
                this._m4m.MeasureCollection["ActiveExportEnergyL3"],
                this._m4m.MeasureCollection["ReactiveImportEnergyTotal"],
                this._m4m.MeasureCollection["ReactiveExportEnergyTotal"],
                this._m4m.MeasureCollection["ReactiveImportEnergyL1"],
                this._m4m.MeasureCollection["ReactiveImportEnergyL2"],
                this._m4m.MeasureCollection["ReactiveImportEnergyL3"],
                this._m4m.MeasureCollection["ReactiveExportEnergyL1"],
                this._m4m.MeasureCollection["ReactiveExportEnergyL2"],
                this._m4m.MeasureCollection["ReactiveExportEnergyL3"],
                this._m4m.MeasureCollection["ApparentImportEnergyTotal"],
                this._m4m.MeasureCollection["ApparentExportEnergyTotal"],
                this._m4m.MeasureCollection["ApparentImportEnergyL1"],
                this._m4m.MeasureCollection["ApparentImportEnergyL2"],
                this._m4m.MeasureCollection["ApparentImportEnergyL3"],
                this._m4m.MeasureCollection["ApparentExportEnergyL1"],
                this._m4m.MeasureCollection["ApparentExportEnergyL2"],
                this._m4m.MeasureCollection["ApparentExportEnergyL3"]
            };

            if (this._capabilityManager.AllowTariffs)
            {
                var currentMeasureCount = this._measures.Count();
                // Grows the array by twelve slots. For example, with 24 fixed measures, i = 0
                // stores ActiveImportEnergyTariff1 at index 24 and ActiveExportEnergyTariff1 at
                // index 30, so imports fill 24–29 and exports fill 30–35.
                Array.Resize(ref this._measures, currentMeasureCount + N_TARIFFS * 2);
                for (int i = 0; i < N_TARIFFS; i++)
                {
                    this._measures[i + currentMeasureCount] = this._m4m.MeasureCollection[$"ActiveImportEnergyTariff{i + 1}"];
                    this._measures[i + currentMeasureCount + N_TARIFFS] = this._m4m.MeasureCollection[$"ActiveExportEnergyTariff{i + 1}"];
                }
            }
        }

        /// <summary>
        /// Builds the six cached slice sets and, when allowed, the tariff bars, then fills the
        /// public collections once for the initial direction.
        /// </summary>
        private void initViewModel()
        {
            // Each slice wraps one phase measure and carries its phase label as the argument shown
            // in the chart.
            this._importActiveSlices = new MeasureSliceCollection
            {
                new MeasureSlice(this._m4m.MeasureCollection["ActiveImportEnergyL1"]) { Argument = "L1" },
                new MeasureSlice(this._m4m.MeasureCollection["ActiveImportEnergyL2"]) { Argument = "L2" },
                new MeasureSlice(this._m4m.MeasureCollection["ActiveImportEnergyL3"]) { Argument = "L3" }
            };
            this._exportActiveSlices = new MeasureSliceCollection
            {
                new MeasureSlice(this._m4m.MeasureCollection["ActiveExportEnergyL1"]) { Argument = "L1" },
                new MeasureSlice(this._m4m.MeasureCollection["ActiveExportEnergyL2"]) { Argument = "L2" },
                new MeasureSlice(this._m4m.MeasureCollection["ActiveExportEnergyL3"]) { Argument = "L3" }
            };

            this._importReactiveSlices = new MeasureSliceCollection
            {
                new MeasureSlice(this._m4m.MeasureCollection["ReactiveImportEnergyL1"]) { Argument = "L1" },
                new MeasureSlice(this._m4m.MeasureCollection["ReactiveImportEnergyL2"]) { Argument = "L2" },
                new MeasureSlice(this._m4m.MeasureCollection["ReactiveImportEnergyL3"]) { Argument = "L3" }
            };
            this._exportReactiveSlices = new MeasureSliceCollection
            {
                new MeasureSlice(this._m4m.MeasureCollection["ReactiveExportEnergyL1"]) { Argument = "L1" },
                new MeasureSlice(this._m4m.MeasureCollection["ReactiveExportEnergyL2"]) { Argument = "L2" },
                new MeasureSlice(this._m4m.MeasureCollection["ReactiveExportEnergyL3"]) { Argument = "L3" }
            };

            this._importApparentSlices = new MeasureSliceCollection
            {
                new MeasureSlice(this._m4m.MeasureCollection["ApparentImportEnergyL1"]) { Argument = "L1"},
                new MeasureSlice(this._m4m.MeasureCollection["ApparentImportEnergyL2"]) { Argument = "L2" },
                new MeasureSlice(this._m4m.MeasureCollection["ApparentImportEnergyL3"]) { Argument = "L3" }
            };
            this._exportApparentSlices = new MeasureSliceCollection
            {
                new MeasureSlice(this._m4m.MeasureCollection["ApparentExportEnergyL1"]) { Argument = "L1" },
                new MeasureSlice(this._m4m.MeasureCollection["ApparentExportEnergyL2"]) { Argument = "L2" },
                new MeasureSlice(this._m4m.MeasureCollection["ApparentExportEnergyL3"]) { Argument = "L3" }
            };

            if (this._capabilityManager.AllowTariffs)
            {
                var importBars = new MeasureBar[N_TARIFFS];
                var exportBars = new MeasureBar[N_TARIFFS];
                // Import and export bars with the same index share one label, the localized tariff
                // word followed by a number from 1 to 6, so both directions show identical
                // categories.
                for (int i = 0; i < N_TARIFFS; i++)
                {
                    importBars[i] = new MeasureBar(this._m4m.MeasureCollection[$"ActiveImportEnergyTariff{i + 1}"]);
                    exportBars[i] = new MeasureBar(this._m4m.MeasureCollection[$"ActiveExportEnergyTariff{i + 1}"]);
                    importBars[i].Argument = exportBars[i].Argument = $"{SharedLocals.Tariff} {i + 1}";
                }

                this._importTariffsEnergies = new MeasureBarCollection(importBars);
                this._exportTariffsEnergies = new MeasureBarCollection(exportBars);
            }
            // Must run after every cache exists, since it reads the slice sets and, with tariffs,
            // the tariff collections.
            this.updateViewModel();
        }

        private void subscriveToEvents()
        {
            // The handlers react to every property change of the total measure, not only its value.
            // They are method groups so Dispose can detach them from the measures.
            this._m4m.MeasureCollection["ActiveImportEnergyTotal"].PropertyChanged += onActiveTotalChanged;
            // Import and export totals share one handler per kind; the handler reads EnergyType
            // itself, so a change on the direction not on screen only recomputes the text for the
            // direction being shown.
            this._m4m.MeasureCollection["ActiveExportEnergyTotal"].PropertyChanged += onActiveTotalChanged;
            this._m4m.MeasureCollection["ReactiveImportEnergyTotal"].PropertyChanged += onReactiveTotalChanged;
            this._m4m.MeasureCollection["ReactiveExportEnergyTotal"].PropertyChanged += onReactiveTotalChanged;
            this._m4m.MeasureCollection["ApparentImportEnergyTotal"].PropertyChanged += onApparentTotalChanged;
            this._m4m.MeasureCollection["ApparentExportEnergyTotal"].PropertyChanged += onApparentTotalChanged;

            // Recolours slices and tariff bars whenever the application theme changes.
            ThemeManager.ThemeChanged += setMeasuresColor;
        }

        private void onActiveTotalChanged(object sender, EventArgs e)
        {
            this.setActiveBottomText();
        }

        private void onReactiveTotalChanged(object sender, EventArgs e)
        {
            this.setReactiveBottomText();
        }

        private void onApparentTotalChanged(object sender, EventArgs e)
        {
            this.setApparentBottomText();
        }

        /// <summary>
        /// Asks the user to confirm, sends the reset through the device configuration and shows a
        /// success notification only if the reset call returns true.
        /// </summary>
        public void EnergyCounterReset()
        {
            DialogResult resetDr = MessageService.ShowYesNo(SharedLocals.DevSpecResetCounters + Environment.NewLine + SharedLocals.AreYouSure);
            // Answering No ends here and nothing is sent to the device.
            if (resetDr == DialogResult.No)
                return;

            bool isSuccess = this._m4m.Configuration.EnergyReset();

            // A false result produces no notification, so a failed reset is not reported from
            // here.
            if (isSuccess)
                NotificationService.ShowNotification(new NotificationOptions() { NotificationType = NotificationType.Success, Text = SharedLocals.DevSpecResetCountersSuccess });
        }

        /// <summary>
        /// Calls PollProperties with a null argument on every measure gathered by initMeasures, so
        /// tariff measures are polled only when they were added there.
        /// </summary>
        public void ConfigurePoll()
        {
            foreach (var measure in this._measures)
            {
                measure.PollProperties(null);
            }
        }

        /// <summary>
        /// Applies the current theme to all six slice sets, not just the ones on display, so
        /// switching direction later shows correctly coloured slices.
        /// </summary>
        private void setMeasuresColor()
        {
            ThemeHelper.ApplyTheme(this._importActiveSlices, ThemeManager.Theme);
            ThemeHelper.ApplyTheme(this._exportActiveSlices, ThemeManager.Theme);

            ThemeHelper.ApplyTheme(this._importReactiveSlices, ThemeManager.Theme);
            ThemeHelper.ApplyTheme(this._exportReactiveSlices, ThemeManager.Theme);

            ThemeHelper.ApplyTheme(this._importApparentSlices, ThemeManager.Theme);
            ThemeHelper.ApplyTheme(this._exportApparentSlices, ThemeManager.Theme);

            if (this.ShowEnergyTariffs)
            {
                // Union merges the import and export bars into one list so a single pass sets each
                // bar's colour to the theme colour.
                var tariffBars = this._importTariffsEnergies.Union(this._exportTariffsEnergies).ToList();
                tariffBars.ForEach(x => x.Color = ThemeManager.Theme.Color);
            }
        }

        /// <summary>
        /// Detaches the handlers only when disposing is true, then always calls the base
        /// implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The theme handler and the measure PropertyChanged handlers are detached here.
            if(disposing)
            {
                ThemeManager.ThemeChanged -= setMeasuresColor;
                // Looks up the same total measures by key as at subscription, so the same handler
                // instances are removed from the same events.
                this._m4m.MeasureCollection["ActiveImportEnergyTotal"].PropertyChanged -= onActiveTotalChanged;
                this._m4m.MeasureCollection["ActiveExportEnergyTotal"].PropertyChanged -= onActiveTotalChanged;
                this._m4m.MeasureCollection["ReactiveImportEnergyTotal"].PropertyChanged -= onReactiveTotalChanged;
                this._m4m.MeasureCollection["ReactiveExportEnergyTotal"].PropertyChanged -= onReactiveTotalChanged;
                this._m4m.MeasureCollection["ApparentImportEnergyTotal"].PropertyChanged -= onApparentTotalChanged;
                this._m4m.MeasureCollection["ApparentExportEnergyTotal"].PropertyChanged -= onApparentTotalChanged;
            }

            base.Dispose(disposing);
        }
    }
}
