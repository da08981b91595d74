/*
 * Fills the information widget for a TruOneBase device. initViewModel creates keyed entries in the
 * inherited left and right info lists. updateViewModel rewrites their Value text from the device's
 * Information and Configuration.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.TruOne;

namespace EkipConnect.Modules.TruOne
{
    #region ViewModel

    public class WidgetInfoViewModel : WidgetInfoViewModelBase
    {
        #region Fields

        readonly TruOneBase _truOne;

        #endregion Fields

        #region Constructors

        public WidgetInfoViewModel(TruOneBase truOne)
            : base(truOne)
        {
            _truOne = truOne;
            initViewModel();
        }

        #endregion Constructors

        #region Functions

        protected void initViewModel()
        {
            _optionsView.ShowRightInfos = true;
            _leftCaption = Resources.Localization.SharedLocals.AutomaticTransferSwitch;
            _rightCaption = " ";

            // These string keys are the ones updateViewModel indexes, so renaming a key in one
            // place requires renaming it in the other.
            _leftInfos.Add(new Info("SerialNumber"));
            _leftInfos.Add(new Info("NominalCurrent"));
            _leftInfos.Add(new Info("NominalVoltage"));
            _leftInfos.Add(new Info("PoleNumber"));
            _leftInfos.Add(new Info("StandardReference"));

            _rightInfos.Add(new Info("SwitchPositionSet"));
            _rightInfos.Add(new Info("Source1"));
            _rightInfos.Add(new Info("Source2"));
        }

        protected override void updateViewModel()
        {
            // The ?? fallbacks turn a null into an empty string. Numbers are formatted inline: for
            // example, NominalCurrent 250 gives "250 A", and PoleNumber 4 gives "4 " followed by
            // the localized Poles word.
            _leftInfos["SerialNumber"].Value = _truOne.Information.SerialNumber ?? "";
            _leftInfos["NominalCurrent"].Value = $"{_truOne.Information.NominalCurrent} A";
            _leftInfos["NominalVoltage"].Value = _truOne.Configuration.DisplayNominalVoltage ?? "";
            _leftInfos["PoleNumber"].Value = $"{_truOne.Information.PoleNumber} {Resources.Localization.SharedLocals.Poles}";
            _leftInfos["StandardReference"].Value = _truOne.Information.StandardReference.ToDescription() ?? "";

            _rightInfos["SwitchPositionSet"].Value = _truOne.Information.SwitchPositionSet.ToDescription() ?? "";
            // The S1 and S2 prefixes tell the two sources' power distributions apart in the
            // right-hand list.
            _rightInfos["Source1"].Value = $"S1 {_truOne.Configuration.Source1PowerDistribution.ToDescription()}";
            _rightInfos["Source2"].Value = $"S2 {_truOne.Configuration.Source2PowerDistribution.ToDescription()}";
        }
        #endregion Functions
    }

    #endregion ViewModel
}
