/*
 * Formats a physical-output setting as text columns for a grid. Unset settings show empty strings
 * in every column except the name and the physical output name.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using System;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class PhysicalOutputRow : SignalRelatedSettingRow
    {
        public PhysicalOutputRow(PhysicalOutputSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Hides the base Setting with the typed setting. The cast is made with as, so a different
        /// setting type would give null here.
        /// </summary>
        public new PhysicalOutputSetting Setting => base.Setting as PhysicalOutputSetting;

        /// <summary>
        /// A null full name is shown as "Not connected". An empty string is shown as it is.
        /// </summary>
        public string PhysicalOutputName => this.Setting.DigitalOutputFullName ?? "Not connected";

        public string ContactType => this.Set ?
            EnumHelper.ToDescription(Setting.ContactType)
            : "";

        public string Latched => this.Set ?
            PhysicalOutputSetting.Latched.ToString()
            : "";

        /// <summary>
        /// The number of decimals comes from the delay step: ceil(|log10(step)|). A step of 0.01
        /// gives 2, a step of 0.05 gives ceil(1.30) = 2, and a step of 1 gives 0.
        /// </summary>
        public string Delay => this.Set ?
            Formatter.ToEngineer(PhysicalOutputSetting.Delay, Setting.DelayData.Unit, (int)Math.Ceiling(Math.Abs(Math.Log10(Setting.DelayData.Step))))
            : "";

        public string MinActivationTime => this.Set ?
            EnumHelper.ToDescription(PhysicalOutputSetting.MinActivationTime)
            : "";
    }
}
