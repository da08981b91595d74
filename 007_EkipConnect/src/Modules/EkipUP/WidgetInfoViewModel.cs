/*
 * Fills the information widget for an EkipUp device. initViewModel builds the captions and the
 * named info rows, and updateViewModel refreshes their values from the device's Information and
 * Configuration.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using System.Diagnostics.CodeAnalysis;

namespace EkipConnect.Modules.EkipUP
{
    [ExcludeFromCodeCoverage]
    public class WidgetInfoViewModel : WidgetInfoViewModelBase
    {
        private readonly EkipUp _ekipUp;

        public WidgetInfoViewModel(EkipUp ekipUp) : base(ekipUp)
        {
            _ekipUp = ekipUp;
            initViewModel();
        }
        /// <summary>
        /// The family name is set only here. The other rows start without a value until
        /// updateViewModel fills them.
        /// </summary>
        protected void initViewModel()
        {
            _optionsView.ShowRightInfos = true;
            _leftCaption = SharedLocals.DigitalUnit;
            _rightCaption = _ekipUp.TripUnitType;

            _leftInfos.Add(new Info("TagName"));
            _leftInfos.Add(new Info("EkipUp") { Value = _ekipUp.FamilyName });
            _leftInfos.Add(new Info("PoleNumber"));

            _rightInfos.Add(new Info("NominalCurrent"));
            _rightInfos.Add(new Info("NominalVoltage"));
            _rightInfos.Add(new Info("NominalFrequency"));
        }
        /// <summary>
        /// Rows are looked up by the names added in initViewModel, so the keys must match. For
        /// example, a PoleNumber of 4 shows as "4" followed by the localized Poles word.
        /// </summary>
        protected override void updateViewModel()
        {
            _rightCaption = _ekipUp.TripUnitType;
            _leftInfos["TagName"].Value = _ekipUp.Configuration.TagName;
            _leftInfos["PoleNumber"].Value = $"{_ekipUp.Information.PoleNumber} {SharedLocals.Poles}";

            _rightInfos["NominalCurrent"].Value = $"{_ekipUp.Information.NominalCurrent} A";
            _rightInfos["NominalVoltage"].Value = $"{_ekipUp.Configuration.NominalVoltage} V";
            _rightInfos["NominalFrequency"].Value = _ekipUp.Configuration.NominalFrequency.ToDescription();
        }
    }
}
