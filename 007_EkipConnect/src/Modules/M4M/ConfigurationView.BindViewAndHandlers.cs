/*
 * Builds the module's editing screen by wiring each editor to the view model, its Configuration,
 * TariffSchedule, Demand, LoadProfile and Energy objects, or to properties of this control, and it
 * hooks up the Read, Write, reset and accordion handlers. bindView binds only the sections whose
 * Show flags are set, so sections that are hidden never touch their model objects. It also
 * subscribes to view-model change events to rebuild dependent editors. The accordion handlers
 * write the open section before another one opens, then read the newly selected one. The rest
 * handles row numbering in the grids, rules for component choices, theming and disposal.
 */
using DevExpress.XtraBars.ToolbarForm;
using EkipConnect.Core;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using System;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using Newtonsoft.Json.Serialization;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Win;
using System.Drawing;



namespace EkipConnect.Modules.M4M
{
    public partial class ConfigurationView : ModuleBase
    {
        private void bindView()
        {
            // Each LayoutControl on the form is given its own binding context before any binding
            // is created.
            foreach (DevExpress.XtraLayout.LayoutControl lc in ControlHelper.GetAllControls(this).OfType<DevExpress.XtraLayout.LayoutControl>()) lc.UseLocalBindingContext = true;
            // Each binding below names a control property, a source object and a source property.
            // Where two lambdas are given, the first turns the source value into the control value
            // and the second turns it back; null means the value passes through unchanged.
            DataBinder.SetBinding(this.txtTagName, "Text", _viewModel.Configuration, "TagName", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            
           DataBinder.SetBinding(dtDateTime, "DateTime", _viewModel.Configuration, "DateTime", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(dtDateTime, "SyncToComputer", _viewModel.Configuration, "SyncToComputer", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The installation bindings, like every Show-gated block below, are created only when
            // their section is shown, so a hidden section's editors stay unbound.
            if (_viewModel.ShowInstallation)
            {
                DataBinder.SetBinding(cmbNetworkConnection, "EditValue", _viewModel.Configuration, "NetworkConnection", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(spnCurrentRationNum, "Value", _viewModel.Configuration, "CurrentTransformerRatioNumerator", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(spnVoltageRatioNum, "Value", _viewModel.Configuration, "VoltageTransformerRatioNumerator", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(spnNeutralRatioNum, "Value", _viewModel.Configuration, "NeutralTransformerRatioNumerator", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbCurrentRatioDen, "EditValue", _viewModel.Configuration, "CurrentTransformerRatioDenominator", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(spnVoltageRatioDen, "Value", _viewModel.Configuration, "VoltageTransformerRatioDenominator", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbNeutralRatioDen, "EditValue", _viewModel.Configuration, "NeutralTransformerRatioDenominator", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_viewModel.ShowTariffs)
            {
                // The segment index and the enum are cast both ways, so the order of the segments
                // must match the numeric values of TariffSchedulingType.
                DataBinder.SetBinding(sgmTariffSchedulingType, "SelectedIndex", _viewModel.TariffSchedule, "TariffSchedulingType", BindingType.TwoWay, x => (int)x, x => (TariffSchedulingType)x, DataSourceUpdateMode.OnPropertyChanged);
                // These three one-way bindings derive visibility and editability from the
                // scheduling type. Input shows the current tariff read-only, Communication shows
                // it and allows editing, and Clock hides it and shows the schedule instead.
                DataBinder.SetBinding(this, "ShowCurrentTariff", _viewModel.TariffSchedule, "TariffSchedulingType", BindingType.OneWay, x => (TariffSchedulingType)x == TariffSchedulingType.Input || (TariffSchedulingType)x == TariffSchedulingType.Communication, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(this, "AllowEditCurrentTariff", _viewModel.TariffSchedule, "TariffSchedulingType", BindingType.OneWay, x => (TariffSchedulingType)x == TariffSchedulingType.Communication, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbCurrentTariff, "EditValue", _viewModel.TariffSchedule, "CurrentTariffIndex", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(this, "ShowTariffSchedule", _viewModel.TariffSchedule, "TariffSchedulingType", BindingType.OneWay, x => (TariffSchedulingType)x == TariffSchedulingType.Clock, null, DataSourceUpdateMode.OnPropertyChanged);

                // Six rows of editors bind to Tariffs[0] through Tariffs[5]. Tariffs must hold at
                // least six entries when the tariff section is shown, or the indexing throws here.
                DataBinder.SetBinding(sgmDayType1, "SelectedIndex", _viewModel.TariffSchedule.Tariffs[0], "DayType", BindingType.TwoWay, x => (int)x, x => (DayProfileType)x, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbHour1, "EditValue", _viewModel.TariffSchedule.Tariffs[0], "Hour", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbMin1, "EditValue", _viewModel.TariffSchedule.Tariffs[0], "Minute", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

                DataBinder.SetBinding(sgmDayType2, "SelectedIndex", _viewModel.TariffSchedule.Tariffs[1], "DayType", BindingType.TwoWay, x => (int)x, x => (DayProfileType)x, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbHour2, "EditValue", _viewModel.TariffSchedule.Tariffs[1], "Hour", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbMin2, "EditValue", _viewModel.TariffSchedule.Tariffs[1], "Minute", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

                DataBinder.SetBinding(sgmDayType3, "SelectedIndex", _viewModel.TariffSchedule.Tariffs[2], "DayType", BindingType.TwoWay, x => (int)x, x => (DayProfileType)x, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbHour3, "EditValue", _viewModel.TariffSchedule.Tariffs[2], "Hour", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbMin3, "EditValue", _viewModel.TariffSchedule.Tariffs[2], "Minute", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

                DataBinder.SetBinding(sgmDayType4, "SelectedIndex", _viewModel.TariffSchedule.Tariffs[3], "DayType", BindingType.TwoWay, x => (int)x, x => (DayProfileType)x, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbHour4, "EditValue", _viewModel.TariffSchedule.Tariffs[3], "Hour", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbMin4, "EditValue", _viewModel.TariffSchedule.Tariffs[3], "Minute", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

                DataBinder.SetBinding(sgmDayType5, "SelectedIndex", _viewModel.TariffSchedule.Tariffs[4], "DayType", BindingType.TwoWay, x => (int)x, x => (DayProfileType)x, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbHour5, "EditValue", _viewModel.TariffSchedule.Tariffs[4], "Hour", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbMin5, "EditValue", _viewModel.TariffSchedule.Tariffs[4], "Minute", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

                DataBinder.SetBinding(sgmDayType6, "SelectedIndex", _viewModel.TariffSchedule.Tariffs[5], "DayType", BindingType.TwoWay, x => (int)x, x => (DayProfileType)x, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbHour6, "EditValue", _viewModel.TariffSchedule.Tariffs[5], "Hour", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbMin6, "EditValue", _viewModel.TariffSchedule.Tariffs[5], "Minute", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_viewModel.ShowAlarms)
            {
                // The alarm editors bind to the view model itself, not to Configuration. When
                // AlarmIndex or AlarmObisCode changes, the handler further down rebuilds and
                // refreshes them.
                DataBinder.SetBinding(cmbAlarmIndex, "EditValue", _viewModel, "AlarmIndex", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbAlarmObisCode, "EditValue", _viewModel, "AlarmObisCode", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                // AlarmType is shifted by one against the segment index. An AlarmType with value 1
                // shows as segment 0, and choosing segment 2 stores (AlarmType)3.
                DataBinder.SetBinding(sgmAlarmType, "SelectedIndex", _viewModel, "AlarmType", BindingType.TwoWay, x => (int)x - 1, x => (AlarmType)((int)x + 1), DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(spinEditAlarmThreshold, "EditValue", _viewModel, "AlarmThreshold", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                // Hysteresis and delay go through TrackBarHelper both ways with the same 0 and 1
                // arguments, so tick and value stay consistent on the round trip.
                DataBinder.SetBinding(trkAlarmHysteresis, "Value", _viewModel, "AlarmHysteresis", BindingType.TwoWay, x => TrackBarHelper.Value2Tick(Convert.ToDouble(x), 0, 1), x => TrackBarHelper.Tick2Value((int)x, 0, 1), DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(trkAlarmDelay, "Value", _viewModel, "AlarmDelay", BindingType.TwoWay, x => TrackBarHelper.Value2Tick(Convert.ToDouble(x), 0, 1), x => TrackBarHelper.Tick2Value((int)x, 0, 1), DataSourceUpdateMode.OnPropertyChanged);
            }

            if (_viewModel.ShowComplexAlarms)
            {
                DataBinder.SetBinding(cmbComplexAlarmIndex, "EditValue", _viewModel, "ComplexAlarmIndex", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                // Operator is a property of this control. The OperatorChanged event raised by the
                // And/Or checkboxes matches the change-notification naming for it.
                DataBinder.SetBinding(this, "Operator", _viewModel, "Operator", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbComponent1, "EditValue", _viewModel, "Component1", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbComponent2, "EditValue", _viewModel, "Component2", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbComponent3, "EditValue", _viewModel, "Component3", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbComponent4, "EditValue", _viewModel, "Component4", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            }

            // The serial and network bindings are not gated and are created in every case.
            DataBinder.SetBinding(this.cmbAddress, "EditValue", _viewModel.Configuration, "Address", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbBaudrate, "EditValue", _viewModel.Configuration, "Baudrate", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbParity, "EditValue", _viewModel.Configuration, "Parity", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(chkDhcpEnabled, "Checked", _viewModel.Configuration, "DhcpEnabled", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtIpAddress, "Text", _viewModel.Configuration, "IpAddress", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtSubnetMask, "Text", _viewModel.Configuration, "SubnetMask", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(txtGateway, "Text", _viewModel.Configuration, "Gateway", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(spnPort, "Value", _viewModel.Configuration, "Port", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            if (_viewModel.ShowDemand)
            {
                DataBinder.SetBinding(cmbDemandInterval, "EditValue", _viewModel.DemandConfiguration, "Interval", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbDemandSubInterval, "EditValue", _viewModel.DemandConfiguration, "SubInterval", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                DataBinder.SetBinding(cmbDemandPeriod, "EditValue", _viewModel.DemandConfiguration, "Period", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                // Each channel grid is given its channel collection directly, without DataBinder.
                // The grids are refreshed when progress ends, in the PropertyChanged handler
                // below.
                gridControlDemands.DataSource = _viewModel.DemandConfiguration.Channels;
            }

            if (_viewModel.ShowLoadProfile)
            {
                DataBinder.SetBinding(cmbLoadProfileInterval, "EditValue", _viewModel.LoadProfileConfiguration, "CommonInterval", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                gridControlLoadProfiles.DataSource = _viewModel.LoadProfileConfiguration.Channels;
            }

            if (_viewModel.ShowEnergy)
            {
                DataBinder.SetBinding(EnergyPeriodComboBoxEdit, "EditValue", _viewModel.EnergyConfiguration, "Period", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
                gridControlEnergy.DataSource = _viewModel.EnergyConfiguration.Channels;
            }


            // Progress visibility also drives three enable flags through negation. While
            // ProgressVisible is true, item selection, Read and Write are all disabled.
            DataBinder.SetBinding(this, "Progress", _viewModel, "Progress", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "ProgressVisible", _viewModel, "ProgressVisible", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "ItemSelectionEnabled", _viewModel, "ProgressVisible", BindingType.OneWay, x => !(bool)x, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "ReadEnabled", _viewModel, "ProgressVisible", BindingType.OneWay, x => !(bool)x, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, "WriteEnabled", _viewModel, "ProgressVisible", BindingType.OneWay, x => !(bool)x, null, DataSourceUpdateMode.OnPropertyChanged);

            // This handler rebuilds editors whose contents depend on other values and then
            // refreshes every binding on the control. When AlarmObisCode changes with complex
            // alarms shown, both the threshold block and the component block run, so
            // UpdateBindings is called twice.
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "AlarmObisCode")
                {
                    initAlarmThresholdControls();
                    DataBinder.UpdateBindings(this);
                }

                // The component lists are rebuilt only when the complex-alarm section is shown.
                // That section's combos are bound only in that case.
                if (e.PropertyName == "AlarmObisCode" && ShowComplexAlarms)
                {
                    initCmbComplexAlarmComponents();
                    DataBinder.UpdateBindings(this);
                }

                if (e.PropertyName == "AlarmIndex")
                {
                    initAlarmThresholdControls();
                    DataBinder.UpdateBindings(this);
                }

                // A change of complex-alarm index needs no rebuild; the current bindings only have
                // to re-read their values.
                if (e.PropertyName == "ComplexAlarmIndex")
                {
                    DataBinder.UpdateBindings(this);
                }

                // The grids are refreshed only when ProgressVisible turns false, which is when a
                // read or write has finished.
                if (e.PropertyName == "ProgressVisible" && !_viewModel.ProgressVisible) refreshGridControls();
            };

            // This uses the control's ShowDemand, while the demand bindings above test
            // _viewModel.ShowDemand.
            if (ShowDemand)
            {
                _viewModel.DemandConfiguration.PropertyChanged += (s, e) =>
                {
                    // A new demand interval changes the allowed sub-intervals, so that combo is
                    // rebuilt before the bindings refresh.
                    if (e.PropertyName == "Interval")
                    {
                        initSubIntervalComboBox();
                        DataBinder.UpdateBindings(this);
                    }
                };
            }

            // Each reset button passes its Tag text to Reset as the key of what to reset. A button
            // whose Tag is null throws when clicked.
            foreach (DevExpress.XtraEditors.SimpleButton resetButton in resetButtons)
            {
                resetButton.Click += (s, e) => _viewModel.Reset(resetButton.Tag.ToString());
            }

            this.lblRead.Click += (s, e) => _viewModel.Read();
            // ConfigureAwait(true) resumes the handler on the UI thread. Write is called with
            // false here, while the accordion handlers below call it with true.
            this.lblWrite.Click += async (s, e) => await _viewModel.Write(false).ConfigureAwait(true);

            // Clicking a different element while one is open cancels the default toggle, awaits a
            // write of the open section, and only then expands the clicked element. That expansion
            // goes through the ExpandStateChanged handler below. Clicking the open element, or
            // clicking when nothing is open, keeps the default behaviour.
            accordionControlLeft.ElementClick += async (s, e) =>
            {
                if (expandedElement != null && e.Element != expandedElement)
                {
                    e.Handled = true;
                    await _viewModel.Write(true).ConfigureAwait(true);
                    e.Element.Expanded = true;
                }
            };

            // The right-hand accordion is handled the same way as the left.
            accordionControlRight.ElementClick += async (s, e) =>
            {
                if (expandedElement != null && e.Element != expandedElement)
                {
                    e.Handled = true;
                    await _viewModel.Write(true).ConfigureAwait(true);
                    e.Element.Expanded = true;
                }
            };

            // Only expansions are handled; collapses are ignored, including those done by
            // closeAllButThis. The others are collapsed first, so that only one element is open
            // when ExpandedId is taken as the new SelectedId and read.
            accordionControlLeft.ExpandStateChanged += (s, e) =>
            {
                if (e.Element.Expanded)
                {
                    closeAllButThis(e.Element);
                    _viewModel.SelectedId = ExpandedId;
                    _viewModel.Read();
                }
            };

            // The right-hand accordion uses the same expansion logic, so the left and right panels
            // together keep at most one element open.
            accordionControlRight.ExpandStateChanged += (s, e) =>
            {
                if (e.Element.Expanded)
                {
                    closeAllButThis(e.Element);
                    _viewModel.SelectedId = ExpandedId;
                    _viewModel.Read();
                }
            };
        }

        /// <summary>
        /// Expands the given element and collapses every other element across both panels. Union
        /// removes any element listed in both panels, so each element is set once. The collapses
        /// this causes do nothing in the ExpandStateChanged handlers.
        /// </summary>
        private void closeAllButThis(AccordionControlElement element)
        {
            foreach (AccordionControlElement e in elementsLeft.Union(elementsRight))
            {
                e.Expanded = e == element;
            }
        }

        /// <summary>
        /// Raised when either the And or the Or checkbox changes, so that whatever watches the
        /// Operator property sees the new value.
        /// </summary>
        public event EventHandler OperatorChanged;
        private void chkAnd_CheckedChanged(object sender, EventArgs e)
        {
            OperatorChanged?.Invoke(this, EventArgs.Empty);
        }
        private void chkOr_CheckedChanged(object sender, EventArgs e)
        {
            OperatorChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fills the unbound RowHandle column with a 1-based row number. The list-source index is
        /// first turned into the view's row handle, so numbering follows the current sort and
        /// filter. The row at handle 0 shows 1.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column.FieldName == "RowHandle")
            {
                if (e.IsGetData)
                    e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }

        /// <summary>
        /// Same row numbering as gridView1_CustomUnboundColumnData, for the second grid view.
        /// </summary>
        private void gridView2_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column.FieldName == "RowHandle")
            {
                if (e.IsGetData)
                    e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }
        
        /// <summary>
        /// Same row numbering as gridView1_CustomUnboundColumnData, for the third grid view.
        /// </summary>
        private void gridView3_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Column.FieldName == "RowHandle")
            {
                if (e.IsGetData)
                    e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }


        /// <summary>
        /// Writes the value into the row while it is still being edited, so the bound channel
        /// object changes at once rather than when the cell editor closes.
        /// </summary>
        private void GridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            (sender as DevExpress.XtraGrid.Views.Grid.GridView).SetRowCellValue(e.RowHandle, e.Column, e.Value);
        }

        /// <summary>
        /// Stops two component combos from holding the same value; 255 is never rejected. With
        /// Component1 at 3, choosing 3 in any other combo is cancelled. Re-selecting a combo's own
        /// current value returns early, so it is not cancelled against itself. NewValue must be a
        /// boxed int, or the cast throws.
        /// </summary>
        private void cmbComponent_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Equals(e.NewValue, e.OldValue)) return;
            int val = (int)e.NewValue;
            e.Cancel = val != 255 && (val == _viewModel.Component1 || val == _viewModel.Component2 || val == _viewModel.Component3 || val == _viewModel.Component4);
        }

        /// <summary>
        /// Applies the theme to the accordions, the Read and Write labels with their icons, the
        /// tariff group, the progress bar and the track bars.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(accordionControlLeft, theme, true);
            ThemeHelper.ApplyTheme(accordionControlRight, theme, true);
            ThemeHelper.ApplyTheme(lblRead, ImageHelper.GetImageFromResources("Classic.Read-20.png"), theme, true);
            ThemeHelper.ApplyTheme(lblWrite, ImageHelper.GetImageFromResources("Classic.Write-20.png"), theme, true);

            // The sync-off image is the plain clock icon, and the sync-on image is the same icon
            // tinted with theme.Color.
            this.dtDateTime.SyncToComputerImageOff = ImageHelper.GetImageFromResources("M4M.Time-64.png");
            this.dtDateTime.SyncToComputerImageOn = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("M4M.Time-64.png"), theme.Color);

            this.layoutGroupCommunication.AppearanceTabPage.HeaderActive.BackColor = theme.Color;
            ThemeHelper.ApplyTheme(progressBarControl1, theme);
            // The progress bar's background is set to the skin background colour after the theme
            // is applied to the bar.
            progressBarControl1.BackColor = theme.SkinBackColor;

            ThemeHelper.ApplyTheme(layoutGroupTariffSchedule, theme);
            ThemeHelper.ApplyTheme(trkAlarmDelay, theme);
            ThemeHelper.ApplyTheme(trkAlarmHysteresis, theme);

            // Both track bars are refreshed after theming so that they repaint.
            trkAlarmDelay.Refresh();
            trkAlarmHysteresis.Refresh();
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing set to true, then
        /// lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
