/*
 * Renders power quality as one formatted text block made of size and br tags and numbers with one
 * decimal. setText reads nine measures: THD for three voltages and three currents, plus
 * phase-voltage, line-voltage and current unbalance. It picks one of two layouts according to
 * CapabilityManager.AllowUnbalaces. The constructor calls setText once and then attaches a handler
 * to each of the nine measures, so Text is rebuilt whenever any Value changes. ConfigurePoll, this
 * class's IPollable implementation, registers the same nine measures for polling so that those
 * change events occur.
 */
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class WidgetTextPowerQualityViewModel : WidgetTextViewModel, IPollable
    {
        private readonly M4MBase _m4m;
        private readonly CapabilityManager _capabilityManager;

        #region Public Properties
        public override string Caption => SharedLocals.PowerQuality.ToUpperInvariant();
        /// <summary>
        /// Only the caption is set for the button; ButtonAction returns null.
        /// </summary>
        public override string ButtonCaption => SharedLocals.SeeAll + " >";
        public override System.Action ButtonAction => null;
        #endregion

        #region Constructor
        public WidgetTextPowerQualityViewModel(M4MBase m4m)
        {
            _m4m = m4m;
            // Must exist before subscribeToModelChanges, because setText reads AllowUnbalaces
            // straight away.
            _capabilityManager = new CapabilityManager(_m4m);

            subscribeToModelChanges();
        }
        #endregion

        #region Public Methods
        private void subscribeToModelChanges()
        {
            // Called once before the handlers are attached so that Text has content before the
            // first poll raises a change.
            setText();

            // Each handler ignores notifications for other properties and rebuilds the whole text
            // when Value changes. A poll that updates all nine measures therefore calls setText
            // nine times.
            _m4m.MeasureCollection["THDVL1"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };
            _m4m.MeasureCollection["THDVL2"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };
            _m4m.MeasureCollection["THDVL3"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };

            _m4m.MeasureCollection["THDIL1"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };
            _m4m.MeasureCollection["THDIL2"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };
            _m4m.MeasureCollection["THDIL3"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };

            _m4m.MeasureCollection["UnbalancePhaseVoltage"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };
            _m4m.MeasureCollection["UnbalanceLineVoltage"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };
            _m4m.MeasureCollection["UnbalanceCurrent"].PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Measure.Value)) { setText(); } };
        }

        /// <summary>
        /// Reads all nine values on each call, including the unbalance values, even when the layout
        /// below does not show them.
        /// </summary>
        private void setText()
        {
            var thdv1 = _m4m.MeasureCollection["THDVL1"].Value;
            var thdv2 = _m4m.MeasureCollection["THDVL2"].Value;
            var thdv3 = _m4m.MeasureCollection["THDVL3"].Value;

            var thdc1 = _m4m.MeasureCollection["THDIL1"].Value;
            var thdc2 = _m4m.MeasureCollection["THDIL2"].Value;
            var thdc3 = _m4m.MeasureCollection["THDIL3"].Value;

            var pu = _m4m.MeasureCollection["UnbalancePhaseVoltage"].Value;
            var lu = _m4m.MeasureCollection["UnbalanceLineVoltage"].Value;
            var cu = _m4m.MeasureCollection["UnbalanceCurrent"].Value;

            // The unbalance layout puts all six THD values on one line. The other layout splits
            // voltage and current THD onto separate lines.
            if (_capabilityManager.AllowUnbalaces)
            {
                // F1 gives one decimal, so 2.34 becomes "2.3%". The unbalance entries labelled 1,
                // 2 and 3 show phase-voltage, line-voltage and current unbalance in that order.
                Text =
                    $"<size=12>THD</size><size=12>    V1 </size><size=18>{thdv1:F1}%</size><size=12>    V2 </size><size=18>{thdv2:F1}%</size><size=12>    V3 </size><size=18>{thdv3:F1}%</size>" +
                    $" <size=12>    I1 </size><size=18>{thdc1:F1}%</size><size=12>    I2 </size><size=18>{thdc2:F1}%</size><size=12>    I3 </size><size=18>{thdc3:F1}%</size>" +
                    "<br><br>" +
                    $"<size=12>UNBALANCES</size><size=12>    1 </size><size=18>{pu:F1}%</size><size=12>    2 </size><size=18>{lu:F1}%</size><size=12>    3 </size><size=18>{cu:F1}%</size>";
            }
            else
            {
                // Here the unbalance values go unused, and each THD line labels its phases L1–L3.
                Text =
                    $"<size=12>THDV</size><size=12>    L1 </size><size=18>{thdv1:F1}%</size><size=12>    L2 </size><size=18>{thdv2:F1}%</size><size=12>    L3 </size><size=18>{thdv3:F1}%</size>" +
                    "<br><br>" +
                    $"<size=12>THDI</size><size=12>    L1 </size><size=18>{thdc1:F1}%</size><size=12>    L2 </size><size=18>{thdc2:F1}%</size><size=12>    L3 </size><size=18>{thdc3:F1}%</size>";
            }
        }

        /// <summary>
        /// Registers the same nine measures that setText reads and that the handlers above listen
        /// to, whichever layout is active.
        /// </summary>
        public void ConfigurePoll()
        {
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
