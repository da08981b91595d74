/*
 * A WinForms control that edits a programmable status: a trigger event plus a delay-on and a
 * delay-off time. Assigning a view-model sets up the widgets from its Setting (trigger options,
 * and each delay's range, step and unit). It then binds them two-way to TriggerValue, DelayOnValue
 * and DelayOffValue. A shared changing handler stops either spin edit from taking a value outside
 * its range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models.CustomLogic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class ProgrammableStatusView : ThemedControl
    {
        private ProgrammableStatusViewModel _viewModel;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SpinEdit spinDelayOn;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private CustomEventControl customEventControl1;
        private DevExpress.XtraEditors.SpinEdit spinDelayOff;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public ProgrammableStatusView()
        {
            InitializeComponent();
        }

        public ProgrammableStatusViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Assigning the same instance again does nothing, so widgets are not set up again
                // and bindings are not added twice.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        /// <summary>
        /// Represent the event widget.
        /// </summary>
        private CustomEventControl customEvent => customEventControl1;

        /// <summary>
        /// Represents the status delay-on time widget.
        /// </summary>
        private SpinEdit delayOnSpin => spinDelayOn;

        /// <summary>
        /// Represents the status delay-off time widget.
        /// </summary>
        private SpinEdit delayOffSpin => spinDelayOff;

        /// <summary>
        /// Handler called when the view-model has been set.
        /// </summary>
        private void onSetViewModel()
        {
            // A null view-model is stored but leaves the widgets and any earlier bindings
            // untouched.
            if (_viewModel is null)
                return;

            // Setup runs before binding, so the range, mask and range check are already in place
            // when the binding first pushes the view-model's values into the widgets.
            initView();
            bindView();
        }

        /// <summary>
        /// Initialize the widgets.
        /// </summary>
        private void initView()
        {
            initCustomEventControl();
            initSpinEdit(delayOnSpin, ViewModel.Setting.DelayOnData);
            initSpinEdit(delayOffSpin, ViewModel.Setting.DelayOffData);
        }

        /// <summary>
        /// Add bindings to the UI in order to have the two way communication.
        /// </summary>
        private void bindView()
        {
            // OnPropertyChanged writes each change to the view-model at once rather than when the
            // control is validated.
            DataBinder.SetBinding(customEvent, nameof(customEventControl1.Text), 
                _viewModel, nameof(ViewModel.TriggerValue), BindingType.TwoWay, 
                null, null, DataSourceUpdateMode.OnPropertyChanged);
            // SpinEdit.Value is decimal, so the two converters move values between decimal and
            // double.
            DataBinder.SetBinding(delayOnSpin, nameof(SpinEdit.Value), 
                _viewModel, nameof(ViewModel.DelayOnValue), BindingType.TwoWay, 
                x => Convert.ToDecimal(x),
                x => Convert.ToDouble(x), 
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(delayOffSpin, nameof(SpinEdit.Value),
                _viewModel, nameof(ViewModel.DelayOffValue), BindingType.TwoWay,
                x => Convert.ToDecimal(x),
                x => Convert.ToDouble(x), 
                DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Init the custom event control.
        /// </summary>
        private void initCustomEventControl()
        {
            customEvent.ExtendedTrigger = ViewModel.Setting.TriggerData.ExtendedTrigger;
            // ToArray gives the control its own array of names, not the setting's collection.
            customEvent.TriggerNames = ViewModel.Setting.TriggerData.TriggerNames.ToArray();
            customEvent.CustomFunction = ViewModel.Setting.TriggerData.CustomFunction;
            customEvent.TriggerAllowZero = ViewModel.Setting.TriggerData.TriggerAllowZero;
        }

        /// <summary>
        /// Init a SpinEdit.
        /// </summary>
        /// <param name="spin">The SpinEdit.</param>
        /// <param name="data">The data.</param>
        private void initSpinEdit(SpinEdit spin, DelayData data)
        {
            // Start, Stop and Step set the spin range and the step used by the spin buttons; they
            // are converted because these properties are decimal.
            spin.Properties.MinValue = Convert.ToDecimal(data.Start);
            spin.Properties.MaxValue = Convert.ToDecimal(data.Stop);
            spin.Properties.Increment = Convert.ToDecimal(data.Step);
            spin.Properties.Mask.MaskType = MaskType.Numeric;
            // The mask is built from the range and step. Integer digits come from Stop, decimals
            // from Step, then the unit. Example: Stop = 300, Step = 0.1, Unit = "s" gives
            // floor(log10 300) = 2 → "##", then "0", then 0.1 has 1 decimal place → ".0", so the
            // mask is "##0.0 s". A Stop below 10 gives no '#', and a Step of 1 or more gives no
            // decimal part.
            spin.Properties.Mask.EditMask =
                (data.Stop >= 10 ? new string('#', (int)Math.Floor(Math.Log10(data.Stop))) : string.Empty)
                + "0" +
                (data.Step < 1 ? "." + new string('0', stepDecimals(data.Step)) : string.Empty)
                + (string.IsNullOrEmpty(data.Unit) ? string.Empty : $" {data.Unit}");
            // The mask also formats the value when not editing, so the unit stays visible.
            spin.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Each view-model assignment calls this again. Removing the handler first keeps it
            // attached only once per spin edit.
            spin.EditValueChanging -= spinEditValueChanging;
            spin.EditValueChanging += spinEditValueChanging;
        }

        /// <summary>
        /// Cancels a pending edit that falls outside the spin edit's MinValue..MaxValue. Example:
        /// with a range of 0 to 300, typing 301 is rejected and the old value stays.
        /// </summary>
        private void spinEditValueChanging(object s, ChangingEventArgs e)
        {
            SpinEdit edit = s as SpinEdit;
            decimal? min = edit.Properties.MinValue;
            decimal? max = edit.Properties.MaxValue;
            // The new value is read as a decimal in the current culture; an empty value is kept.
            decimal? newValue = e.NewValue is null ? (decimal?)null : Convert.ToDecimal(e.NewValue);
            // Lifted comparisons with a null value are false, so an empty value is never
            // cancelled.
            e.Cancel = newValue > max ||
                newValue < min;
        }

        /// <summary>
        /// Counts the decimal places of a step by scaling it by 10 until it is a whole number.
        /// Example: 0.25 → 2.5 → 25 gives 2, and a step of 0 or a whole step gives 0.
        /// </summary>
        private static int stepDecimals(double step)
        {
            // Converting to decimal rounds the double to 15 significant digits, so 0.1 becomes
            // exactly 0.1 and the loop stops after one pass instead of chasing binary fraction
            // digits.
            decimal value = Convert.ToDecimal(step);
            int decimals = 0;
            while (value != decimal.Truncate(value))
            {
                value *= 10;
                decimals++;
            }
            return decimals;
        }

        /// <summary>
        /// Applies the given theme to this control.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            // The theme goes on the root layout group, which holds all three captioned items.
            ThemeHelper.ApplyTheme(this.layoutControlGroup1, theme);
        }

        /// <summary>
        /// Clean the resources.
        /// </summary>
        /// <param name="disposing">Indicates whether it's disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the designer's component container; the base class
            // then releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.spinDelayOn = new DevExpress.XtraEditors.SpinEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            customEventControl1 = new CustomEventControl();
            spinDelayOff = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)this.spinDelayOn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)customEventControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinDelayOff.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // spinDelayOn
            // 
            this.spinDelayOn.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinDelayOn.Location = new System.Drawing.Point(68, 87);
            this.spinDelayOn.Name = "spinDelayOn";
            this.spinDelayOn.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.spinDelayOn.Properties.Appearance.Options.UseFont = true;
            this.spinDelayOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.spinDelayOn.Properties.Mask.EditMask = "d";
            this.spinDelayOn.Size = new System.Drawing.Size(433, 22);
            this.spinDelayOn.StyleController = this.layoutControl1;
            this.spinDelayOn.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.customEventControl1);
            this.layoutControl1.Controls.Add(this.spinDelayOff);
            this.layoutControl1.Controls.Add(this.spinDelayOn);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(832, 346, 623, 422);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(513, 195);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // customEventControl1
            // 
            customEventControl1.CustomFunction = null;
            this.customEventControl1.EditValue = "Custom 0x0000";
            customEventControl1.ExtendedTrigger = false;
            this.customEventControl1.Location = new System.Drawing.Point(68, 28);
            customEventControl1.Margin = new Padding(2);
            customEventControl1.Name = "customEventControl1";
            customEventControl1.Properties.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            customEventControl1.Properties.Appearance.Options.UseFont = true;
            customEventControl1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            customEventControl1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            customEventControl1.Size = new Size(433, 22);
            customEventControl1.StyleController = this.layoutControl1;
            customEventControl1.TabIndex = 6;
            customEventControl1.TriggerAllowZero = false;
            customEventControl1.TriggerNames = null;
            customEventControl1.Value = 0;
            // 
            // spinDelayOff
            // 
            this.spinDelayOff.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinDelayOff.Location = new System.Drawing.Point(68, 145);
            this.spinDelayOff.Name = "spinDelayOff";
            this.spinDelayOff.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.spinDelayOff.Properties.Appearance.Options.UseFont = true;
            this.spinDelayOff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.spinDelayOff.Properties.Mask.EditMask = "d";
            this.spinDelayOff.Size = new System.Drawing.Size(433, 22);
            this.spinDelayOff.StyleController = this.layoutControl1;
            this.spinDelayOff.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            var columnDefinition = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition.SizeType = SizeType.Percent;
            columnDefinition.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition});
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition1.Height = 33.980582524271846D;
            rowDefinition1.SizeType = SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition2.Height = 33.980582524271846D;
            rowDefinition2.SizeType = SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition3.Height = 32.03883495145631D;
            rowDefinition3.SizeType = SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(513, 195);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.spinDelayOn;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(110, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(493, 59);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Delay On";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(53, 15);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.spinDelayOff;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(110, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem2.Size = new System.Drawing.Size(493, 57);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Delay Off";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(53, 15);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.customEventControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(110, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(493, 59);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Trigger";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(53, 15);
            // 
            // ProgrammableStatusView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(this.layoutControl1);
            Name = "ProgrammableStatusEditorView";
            Size = new Size(513, 195);
            ((System.ComponentModel.ISupportInitialize)this.spinDelayOn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)customEventControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinDelayOff.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
