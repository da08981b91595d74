/*
 * Edits a programmable status setting in an OK/Cancel flyout. The trigger and the two delays are
 * copied into notifying properties when the view model is built. WriteSetting copies them back and
 * marks the setting as set. Until WriteSetting is called, the edits stay in the view model and the
 * setting itself is unchanged.
 */
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ProgrammableStatusViewModel : SmallFlyoutContainerViewModel
    {
        private string _triggerValue;

        private double _delayOnValue;

        private double _delayOffValue;

        public ProgrammableStatusSetting Setting { get; }

        public override ButtonSetup ButtonSetup => ButtonSetup.OkCancel;

        public string TriggerValue
        {
            get => _triggerValue;
            set => SetProperty(ref _triggerValue, value);
        }

        public double DelayOnValue
        {
            get => _delayOnValue;
            set => SetProperty(ref _delayOnValue, value);
        }
        
        public double DelayOffValue
        {
            get => _delayOffValue;
            set => SetProperty(ref _delayOffValue, value);
        }

        public ProgrammableStatusViewModel(ProgrammableStatusSetting setting)
        {
            this.Setting = setting;
            this.init();
        }

        /// <summary>
        /// Runs once from the constructor. Later changes made to Setting by other code are not
        /// reloaded into these properties.
        /// </summary>
        private void init()
        {
            this.TriggerValue = this.Setting.Trigger;
            this.DelayOnValue = this.Setting.DelayOn;
            this.DelayOffValue = this.Setting.DelayOff;
        }

        /// <summary>
        /// Setting Set to true marks the setting as configured, even if the values written back are
        /// the same as the original ones.
        /// </summary>
        public void WriteSetting()
        {
            this.Setting.Trigger = this.TriggerValue;
            this.Setting.DelayOn = this.DelayOnValue;
            this.Setting.DelayOff = this.DelayOffValue;
            this.Setting.Set = true;
        }
    }
}
