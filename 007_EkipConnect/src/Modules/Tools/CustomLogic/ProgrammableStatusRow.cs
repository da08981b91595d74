/*
 * Shows a programmable status setting as display strings, which stay empty until the setting is
 * marked Set.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using System;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ProgrammableStatusRow : SignalRelatedSettingRow
    {
        public ProgrammableStatusRow(ProgrammableStatusSetting setting) : base(setting) { }

        public new ProgrammableStatusSetting Setting => base.Setting as ProgrammableStatusSetting;

        public string Trigger => Set ? Setting.Trigger : "";

        /// <summary>
        /// The number of decimals comes from the unit step. A step of 0.01 gives ceil(|log10 0.01|)
        /// = 2 digits, and a step of 0.5 gives 1.
        /// </summary>
        public string DelayOn => Set ? Formatter.ToEngineer(Setting.DelayOn, Setting.DelayOnData.Unit, (int)Math.Ceiling(Math.Abs(Math.Log10(Setting.DelayOnData.Step)))) : "";

        public string DelayOff => Set ? Formatter.ToEngineer(Setting.DelayOff, Setting.DelayOffData.Unit, (int)Math.Ceiling(Math.Abs(Math.Log10(Setting.DelayOffData.Step)))) : "";
    }
}
