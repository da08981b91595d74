/*
 * Shows device identity on the left (product code, serial number, firmware) and general parameters
 * on the right (network connection, current and voltage transformer ratios, frequency).
 * initViewModel creates the keyed Info rows, and updateViewModel formats values from
 * _m4m.Information, _m4m.Configuration and the Frequency measure into those rows. ConfigurePoll
 * requests every Information and Configuration property plus the frequency value, which are what
 * updateViewModel reads.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M.ViewModels
{
    public class WidgetInfoViewModel : WidgetInfoViewModelBase
    {
        private readonly M4MBase _m4m;
        
        #region Public Properties
        public override string ButtonCaption => null;
        #endregion

        #region Constructor
        public WidgetInfoViewModel(M4MBase m4m)
            : base(m4m)
        {
            _m4m = m4m;

            initViewModel();
        }
        #endregion

        #region Public Methods
        protected void initViewModel()
        {
            _optionsView.ShowRightInfos = true;

            _leftCaption = M4MLocals.PowerMeter;
            _rightCaption = SharedLocals.GeneralParameters;

            _leftInfos.Add(new Info("ProductCode"));
            _leftInfos.Add(new Info("SerialNumber"));
            _leftInfos.Add(new Info("FirmwareVersion"));
            
            _rightInfos.Add(new Info("NetworkConnection"));
            _rightInfos.Add(new Info("CurrentRatio"));
            _rightInfos.Add(new Info("VoltageRatio"));
            _rightInfos.Add(new Info("Frequency"));
        }

        protected override void updateViewModel()
        {
            _leftInfos["ProductCode"].Value = "Code " + _m4m.Information.ProductCode;
            _leftInfos["SerialNumber"].Value = "SN " + _m4m.Information.SerialNumber;
            _leftInfos["FirmwareVersion"].Value = "Firmware " + _m4m.Information.FirmwareVersion;

            // ToDescription comes from the EkipConnect.Helpers extensions and turns the connection
            // value into display text.
            _rightInfos["NetworkConnection"].Value = _m4m.Configuration.NetworkConnection.ToDescription();
            // The denominator is cast to int so that a plain number is printed; a numerator of 400
            // and a denominator value of 5 give "400/5 A".
            _rightInfos["CurrentRatio"].Value = $"{_m4m.Configuration.CurrentTransformerRatioNumerator}/{(int)_m4m.Configuration.CurrentTransformerRatioDenominator} A";
            _rightInfos["VoltageRatio"].Value = $"{_m4m.Configuration.VoltageTransformerRatioNumerator}/{_m4m.Configuration.VoltageTransformerRatioDenominator} V";
            // The frequency uses default formatting, with no fixed number of decimals, unlike the
            // F2 values in the power-quality widget.
            _rightInfos["Frequency"].Value = $"{_m4m.MeasureCollection["Frequency"].Value} Hz";
        }

        public override void ConfigurePoll()
        {
            // Polls every property of Information and Configuration, not only the ones shown here.
            _m4m.Information.PollProperties();
            _m4m.Configuration.PollProperties();
            _m4m.MeasureCollection["Frequency"].PollProperty(nameof(Measure.Value));
        }
        #endregion
    }
}
