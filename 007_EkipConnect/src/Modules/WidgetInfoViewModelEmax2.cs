/*
 * Fills an info widget for an Emax2 device with circuit breaker details on the left and trip unit
 * ratings on the right. The constructor creates six keyed Info rows with no values. The
 * updateViewModel override then looks each row up by key and writes formatted text from the
 * device's Information and Configuration. DescriptorsViewModel, in the same file, only wraps an
 * array of DescriptorInfo.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Modules
{
    public class WidgetInfoViewModelEmax2 : WidgetInfoViewModelBase
    {
        private readonly Emax2 _emax2;

        public WidgetInfoViewModelEmax2(Emax2 emax2) : base(emax2)
        {
            this._emax2 = emax2;
            // Must run after the field assignment. The rows must also exist before updateViewModel
            // runs, because looking up a missing key in the collection throws
            // KeyNotFoundException.
            this.initViewModel();
        }

        protected void initViewModel()
        {
            _optionsView.ShowRightInfos = true;

            _leftCaption = SharedLocals.CircuitBreaker;
            _rightCaption = SharedLocals.TripUnit;

            // These keys must match, character for character, the strings updateViewModel looks
            // up.
            _leftInfos.Add(new Info("TagName"));
            _leftInfos.Add(new Info("BreakerType"));
            _leftInfos.Add(new Info("PoleNumber"));
            _rightInfos.Add(new Info("NominalCurrent"));
            _rightInfos.Add(new Info("NominalVoltage"));
            _rightInfos.Add(new Info("NominalFrequency"));
        }

        protected override void updateViewModel()
        {
            _leftInfos["TagName"].Value = _emax2.Configuration.TagName;
            _leftInfos["BreakerType"].Value = _emax2.Information.BreakerType;
            // Example: a PoleNumber of 4 shows "4 " followed by the localized poles word.
            _leftInfos["PoleNumber"].Value = string.Format("{0} {1}", _emax2.Information.PoleNumber, SharedLocals.Poles);
            // Example: a NominalCurrent of 1600 shows "1600 A".
            _rightInfos["NominalCurrent"].Value = string.Format("{0} A", _emax2.Information.NominalCurrent);
            _rightInfos["NominalVoltage"].Value = string.Format("{0} V", _emax2.Configuration.NominalVoltage);
            _rightInfos["NominalFrequency"].Value = EnumHelper.ToDescription(_emax2.Configuration.NominalFrequency);
        }
    }

    public class DescriptorsViewModel
    {
        public DescriptorsViewModel(DescriptorInfo[] descriptorInfoCollection)
        {
            DescriptorInfoCollection = descriptorInfoCollection;
        }

        /// <summary>
        /// Holds the caller's array itself, not a copy. Later changes to its elements by the caller
        /// show through here.
        /// </summary>
        public DescriptorInfo[] DescriptorInfoCollection { get; private set; }
    }
}
