/*
 * Prepares the configuration screen's editors from the view model, the OBIS dictionary and the
 * configuration before they are used. initView first copies the view model's Show flags, then tags
 * the navigation elements, fills each selector from an enum, a fixed numeric range or filtered
 * OBIS entries, and finally sets the alarm threshold editor and the reset button tags. Two helpers
 * depend on the alarm list: one sizes the threshold editor from the selected alarm's OBIS item,
 * the other lists the configured alarms as complex-alarm components. The demand sub-interval list
 * and the grid refresh are separate methods.
 */
#region Using directives

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

using Control = System.Windows.Forms.Control;
using UserControl = System.Windows.Forms.UserControl;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Helpers;
using DevExpress.XtraLayout.Utils;

using Object = System.Object;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using System.Windows.Threading;


#endregion


namespace EkipConnect.Modules.M4M
{
    public partial class ConfigurationView : ModuleBase
    {
        #region ConfigurationView

        #region Methods

        /// <summary>
        /// The Show flags are copied first because the complex-alarm block below reads
        /// ShowComplexAlarms; moving this block after it would test a stale value.
        /// </summary>
        private void initView()
        {
            ShowNeutralRatio = _viewModel.ShowNeutralRatio;
            ShowInstallation = _viewModel.ShowInstallation;
            ShowComplexAlarms = _viewModel.ShowComplexAlarms;
            ShowModbusRtuGroup = _viewModel.ShowModbusRtuGroup;
            ShowModbusTcpGroup = _viewModel.ShowModbusTcpGroup;
            ShowTariffs = _viewModel.ShowTariffs;
            ShowDemand = _viewModel.ShowDemand;
            ShowLoadProfile = _viewModel.ShowLoadProfile;
            ShowEnergy = _viewModel.ShowEnergy;
            ShowAlarms = _viewModel.ShowAlarms;
            ShowHistoricalReset = _viewModel.ShowHistoricalReset;

            // The Tag strings do not always match the control names (elementComplexAlarms gets
            // "CpxAlarms", elementDemands gets "Demands"), so any code that matches on Tag must
            // use exactly these strings.
            elementGeneral.Tag = "General";
            elementInstallation.Tag = "Installation";
            elementTariffs.Tag = "Tariffs";
            elementDemands.Tag = "Demands";
            elementLoadProfiles.Tag = "LoadProfiles";
            elementAlarms.Tag = "Alarms";
            elementComplexAlarms.Tag = "CpxAlarms";
            elementCommunication.Tag = "Communication";
            elementReset.Tag = "Reset";
            elementEnergy.Tag = "Energy";

            ControlInitializer.Init<NetworkConnectionType>(cmbNetworkConnection);
            ControlInitializer.Init<CurrentTransformerDenominatorType>(cmbCurrentRatioDen);
            ControlInitializer.Init<CurrentTransformerDenominatorType>(cmbNeutralRatioDen);
            // Values are 0-based alarm indexes and labels are 1-based; with 3 alarms the values
            // are 0, 1, 2 and the labels are "1", "2", "3". The count is read once here, so the
            // list is not rebuilt if the alarm count changes later.
            ControlInitializer.Init(cmbAlarmIndex, Enumerable.Range(0, _viewModel.Alarms.Count).Select(i => new KeyValuePair<object, string>(i, (i + 1).ToString())));
            // Only OBIS entries flagged MonitoredByAlarm are offered, keyed by their OBIS code
            // string and shown by description.
            ControlInitializer.Init(cmbAlarmObisCode, obisDictionary.Where(x => x.MonitoredByAlarm).Select(x => new KeyValuePair<object, string>(x.ObisCode, x.Description)));

            // Both complex-alarm lists are filled only when that section is shown; otherwise these
            // combos keep whatever items they already had.
            if (ShowComplexAlarms)
            {
                // Complex Alarms Components Index
                ControlInitializer.Init(cmbComplexAlarmIndex, Enumerable.Range(0, _viewModel.ComplexAlarms.Count).Select(i => new KeyValuePair<object, string>(i, (i + 1).ToString())));
                // Complex Alarms Components Interface
                initCmbComplexAlarmComponents();
            }
            // Offers addresses 0 through 247, each shown as its own number.
            ControlInitializer.Init(cmbAddress, Enumerable.Range(0, 248).Select(x => new KeyValuePair<object, string>(x, x.ToString())));
            ControlInitializer.Init<BaudrateType>(cmbBaudrate);
            ControlInitializer.Init<ParityType>(cmbParity);
            // Tariff values start at 1, not 0: the six entries carry values 1 to 6 with labels
            // built from the localized word, such as "Tariff 1".
            ControlInitializer.Init(cmbCurrentTariff, Enumerable.Range(0, 6).Select(i => new KeyValuePair<object, string>(i + 1, string.Format("{0} {1}", SharedLocals.Tariff, i + 1))));
            // The six hour combos hold 0 to 23 and the six minute combos hold 0 to 59, all shown
            // with two digits, so 5 appears as "05".
            ControlInitializer.Init(cmbHour1, Enumerable.Range(0, 24).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbHour2, Enumerable.Range(0, 24).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbHour3, Enumerable.Range(0, 24).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbHour4, Enumerable.Range(0, 24).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbHour5, Enumerable.Range(0, 24).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbHour6, Enumerable.Range(0, 24).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbMin1, Enumerable.Range(0, 60).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbMin2, Enumerable.Range(0, 60).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbMin3, Enumerable.Range(0, 60).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbMin4, Enumerable.Range(0, 60).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbMin5, Enumerable.Range(0, 60).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            ControlInitializer.Init(cmbMin6, Enumerable.Range(0, 60).Select(i => new KeyValuePair<object, string>(i, i.ToString("00"))));
            // Energy tab elements
            ControlInitializer.Init<EnergyPeriod>(EnergyPeriodComboBoxEdit);
            // Distinct on Measure gives one entry per measured quantity even when several demand
            // OBIS codes share it; the value is the Measure itself, not an OBIS code, and
            // EnumHelper supplies the label.
            ControlInitializer.Init(repositoryItemDemandQuantity, obisDictionary.Where(x => x.Aggregate == ObisAggregate.Demands).Select(x => x.Measure).Distinct().Select(x => new KeyValuePair<object, string>(x, EnumHelper.ToDescription(x))));
            ControlInitializer.Init<DemandLevel>(repositoryItemDemandLevel);
            ControlInitializer.Init<DemandTraceType>(repositoryItemDemandTraceType);
            ControlInitializer.Init<DemandInterval>(cmbDemandInterval);

            ControlInitializer.Init<DemandPeriod>(cmbDemandPeriod);

            // Unlike demands, load-profile and energy grid editors are keyed by OBIS code, one
            // entry per dictionary item.
            ControlInitializer.Init(repositoryItemLoadProfileQuantity, obisDictionary.Where(x => x.Aggregate == ObisAggregate.LoadProfiles).Select(x => new KeyValuePair<object, string>(x.ObisCode, x.Description)));
            ControlInitializer.Init<LoadProfileInterval>(cmbLoadProfileInterval);
            // All three grid views share one CellValueChanging handler.
            gridView1.CellValueChanging += GridView_CellValueChanging;
            gridView2.CellValueChanging += GridView_CellValueChanging;
            gridView3.CellValueChanging += GridView_CellValueChanging;

            ControlInitializer.Init(repositoryItemEnergyQuantity, obisDictionary.Where(x => x.IsEnergy).Select(x => new KeyValuePair<object, string>(x.ObisCode, x.Description)));

            // Spin edit settings come from configuration variables looked up by name, so these
            // strings must match the configuration's variable names exactly.
            ControlInitializer.Init(spnCurrentRationNum, configuration.GetValidVariable("CurrentTransformerRatioNumerator"));
            ControlInitializer.Init(spnVoltageRatioNum, configuration.GetValidVariable("VoltageTransformerRatioNumerator"));
            ControlInitializer.Init(spnVoltageRatioDen, configuration.GetValidVariable("VoltageTransformerRatioDenominator"));
            ControlInitializer.Init(spnNeutralRatioNum, configuration.GetValidVariable("NeutralTransformerRatioNumerator"));
            ControlInitializer.Init(spnPort, configuration.GetValidVariable("Port"));
            ControlInitializer.Init<AlarmType>(sgmAlarmType);
            ControlInitializer.Init<TariffSchedulingType>(sgmTariffSchedulingType);
            ControlInitializer.Init<DayProfileType>(sgmDayType1);
            ControlInitializer.Init<DayProfileType>(sgmDayType2);
            ControlInitializer.Init<DayProfileType>(sgmDayType3);
            ControlInitializer.Init<DayProfileType>(sgmDayType4);
            ControlInitializer.Init<DayProfileType>(sgmDayType5);
            ControlInitializer.Init<DayProfileType>(sgmDayType6);
            // The format strings use F0, so hysteresis and delay are shown as whole numbers with a
            // "%" or "s" suffix.
            ControlInitializer.Init(trkAlarmHysteresis, 0, 40, 1, "{0:F0} %", 1);
            ControlInitializer.Init(trkAlarmDelay, 0, 900, 1, "{0:F0} s", 1);

            // Runs after the alarm combos are filled and uses whichever OBIS code the view model
            // currently holds.
            initAlarmThresholdControls();

            btnFactoryReset.Tag = "Factory Reset";
            btnHistoricalsReset.Tag = "Historicals Reset";
            btnAvgMinMaxReset.Tag = "AvgMinMax Reset";
            btnEnergyReset.Tag = "Energy Reset";
            btnNotificationsReset.Tag = "Notifications Reset";
            btnCounterReset.Tag = "Counter Reset";
        }
        /// <summary>
        /// Sizes the threshold editor to the selected alarm's OBIS item; when the code is empty or
        /// not in the dictionary the editor keeps its previous limits and mask.
        /// </summary>
        private void initAlarmThresholdControls()
        {
            // Alarm Threshold value control
            string alarmObisCode = _viewModel.AlarmObisCode;
            if (!string.IsNullOrEmpty(alarmObisCode) && obisDictionary.Contains(alarmObisCode))
            {
                ObisItem obisItem = obisDictionary[alarmObisCode];
                // Limits and step are cast to decimal because the spin edit properties are
                // decimal.
                spinEditAlarmThreshold.Properties.MinValue = (decimal)obisItem.ThresholdMinimum;
                spinEditAlarmThreshold.Properties.MaxValue = (decimal)obisItem.ThresholdMaximum;
                spinEditAlarmThreshold.Properties.Increment = (decimal)obisItem.ThresholdStep;
                spinEditAlarmThreshold.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // Worked example with maximum 500, step 0.1, unit "V" and minimum 0: floor(log10
                // 500) = 2 gives "##", then "0", then ceil(|log10 0.1|) = 1 gives ".0", then " V",
                // then ";", giving "##0.0 V;". A maximum under 10 adds no '#', and a step of 1 or
                // more adds no decimals. A bare % is a special character in .NET-style numeric
                // patterns, so a percent unit is written as "%%" rather than inserted as is.
                spinEditAlarmThreshold.Properties.Mask.EditMask =
                    (obisItem.ThresholdMaximum >= 10 ? new string('#', (int)Math.Floor(Math.Log10(obisItem.ThresholdMaximum))) : string.Empty) +
                    "0" +
                    (obisItem.ThresholdStep < 1 ? ("." + new string('0', (int)Math.Ceiling(Math.Abs(Math.Log10(obisItem.ThresholdStep))))) : string.Empty) +
                    (string.IsNullOrEmpty(obisItem.Unit) ? string.Empty : (" " + (obisItem.Unit != "%" ? obisItem.Unit : "%%"))) +
                    (obisItem.ThresholdMinimum >= 0 ? ";" : string.Empty);
                // The mask also serves as the display format, so the unit and decimals show when
                // the editor is not focused.
                spinEditAlarmThreshold.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
        }

        /// <summary>
        /// Builds the same choice list in all four component combos from the current alarm list.
        /// </summary>
        private void initCmbComplexAlarmComponents()
        {
            // Complex Alarms Components Interface
            DevExpress.XtraEditors.ImageComboBoxEdit[] comboBoxes = { cmbComponent1, cmbComponent2, cmbComponent3, cmbComponent4 };
            foreach (DevExpress.XtraEditors.ImageComboBoxEdit cmb in comboBoxes)
            {
                // Clearing first keeps repeated calls from stacking duplicate items.
                cmb.Properties.Items.Clear();
                // The first item, "None", always carries the value 0xFF.
                cmb.Properties.Items.Add(new ImageComboBoxItem("None", (object)0xFF));
                for (int i = 0; i < _viewModel.Alarms.Count; i++)
                {
                    string alarmObisCode = _viewModel.Alarms[i].ObisCode;
                    // Alarms with no code, the none code or an unknown code are skipped, but each
                    // listed item keeps its original alarm index as its value. If alarm 1 is
                    // skipped, the values run 0xFF, 0, 2, so a combo's item position and value
                    // differ.
                    if (!string.IsNullOrEmpty(alarmObisCode) && alarmObisCode != ObisConst.OBIS_CODE_NONE && obisDictionary.Contains(alarmObisCode))
                    {
                        cmb.Properties.Items.Add(new ImageComboBoxItem(obisDictionary[alarmObisCode].Description, (object)i));
                    }
                }
            }
        }
        /// <summary>
        /// initView does not call this; it refills the sub-interval combo from the view model's
        /// AvailableSubIntervals.
        /// </summary>
        private void initSubIntervalComboBox()
        {
            ControlInitializer.Init(cmbDemandSubInterval, _viewModel.AvailableSubIntervals);
        }
        #endregion


        /// <summary>
        /// Refresh all Grid Controls
        /// </summary>
        private void refreshGridControls()
        {
            // Each grid reloads its rows from its bound source, which is needed when the
            // underlying collections were changed without notifying the grids.
            gridControlLoadProfiles.RefreshDataSource();
            gridControlDemands.RefreshDataSource();
            gridControlEnergy.RefreshDataSource();
        }
        #endregion


    }
}
