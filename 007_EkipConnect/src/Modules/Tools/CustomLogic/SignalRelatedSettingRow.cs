/*
 * The base row for settings that are tied to a signal. It shows the signal's name and alias and
 * the setting's state, and forwards change notifications so that bound grid cells refresh.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public abstract class SignalRelatedSettingRow : NotifyPropertyChangedBase
    {
        protected SignalRelatedSettingRow(SignalRelatedSetting setting)
        {
            this.Setting = setting;

            // Only alias changes on the signal are forwarded, using the signal's property name,
            // which matches this row's Alias property.
            this.Setting.RelatedSignal.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(SignalInfo.Alias))
                    this.OnPropertyChanged(e.PropertyName);
            };

            // Every property name raised by the setting is forwarded as it is. A derived column
            // such as a formatted value refreshes only if the setting raises that exact name.
            this.Setting.PropertyChanged += (s, e) => this.OnPropertyChanged(e.PropertyName);
        }

        public SignalRelatedSetting Setting { get; }
        public string Name => this.Setting.RelatedSignal.Name;
        public bool Set => this.Setting.Set;

        public string Alias
        {
            get => this.Setting.RelatedSignal.Alias;
            // Writes straight through to the signal, so the new alias appears in every row and
            // view that shares the same signal.
            set => this.Setting.RelatedSignal.Alias = value;
        }
        public bool AliasEditable => this.Setting.RelatedSignal.AllowEditAlias;
        public bool IsPresentInProject => this.Setting.IsPresentInProject;
    }
}
