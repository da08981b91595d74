/*
 * Extends the Emax2 display configuration with Ekip Up breaker connection settings and a button
 * that opens the predict wizard dialog. The properties forward to the device's
 * EkipUpConfiguration. Their GroupName values match the two groups registered in
 * initGroupCollection. Restoring defaults writes two fixed values through the same setters and
 * then calls Apply.
 */
namespace EkipConnect.Modules
{
    using System;
    using DevExpress.XtraReports.UI;
    using EkipConnect.Attributes;
    using EkipConnect.Helpers;
    using EkipConnect.Models;
    using EkipConnect.Modules.EkipUP;
    using EkipConnect.Resources.Localization;
    using EkipConnect.Services.Dialogs;

    public class ConfigurationViewModelEkipUp : ConfigurationViewModelEmax2Display
    {
        private readonly EkipUp _ekipUp;

        public ConfigurationViewModelEkipUp(EkipUp ekipUp) : base(ekipUp)
        {
            _ekipUp = ekipUp;
        }

        /// <summary>
        /// Looked up on every access. The property bodies dereference it, so the device must
        /// already carry a configuration.
        /// </summary>
        private EkipUpConfiguration _configuration => _ekipUp?.Configuration;
        /// <summary>
        /// Read-only: EnumHelper turns the value into its description text for a label, so this
        /// screen cannot change it.
        /// </summary>
        [Display(Caption = "res:EkipUpOpenBreakerOutput", GroupName = "UpBreakerConnections", ControlName = "labelOpenBreakerOutput", ControlType = typeof(DevExpress.XtraEditors.LabelControl), VisibilityManager = "visibilityManager; parameters: OpenBreakerOutput")]
        [Bind(ControlName = "labelOpenBreakerOutput", ControlProperty = nameof(DevExpress.XtraEditors.LabelControl.Text))]
        public string OpenBreakerOutput => EnumHelper.ToDescription(_configuration.OpenBreakerOutput);

        /// <summary>
        /// Bound by selected index, with Enum2Int and Int2Enum converting between the segment
        /// position and the enum value.
        /// </summary>
        [Display(Caption = "res:EkipUpCloseBreakerOutput", GroupName = "UpBreakerConnections", ControlName = "segmentedCloseBreakerOutput", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: CloseBreakerOutput", VisibilityManager = "visibilityManager; parameters: CloseBreakerOutput")]
        [Bind(ControlName = "segmentedCloseBreakerOutput", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = "Enum2Int", Parse = "Int2Enum")]
        public UpCloseBreakerOutput CloseBreakerOutput
        {
            get => _configuration.CloseBreakerOutput;
            set => _configuration.CloseBreakerOutput = value;
        }

        /// <summary>
        /// Passes its own property name as the parameter to both the control initializer and the
        /// visibility manager.
        /// </summary>
        [Display(Caption = "res:EkipUpOpenClosedBreakerInputs", GroupName = "UpBreakerConnections", ControlName = "segmentedOpenClosedBreakerInputs", ControlProperties = "SegmentHeigth = 26; ", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: OpenCloseBreakerInputs", VisibilityManager = "visibilityManager; parameters: OpenCloseBreakerInputs")]
        [Bind(ControlName = "segmentedOpenClosedBreakerInputs", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = "Enum2Int", Parse = "Int2Enum")]
        public UpOpenCloseBreakerInputs OpenCloseBreakerInputs
        {
            get => _configuration.OpenCloseBreakerInputs;
            set => _configuration.OpenCloseBreakerInputs = value;
        }

        protected override void initGroupCollection()
        {
            // The base groups are registered first, so these two are appended after them.
            base.initGroupCollection();

            // This name matches the GroupName of the three breaker connection properties, and
            // UpForPredict matches the wizard button.
            this.GroupCollection.Add(new ConfigurationGroup("UpBreakerConnections") { Caption = SharedLocals.ConfigUpBreakerCon, Description = SharedLocals.ConfigUpBreakerConDescription, ShowDefaultButton = true, ImageName = "Configuration.Connections-24.png" });
            this.GroupCollection.Add(new ConfigurationGroup("UpForPredict") { Caption = SharedLocals.ConfigUpForPredict, Description = SharedLocals.ConfigUpForPredictDescription, ShowDefaultButton = true, ImageName = "Configuration.Maintenance-24.png" });
        }

        /// <summary>
        /// Resets only the two editable connection settings and does not call the base restore. The
        /// values go through the setters into the configuration, and Apply runs once after both are
        /// set.
        /// </summary>
        public override void RestoreDefault()
        {
            this.CloseBreakerOutput = UpCloseBreakerOutput._4KO2;
            this.OpenCloseBreakerInputs = UpOpenCloseBreakerInputs.Open4KI1;

            this.Apply();
        }
        [Display(ShowCaption = false, GroupName = "UpForPredict", ControlType = typeof(DevExpress.XtraEditors.SimpleButton), ControlName = "btnPredict", ControlProperties = "Text = res:EkipUpPredictWizard")]
        [Command(ControlName = "btnPredict", ControlEvent = "Click")]
        public void ShowPredictWizard(object s, EventArgs e)
        {
            // OperatingMode is read from the device before the wizard model is built, so
            // CanPredict below runs after that read.
            this._ekipUp.Configuration.ReadProperty("OperatingMode");
            PredictUpViewModel viewModel = new PredictUpViewModel(this._ekipUp);
            // When CanPredict returns false, the click does nothing and no dialog is shown.
            if (viewModel.CanPredict())
            {
                DialogService.ShowFlyoutDialog(DialogType.EkipUpPredictDialog, viewModel);
            }
        }
    }
}
