/*
 * Specializes the bar-voltage panel for an Emax2 device. The constructor first records which
 * measures are polled, then builds the voltage bars, the residual-voltage row and the minimum and
 * maximum voltage displays, all from the device's measure collection. The minimum and maximum
 * displays read their values through delegates that run later. Panel validity depends on the
 * device's measuring module type.
 */
using EkipConnect.Models;

namespace EkipConnect.Modules {
    public class VoltagesViewModelEmax2 : BarVoltagesViewModel {
        private readonly Emax2 _emax2;

        public VoltagesViewModelEmax2(Emax2 emax2)
            : base(emax2) {
            _emax2 = emax2;
            initMeasures();
            initViewModel();
        }

        /// <summary>
        /// The module type is read on every access before it is compared. The panel is invalid when
        /// the measuring module type is None.
        /// </summary>
        public override bool IsValid {
            get {
                _emax2.Information.ReadProperty("MeasuringModuleType", null);
                return _emax2.Information.MeasuringModuleType != MeasuringModuleType.None;
            }
        }

        /// <summary>
        /// The options view is created on first access and cached in _optionsView, so the same
        /// instance is returned on every later get.
        /// </summary>
        public override BarVoltagesOptionsView OptionsView {
            get { return _optionsView ?? (_optionsView = new BarVoltagesOptionsView {
                ShowMinMaxResetButton = true
            }); }
        }

        /// <summary>
        /// Nine measures are polled, more than are drawn as bars, because U0 and the minimum and
        /// maximum entries feed the row and the value displays built in initViewModel.
        /// </summary>
        protected void initMeasures() {
            _measuresToPoll = new Measure[] {
                _emax2.MeasureCollection["U1"],
                _emax2.MeasureCollection["U2"],
                _emax2.MeasureCollection["U3"],
                _emax2.MeasureCollection["U0"],
                _emax2.MeasureCollection["U12"],
                _emax2.MeasureCollection["U23"],
                _emax2.MeasureCollection["U31"],
                _emax2.MeasureCollection["MaxVoltage"],
                _emax2.MeasureCollection["MinVoltage"]
            };
        }

        protected void initViewModel() {
            // The bars cover the three phase voltages and the three line-to-line voltages; U0
            // appears as a row instead.
            _voltageBars = new MeasureBarCollection(new[] {
                new MeasureBar(_emax2.MeasureCollection["U1"]),
                new MeasureBar(_emax2.MeasureCollection["U2"]),
                new MeasureBar(_emax2.MeasureCollection["U3"]),
                new MeasureBar(_emax2.MeasureCollection["U12"]),
                new MeasureBar(_emax2.MeasureCollection["U23"]),
                new MeasureBar(_emax2.MeasureCollection["U31"])
            });
            _voltageRows = new MeasureRowCollection(new[] {
                new MeasureRow(_emax2.MeasureCollection["U0"]) {
                    // Two decimals, with a zero reading shown as a dash instead of 0.00.
                    Precision = 2,
                    ZeroDisplay = "-"
                }
            });
            // Each delegate looks the measure up again and casts it every time it is evaluated, so
            // an entry that is not a MinPhaseMeasure throws InvalidCastException at display time,
            // not during construction.
            _minVoltage = new MeasureValueViewModel(_emax2, "MinVoltage",
                () => minVoltageValue((MinPhaseMeasure)_emax2.MeasureCollection["MinVoltage"]),
                () => minVoltageTime((MinPhaseMeasure)_emax2.MeasureCollection["MinVoltage"]));
            _maxVoltage = new MeasureValueViewModel(_emax2, "MaxVoltage",
                () => maxVoltageValue((MaxPhaseMeasure)_emax2.MeasureCollection["MaxVoltage"]),
                () => maxVoltageTime((MaxPhaseMeasure)_emax2.MeasureCollection["MaxVoltage"]));
            // Bar colors are set last, once _voltageBars exists.
            setBarColors();
        }
    }
}
