/*
 * Fills a two-column info widget with power-quality figures, and its layout depends on
 * CapabilityManager.AllowUnbalaces. When that flag is set, the left column shows THD for V1–V3 and
 * I1–I3 and the right column shows three unbalance values. When it is clear, the left column shows
 * voltage THD and the right column shows current THD. initViewModel creates Info entries under
 * string keys, and updateViewModel writes text into those same keys. For this to work, the keys
 * must match and both methods must branch on the same flag. ConfigurePoll registers all nine
 * source measures whatever the flag is.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class WidgetInfoPowerQualityViewModel : WidgetInfoViewModelBase
    {
        private readonly M4MBase _m4m;
        private readonly CapabilityManager _capabilityManager;

        #region Public Properties
        public override string Caption => SharedLocals.PowerQuality.ToUpperInvariant();
        public override string ButtonCaption => null;
        #endregion

        #region Constructor
        public WidgetInfoPowerQualityViewModel(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;
            // Created from the device and queried in both initViewModel and updateViewModel, so
            // the chosen layout and the update branch agree.
            _capabilityManager = new CapabilityManager(_m4m);

            // Runs after _capabilityManager is assigned because the layout depends on
            // AllowUnbalaces.
            initViewModel();
        }
        #endregion

        #region Public Methods
        protected void initViewModel()
        {
            _optionsView.ShowRightInfos = true;
            
            // Captions follow the flag: "THD"/"UNBALANCES" when unbalances are allowed, otherwise
            // "THD V"/"THD I".
            _leftCaption = _capabilityManager.AllowUnbalaces ? "THD" : "THD V";
            _rightCaption = _capabilityManager.AllowUnbalaces ? "UNBALANCES" : "THD I";

            _leftInfos.Add(new Info("V1"));
            _leftInfos.Add(new Info("V2"));
            _leftInfos.Add(new Info("V3"));

            // With unbalances, current THD moves to the left column so the right column is free
            // for the three unbalance rows.
            if (_capabilityManager.AllowUnbalaces)
            {
                _leftInfos.Add(new Info("I1"));
                _leftInfos.Add(new Info("I2"));
                _leftInfos.Add(new Info("I3"));

                _rightInfos.Add(new Info("UNBALANCE1"));
                _rightInfos.Add(new Info("UNBALANCE2"));
                _rightInfos.Add(new Info("UNBALANCE3"));
            }
            else
            {
                _rightInfos.Add(new Info("I1"));
                _rightInfos.Add(new Info("I2"));
                _rightInfos.Add(new Info("I3"));
            }
        }

        /// <summary>
        /// Looks each Info up by the key created in initViewModel. A key written in only one of the
        /// two methods would not line up.
        /// </summary>
        protected override void updateViewModel()
        {
            // F2 gives two decimals: a THDVL1 value of 3.456 becomes "V1  3.46 %", using the
            // current culture's decimal separator.
            _leftInfos["V1"].Value = $"V1  {_m4m.MeasureCollection["THDVL1"].Value:F2} %";
            _leftInfos["V2"].Value = $"V2  {_m4m.MeasureCollection["THDVL2"].Value:F2} %";
            _leftInfos["V3"].Value = $"V3  {_m4m.MeasureCollection["THDVL3"].Value:F2} %";

            if (_capabilityManager.AllowUnbalaces)
            {
                _leftInfos["I1"].Value = $"I1  {_m4m.MeasureCollection["THDIL1"].Value:F2} %";
                _leftInfos["I2"].Value = $"I2  {_m4m.MeasureCollection["THDIL2"].Value:F2} %";
                _leftInfos["I3"].Value = $"I3  {_m4m.MeasureCollection["THDIL3"].Value:F2} %";

                // These rows are labelled L1, L2 and L3, but they show phase-voltage, line-voltage
                // and current unbalance respectively.
                _rightInfos["UNBALANCE1"].Value = $"L1  {_m4m.MeasureCollection["UnbalancePhaseVoltage"].Value:F2} %";
                _rightInfos["UNBALANCE2"].Value = $"L2  {_m4m.MeasureCollection["UnbalanceLineVoltage"].Value:F2} %";
                _rightInfos["UNBALANCE3"].Value = $"L3  {_m4m.MeasureCollection["UnbalanceCurrent"].Value:F2} %";
            }
            else
            {
                // Without unbalances, the same THDIL measures are written to the right column
                // under keys I1–I3.
                _rightInfos["I1"].Value = $"I1  {_m4m.MeasureCollection["THDIL1"].Value:F2} %";
                _rightInfos["I2"].Value = $"I2  {_m4m.MeasureCollection["THDIL2"].Value:F2} %";
                _rightInfos["I3"].Value = $"I3  {_m4m.MeasureCollection["THDIL3"].Value:F2} %";
            }
        }

        public override void ConfigurePoll()
        {
            // Polls all nine measures, so the unbalance values are polled even when AllowUnbalaces
            // is false and they are not displayed.
            _m4m.MeasureCollection["THDVL1"].PollProperty(nameof(Measure.Value));
            _m4m.MeasureCollection["THDVL2"].PollProperty(nameof(Measure.Value));
            _m4m.MeasureCollection["THDVL3"].PollProperty(nameof(Measure.Value));

            _m4m.MeasureCollection["THDIL1"].PollProperty(nameof(Measure.Value));
            _m4m.MeasureCollection["THDIL2"].PollProperty(nameof(Measure.Value));
            _m4m.MeasureCollection["THDIL3"].PollProperty(nameof(Measure.Value));

            _m4m.MeasureCollection["UnbalancePhaseVoltage"].PollProperty(nameof(Measure.Value));
            _m4m.MeasureCollection["UnbalanceLineVoltage"].PollProperty(nameof(Measure.Value));
            _m4m.MeasureCollection["UnbalanceCurrent"].PollProperty(nameof(Measure.Value));
        }
        #endregion
    }
}
