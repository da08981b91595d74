/*
 * A DevExpress control with two groups of editors. One is a row of key combos filled from the
 * lookup dictionaries and constants on SwitchDataViewModel. The other is a column of switch
 * fields: enum combos, a pole-number range, a serial-number text box and a nominal-current spin
 * box. The constructor builds the designer layout, fills every combo, then attaches the click
 * handlers, so items already exist before any model is bound. Assigning ViewModel binds each
 * editor two-way to a property of that model, and the fill and upload buttons pass their clicks to
 * the model's FillData and WriteData.
 */
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.TruOne
{
    /// <summary>
    /// Themed through the ApplyTheme override of ThemedControl, and closes its hosting form from
    /// the close label.
    /// </summary>
    public class SwitchDataView : ThemedControl
    {
        #region Fields

        /// <summary>
        /// Null until ViewModel is first set; the button lambdas and onSetViewModel test it before
        /// use.
        /// </summary>
        private SwitchDataViewModel _viewModel;

        #endregion

        #region Constructors

        public SwitchDataView()
        {
            // Must run first, because it creates every editor that initView fills and initHandlers
            // subscribes to; before it those fields are null.
            InitializeComponent();

            // Fills the combos once, independent of any model, so later bindings only choose among
            // items that already exist.
            initView();
            initHandlers();
        }

        #endregion

        #region Properties

        public SwitchDataViewModel ViewModel
        {
            get => _viewModel;
            // Assigning null stores null and returns before the bindings are cleared, so editors
            // stay bound to the previous model while both buttons do nothing.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        #endregion

        #region Private Methods

        private void initView()
        {
            // The brand and voltage-code combos each get exactly one item, a constant, rather than
            // a dictionary's keys.
            populateCombo(cmbDravevioBrandKey, new[] { SwitchDataViewModel.TruOneAtsKey });
            // The non-generic populateCombo takes IEnumerable<object>, so these key collections
            // reach it through covariance, which works only for reference-type keys.
            populateCombo(cmbAtsTypeKey, SwitchDataViewModel.AtsTypeDictionary.Keys);
            // The size combo offers keys from both the UL and IEC size tables, each key once: UL
            // keys first, then IEC keys not already present.
            populateCombo(
                cmbAtsSizeKey,
                SwitchDataViewModel.AtsSizeULDictionary.Keys.Union(SwitchDataViewModel.AtsSizeIECDictionary.Keys)
                    .Distinct());
            populateCombo(cmbStandardKey, SwitchDataViewModel.StandardDictionary.Keys);
            populateCombo(cmbPhasePolesKey, SwitchDataViewModel.PhasePolesDictionary.Keys);
            populateCombo(cmbNeutralKey, SwitchDataViewModel.NeutralDictionary.Keys);
            populateCombo(cmbControllerLevelKey, SwitchDataViewModel.ControllerDictionary.Keys);
            populateCombo(cmbVoltageCodeKey, new[] { SwitchDataViewModel.Voltage200To480Key });
            populateCombo(cmbEnclosureRatingKey, SwitchDataViewModel.EnclosureRatingDictionary.Keys);
            populateCombo(cmbCablingDirectionKey, SwitchDataViewModel.CablingDirectionDictionary.Keys);
            populateCombo(cmbProductionTypeKey, SwitchDataViewModel.ProductionTypeDictionary.Keys);

            // Enum combos store the enum member itself as the item value, so EditValue carries the
            // enum type that the bound model properties expect.
            populateCombo<TruOneFrameSize>(cmbFrameSize);
            populateCombo<StandardType>(cmbStandardReference);
            populateCombo<TruOneControllerLevel>(cmbControllerLevel);
            populateCombo<TruOneSwitchPositionSet>(cmbSwitchPositions);
            // Range(min, max - min + 1) yields min through max inclusive; with min 1 and max 4 the
            // count is 4, giving 1, 2, 3, 4. Cast<object> boxes the ints, because covariance does
            // not apply to int. A max below min - 1 makes the count negative, and Range throws.
            populateCombo(cmbPoleNumber,
                Enumerable.Range(SwitchDataViewModel.MinPoleNumber,
                    SwitchDataViewModel.MaxPoleNumber - SwitchDataViewModel.MinPoleNumber + 1).Cast<object>());
            populateCombo<TruOneCablingDirection>(cmbCablingDirection);
            populateCombo<TruOneCurrentModule>(cmbCurrentModule);
        }

        private void initHandlers()
        {
            // The close label serves as the close button.
            lblClose.Click += (s, e) => close();

            // These handlers are attached once, here in the constructor. A click while no view
            // model is set does nothing.
            btnFillData.Click += (s, e) => _viewModel?.FillData();
            // Reads from the model are started by the fill button and writes by the upload button;
            // the view itself never calls either.
            btnUploadData.Click += (s, e) => _viewModel?.WriteData();
        }

        private void close()
        {
            // ParentForm is null while the control is not on a form, and then the click does
            // nothing.
            ParentForm?.Close();
        }

        /// <summary>
        /// Clears the items first, so calling it again replaces the list instead of appending to
        /// it.
        /// </summary>
        private void populateCombo(ImageComboBoxEdit cmb, IEnumerable<object> values)
        {
            cmb.Properties.Items.Clear();

            foreach (var value in values)
                cmb.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(value));
        }

        /// <summary>
        /// Enum.GetValues returns members in order of their underlying values. Each item shows the
        /// text from ToDescription and keeps the boxed member as its value.
        /// </summary>
        private void populateCombo<T>(ImageComboBoxEdit cmb)
            where T : Enum
        {
            cmb.Properties.Items.Clear();

            foreach (var value in Enum.GetValues(typeof(T)))
                cmb.Properties.Items.Add(
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem(((Enum) value).ToDescription(), value));
        }

        private void onSetViewModel()
        {
            // A null model leaves the current bindings untouched.
            if (_viewModel == null)
                return;

            // Runs on every non-null assignment, including a second assignment of the same
            // instance.
            bindView();
        }

        /// <summary>
        /// Each binding pairs an editor property with a model property named through nameof, so a
        /// rename on either side is caught at compile time. OnPropertyChanged pushes each edit into
        /// the model as soon as the editor value changes, not when focus leaves.
        /// </summary>
        private void bindView()
        {
            // A view model assigned again replaces the bindings of the earlier one.
            DataBinder.ClearBindings(this);
            // Set before any SetBinding call, on the layout control that hosts every bound editor.
            layoutControl1.UseLocalBindingContext = true;

            // The key row follows; each key combo binds its EditValue, which holds the selected
            // dictionary key or constant.
            DataBinder.SetBinding(cmbDravevioBrandKey, nameof(cmbDravevioBrandKey.EditValue), _viewModel,
                nameof(_viewModel.DravevioBrandKey), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbAtsTypeKey, nameof(cmbAtsTypeKey.EditValue), _viewModel,
                nameof(_viewModel.AtsTypeKey), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbAtsSizeKey, nameof(cmbAtsSizeKey.EditValue), _viewModel,
                nameof(_viewModel.AtsSizeKey), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbStandardKey, nameof(cmbStandardKey.EditValue), _viewModel,
                nameof(_viewModel.StandardKey), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbPhasePolesKey, nameof(cmbPhasePolesKey.EditValue), _viewModel,
                nameof(_viewModel.PhasePoleKey), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbNeutralKey, nameof(cmbNeutralKey.EditValue), _viewModel,
                nameof(_viewModel.NeutralKey), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbControllerLevelKey, nameof(cmbControllerLevelKey.EditValue), _viewModel,
                nameof(_viewModel.ControllerKey), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbVoltageCodeKey, nameof(cmbVoltageCodeKey.EditValue), _viewModel,
                nameof(_viewModel.VoltageCodeKey), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbEnclosureRatingKey, nameof(cmbEnclosureRatingKey.EditValue), _viewModel,
                nameof(_viewModel.EnclosureRatingKey), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbCablingDirectionKey, nameof(cmbCablingDirectionKey.EditValue), _viewModel,
                nameof(_viewModel.CablingDirectionKey), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbProductionTypeKey, nameof(cmbProductionTypeKey.EditValue), _viewModel,
                nameof(_viewModel.ProductionTypeKey), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);

            // The designer caps this box at 16 characters, so SerialNumber receives at most 16
            // characters typed here.
            DataBinder.SetBinding(txtSerialNumber, nameof(txtSerialNumber.Text), _viewModel,
                nameof(_viewModel.SerialNumber), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbFrameSize, nameof(cmbFrameSize.EditValue), _viewModel,
                nameof(_viewModel.FrameSize), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbStandardReference, nameof(cmbStandardReference.EditValue), _viewModel,
                nameof(_viewModel.StandardReference), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbControllerLevel, nameof(cmbControllerLevel.EditValue), _viewModel,
                nameof(_viewModel.ControllerLevel), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbSwitchPositions, nameof(cmbSwitchPositions.EditValue), _viewModel,
                nameof(_viewModel.SwitchPositions), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            // Value is a decimal, and the designer sets MaxValue to 65535, so the spin box never
            // sends a larger current.
            DataBinder.SetBinding(spnNominalCurrent, nameof(spnNominalCurrent.Value), _viewModel,
                nameof(_viewModel.NominalCurrent), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            // EditValue here is one of the boxed ints from the pole range.
            DataBinder.SetBinding(cmbPoleNumber, nameof(cmbPoleNumber.EditValue), _viewModel,
                nameof(_viewModel.PoleNumber), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbCablingDirection, nameof(cmbCablingDirection.EditValue), _viewModel,
                nameof(_viewModel.CablingDirection), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbCurrentModule, nameof(cmbCurrentModule.EditValue), _viewModel,
                nameof(_viewModel.CurrentModule), BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Only the title label and the two action buttons follow the theme; every other editor
        /// keeps its designer appearance.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(lblTitle, theme, false);
            ThemeHelper.ApplyTheme(btnFillData, theme, false);
            ThemeHelper.ApplyTheme(btnUploadData, theme, false);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts every label, editor and button; its Root group arranges them in a single-column
        /// table of fourteen rows.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Key combos sit in row 1 of layoutControlGroup2, each under its label in row 0 of the
        /// same column.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAtsSizeKey;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAtsTypeKey;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbProductionTypeKey;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbEnclosureRatingKey;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbControllerLevelKey;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNeutralKey;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPhasePolesKey;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStandardKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCablingDirectionKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton btnFillData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnUploadData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LabelControl lblClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDravevioBrandKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbVoltageCodeKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LabelControl lblDesignation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        /// <summary>
        /// Designer limits it to 16 characters.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCurrentModule;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCablingDirection;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSwitchPositions;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbControllerLevel;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbStandardReference;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFrameSize;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutFrameSize;
        private DevExpress.XtraLayout.LayoutControlItem layoutStandardRef;
        private DevExpress.XtraLayout.LayoutControlItem layoutControllerLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutSwitchPos;
        private DevExpress.XtraLayout.LayoutControlItem layoutCablingDir;
        private DevExpress.XtraLayout.LayoutControlItem layoutCurrentMeasModule;
        private DevExpress.XtraLayout.LayoutControlItem layoutSN;
        private DevExpress.XtraEditors.LabelControl lblSwitchData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Designer caps its value at 65535.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnNominalCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layoutNominalCurrent;
        /// <summary>
        /// Items are the ints from MinPoleNumber to MaxPoleNumber.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPoleNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutPoleNbr;
        private DevExpress.XtraEditors.LabelControl lblProductionType;
        private DevExpress.XtraEditors.LabelControl lblCalDirection;
        private DevExpress.XtraEditors.LabelControl lblEnclosureRating;
        private DevExpress.XtraEditors.LabelControl lblVoltageCode;
        private DevExpress.XtraEditors.LabelControl lblControllerLevel;
        private DevExpress.XtraEditors.LabelControl lblNeutral;
        private DevExpress.XtraEditors.LabelControl lblPhasePoles;
        private DevExpress.XtraEditors.LabelControl lblStandard;
        private DevExpress.XtraEditors.LabelControl lblAtsSize;
        private DevExpress.XtraEditors.LabelControl lblAtsType;
        private DevExpress.XtraEditors.LabelControl lblDRAVEVIOBrand;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;

        /// <summary>
        /// Disposes the container only on an explicit dispose, never from a finalizer, and always
        /// lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            // Runs whether or not components existed, so the base control is released either way.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. In the 1400 by 900 Root with 10 pixels of padding per side,
        /// 880 pixels of height are usable. The absolute rows take 819 of them: title, description,
        /// designation, key group at row 5, fill button at row 7, switch-data group at row 10 and
        /// upload button at row 13. That leaves 880 - 819 = 61 pixels for the percent row 11, which
        /// absorbs any resize. layoutControlGroup1 is added as hidden, and captions, fonts and
        /// images come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwitchDataView));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition11 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition12 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition13 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition14 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition15 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition16 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition17 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition18 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition19 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition20 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition21 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition22 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition23 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition24 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition25 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition26 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition27 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition28 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition29 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition17 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition30 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition31 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition32 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition18 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition33 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition34 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition35 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition19 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition36 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition37 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition20 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition38 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition39 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition40 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition21 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition22 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition23 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition24 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition25 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition26 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition27 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition28 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition29 = new DevExpress.XtraLayout.RowDefinition();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lblProductionType = new DevExpress.XtraEditors.LabelControl();
            lblCalDirection = new DevExpress.XtraEditors.LabelControl();
            lblEnclosureRating = new DevExpress.XtraEditors.LabelControl();
            lblVoltageCode = new DevExpress.XtraEditors.LabelControl();
            lblControllerLevel = new DevExpress.XtraEditors.LabelControl();
            lblNeutral = new DevExpress.XtraEditors.LabelControl();
            lblPhasePoles = new DevExpress.XtraEditors.LabelControl();
            lblStandard = new DevExpress.XtraEditors.LabelControl();
            lblAtsSize = new DevExpress.XtraEditors.LabelControl();
            lblAtsType = new DevExpress.XtraEditors.LabelControl();
            lblDRAVEVIOBrand = new DevExpress.XtraEditors.LabelControl();
            cmbPoleNumber = new DevExpress.XtraEditors.ImageComboBoxEdit();
            spnNominalCurrent = new DevExpress.XtraEditors.SpinEdit();
            lblSwitchData = new DevExpress.XtraEditors.LabelControl();
            txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            cmbCurrentModule = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbCablingDirection = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbSwitchPositions = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbControllerLevel = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbStandardReference = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbFrameSize = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lblDesignation = new DevExpress.XtraEditors.LabelControl();
            lblDescription = new DevExpress.XtraEditors.LabelControl();
            cmbVoltageCodeKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbDravevioBrandKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            lblClose = new DevExpress.XtraEditors.LabelControl();
            lblTitle = new DevExpress.XtraEditors.LabelControl();
            btnUploadData = new DevExpress.XtraEditors.SimpleButton();
            btnFillData = new DevExpress.XtraEditors.SimpleButton();
            cmbCablingDirectionKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbProductionTypeKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbEnclosureRatingKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbControllerLevelKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbNeutralKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbPhasePolesKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbStandardKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbAtsSizeKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbAtsTypeKey = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutFrameSize = new DevExpress.XtraLayout.LayoutControlItem();
            layoutStandardRef = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControllerLevel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutSwitchPos = new DevExpress.XtraLayout.LayoutControlItem();
            layoutCablingDir = new DevExpress.XtraLayout.LayoutControlItem();
            layoutCurrentMeasModule = new DevExpress.XtraLayout.LayoutControlItem();
            layoutSN = new DevExpress.XtraLayout.LayoutControlItem();
            layoutNominalCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            layoutPoleNbr = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbPoleNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spnNominalCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCurrentModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCablingDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSwitchPositions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbControllerLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbStandardReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbFrameSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbVoltageCodeKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDravevioBrandKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCablingDirectionKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbProductionTypeKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEnclosureRatingKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbControllerLevelKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbNeutralKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbPhasePolesKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbStandardKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAtsSizeKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAtsTypeKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutFrameSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutStandardRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControllerLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutSwitchPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutCablingDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutCurrentMeasModule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutNominalCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutPoleNbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lblProductionType);
            layoutControl1.Controls.Add(lblCalDirection);
            layoutControl1.Controls.Add(lblEnclosureRating);
            layoutControl1.Controls.Add(lblVoltageCode);
            layoutControl1.Controls.Add(lblControllerLevel);
            layoutControl1.Controls.Add(lblNeutral);
            layoutControl1.Controls.Add(lblPhasePoles);
            layoutControl1.Controls.Add(lblStandard);
            layoutControl1.Controls.Add(lblAtsSize);
            layoutControl1.Controls.Add(lblAtsType);
            layoutControl1.Controls.Add(lblDRAVEVIOBrand);
            layoutControl1.Controls.Add(cmbPoleNumber);
            layoutControl1.Controls.Add(spnNominalCurrent);
            layoutControl1.Controls.Add(lblSwitchData);
            layoutControl1.Controls.Add(txtSerialNumber);
            layoutControl1.Controls.Add(cmbCurrentModule);
            layoutControl1.Controls.Add(cmbCablingDirection);
            layoutControl1.Controls.Add(cmbSwitchPositions);
            layoutControl1.Controls.Add(cmbControllerLevel);
            layoutControl1.Controls.Add(cmbStandardReference);
            layoutControl1.Controls.Add(cmbFrameSize);
            layoutControl1.Controls.Add(lblDesignation);
            layoutControl1.Controls.Add(lblDescription);
            layoutControl1.Controls.Add(cmbVoltageCodeKey);
            layoutControl1.Controls.Add(cmbDravevioBrandKey);
            layoutControl1.Controls.Add(lblClose);
            layoutControl1.Controls.Add(lblTitle);
            layoutControl1.Controls.Add(btnUploadData);
            layoutControl1.Controls.Add(btnFillData);
            layoutControl1.Controls.Add(cmbCablingDirectionKey);
            layoutControl1.Controls.Add(cmbProductionTypeKey);
            layoutControl1.Controls.Add(cmbEnclosureRatingKey);
            layoutControl1.Controls.Add(cmbControllerLevelKey);
            layoutControl1.Controls.Add(cmbNeutralKey);
            layoutControl1.Controls.Add(cmbPhasePolesKey);
            layoutControl1.Controls.Add(cmbStandardKey);
            layoutControl1.Controls.Add(cmbAtsSizeKey);
            layoutControl1.Controls.Add(cmbAtsTypeKey);
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlGroup1});
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(168, 382, 650, 400);
            layoutControl1.Root = Root;
            // 
            // lblProductionType
            // 
            lblProductionType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblProductionType.Appearance.Font")));
            lblProductionType.Appearance.Options.UseFont = true;
            lblProductionType.Appearance.Options.UseTextOptions = true;
            lblProductionType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblProductionType.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblProductionType, "lblProductionType");
            lblProductionType.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblProductionType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblProductionType.ImageOptions.Image")));
            lblProductionType.Name = "lblProductionType";
            lblProductionType.StyleController = layoutControl1;
            // 
            // lblCalDirection
            // 
            lblCalDirection.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCalDirection.Appearance.Font")));
            lblCalDirection.Appearance.Options.UseFont = true;
            lblCalDirection.Appearance.Options.UseTextOptions = true;
            lblCalDirection.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCalDirection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblCalDirection, "lblCalDirection");
            lblCalDirection.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblCalDirection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblCalDirection.ImageOptions.Image")));
            lblCalDirection.Name = "lblCalDirection";
            lblCalDirection.StyleController = layoutControl1;
            // 
            // lblEnclosureRating
            // 
            lblEnclosureRating.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEnclosureRating.Appearance.Font")));
            lblEnclosureRating.Appearance.Options.UseFont = true;
            lblEnclosureRating.Appearance.Options.UseTextOptions = true;
            lblEnclosureRating.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblEnclosureRating.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblEnclosureRating, "lblEnclosureRating");
            lblEnclosureRating.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblEnclosureRating.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblEnclosureRating.ImageOptions.Image")));
            lblEnclosureRating.Name = "lblEnclosureRating";
            lblEnclosureRating.StyleController = layoutControl1;
            // 
            // lblVoltageCode
            // 
            lblVoltageCode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVoltageCode.Appearance.Font")));
            lblVoltageCode.Appearance.Options.UseFont = true;
            lblVoltageCode.Appearance.Options.UseTextOptions = true;
            lblVoltageCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblVoltageCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblVoltageCode, "lblVoltageCode");
            lblVoltageCode.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblVoltageCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblVoltageCode.ImageOptions.Image")));
            lblVoltageCode.Name = "lblVoltageCode";
            lblVoltageCode.StyleController = layoutControl1;
            // 
            // lblControllerLevel
            // 
            lblControllerLevel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblControllerLevel.Appearance.Font")));
            lblControllerLevel.Appearance.Options.UseFont = true;
            lblControllerLevel.Appearance.Options.UseTextOptions = true;
            lblControllerLevel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblControllerLevel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblControllerLevel, "lblControllerLevel");
            lblControllerLevel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblControllerLevel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblControllerLevel.ImageOptions.Image")));
            lblControllerLevel.Name = "lblControllerLevel";
            lblControllerLevel.StyleController = layoutControl1;
            // 
            // lblNeutral
            // 
            lblNeutral.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNeutral.Appearance.Font")));
            lblNeutral.Appearance.Options.UseFont = true;
            lblNeutral.Appearance.Options.UseTextOptions = true;
            lblNeutral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblNeutral.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblNeutral, "lblNeutral");
            lblNeutral.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblNeutral.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblNeutral.ImageOptions.Image")));
            lblNeutral.Name = "lblNeutral";
            lblNeutral.StyleController = layoutControl1;
            // 
            // lblPhasePoles
            // 
            lblPhasePoles.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPhasePoles.Appearance.Font")));
            lblPhasePoles.Appearance.Options.UseFont = true;
            lblPhasePoles.Appearance.Options.UseTextOptions = true;
            lblPhasePoles.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblPhasePoles.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblPhasePoles, "lblPhasePoles");
            lblPhasePoles.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblPhasePoles.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblPhasePoles.ImageOptions.Image")));
            lblPhasePoles.Name = "lblPhasePoles";
            lblPhasePoles.StyleController = layoutControl1;
            // 
            // lblStandard
            // 
            lblStandard.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStandard.Appearance.Font")));
            lblStandard.Appearance.Options.UseFont = true;
            lblStandard.Appearance.Options.UseTextOptions = true;
            lblStandard.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblStandard.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblStandard, "lblStandard");
            lblStandard.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblStandard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblStandard.ImageOptions.Image")));
            lblStandard.Name = "lblStandard";
            lblStandard.StyleController = layoutControl1;
            // 
            // lblAtsSize
            // 
            lblAtsSize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAtsSize.Appearance.Font")));
            lblAtsSize.Appearance.Options.UseFont = true;
            lblAtsSize.Appearance.Options.UseTextOptions = true;
            lblAtsSize.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblAtsSize.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblAtsSize, "lblAtsSize");
            lblAtsSize.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblAtsSize.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblAtsSize.ImageOptions.Image")));
            lblAtsSize.Name = "lblAtsSize";
            lblAtsSize.StyleController = layoutControl1;
            // 
            // lblAtsType
            // 
            lblAtsType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAtsType.Appearance.Font")));
            lblAtsType.Appearance.Options.UseFont = true;
            lblAtsType.Appearance.Options.UseTextOptions = true;
            lblAtsType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblAtsType.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblAtsType, "lblAtsType");
            lblAtsType.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblAtsType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblAtsType.ImageOptions.Image")));
            lblAtsType.Name = "lblAtsType";
            lblAtsType.StyleController = layoutControl1;
            // 
            // lblDRAVEVIOBrand
            // 
            lblDRAVEVIOBrand.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDRAVEVIOBrand.Appearance.Font")));
            lblDRAVEVIOBrand.Appearance.Options.UseFont = true;
            lblDRAVEVIOBrand.Appearance.Options.UseTextOptions = true;
            lblDRAVEVIOBrand.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblDRAVEVIOBrand.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(lblDRAVEVIOBrand, "lblDRAVEVIOBrand");
            lblDRAVEVIOBrand.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblDRAVEVIOBrand.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblDRAVEVIOBrand.ImageOptions.Image")));
            lblDRAVEVIOBrand.Name = "lblDRAVEVIOBrand";
            lblDRAVEVIOBrand.StyleController = layoutControl1;
            // 
            // cmbPoleNumber
            // 
            resources.ApplyResources(cmbPoleNumber, "cmbPoleNumber");
            cmbPoleNumber.Name = "cmbPoleNumber";
            cmbPoleNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPoleNumber.Properties.Appearance.Font")));
            cmbPoleNumber.Properties.Appearance.Options.UseFont = true;
            cmbPoleNumber.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPoleNumber.Properties.AppearanceDropDown.Font")));
            cmbPoleNumber.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbPoleNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPoleNumber.Properties.Buttons"))))});
            cmbPoleNumber.StyleController = layoutControl1;
            // 
            // spnNominalCurrent
            // 
            resources.ApplyResources(spnNominalCurrent, "spnNominalCurrent");
            spnNominalCurrent.Name = "spnNominalCurrent";
            spnNominalCurrent.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spnNominalCurrent.Properties.Appearance.Font")));
            spnNominalCurrent.Properties.Appearance.Options.UseFont = true;
            spnNominalCurrent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spnNominalCurrent.Properties.Buttons"))))});
            spnNominalCurrent.Properties.Mask.EditMask = resources.GetString("spnNominalCurrent.Properties.Mask.EditMask");
            spnNominalCurrent.Properties.MaxValue = new decimal(new int[] {
                65535,
                0,
                0,
                0});
            spnNominalCurrent.StyleController = layoutControl1;
            // 
            // lblSwitchData
            // 
            lblSwitchData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSwitchData.Appearance.Font")));
            lblSwitchData.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblSwitchData, "lblSwitchData");
            lblSwitchData.Name = "lblSwitchData";
            lblSwitchData.StyleController = layoutControl1;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(txtSerialNumber, "txtSerialNumber");
            txtSerialNumber.Name = "txtSerialNumber";
            txtSerialNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSerialNumber.Properties.Appearance.Font")));
            txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            txtSerialNumber.Properties.MaxLength = 16;
            txtSerialNumber.StyleController = layoutControl1;
            // 
            // cmbCurrentModule
            // 
            resources.ApplyResources(cmbCurrentModule, "cmbCurrentModule");
            cmbCurrentModule.Name = "cmbCurrentModule";
            cmbCurrentModule.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCurrentModule.Properties.Appearance.Font")));
            cmbCurrentModule.Properties.Appearance.Options.UseFont = true;
            cmbCurrentModule.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbCurrentModule.Properties.AppearanceDropDown.Font")));
            cmbCurrentModule.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbCurrentModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCurrentModule.Properties.Buttons"))))});
            cmbCurrentModule.StyleController = layoutControl1;
            // 
            // cmbCablingDirection
            // 
            resources.ApplyResources(cmbCablingDirection, "cmbCablingDirection");
            cmbCablingDirection.Name = "cmbCablingDirection";
            cmbCablingDirection.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCablingDirection.Properties.Appearance.Font")));
            cmbCablingDirection.Properties.Appearance.Options.UseFont = true;
            cmbCablingDirection.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbCablingDirection.Properties.AppearanceDropDown.Font")));
            cmbCablingDirection.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbCablingDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCablingDirection.Properties.Buttons"))))});
            cmbCablingDirection.StyleController = layoutControl1;
            // 
            // cmbSwitchPositions
            // 
            resources.ApplyResources(cmbSwitchPositions, "cmbSwitchPositions");
            cmbSwitchPositions.Name = "cmbSwitchPositions";
            cmbSwitchPositions.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbSwitchPositions.Properties.Appearance.Font")));
            cmbSwitchPositions.Properties.Appearance.Options.UseFont = true;
            cmbSwitchPositions.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbSwitchPositions.Properties.AppearanceDropDown.Font")));
            cmbSwitchPositions.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbSwitchPositions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSwitchPositions.Properties.Buttons"))))});
            cmbSwitchPositions.StyleController = layoutControl1;
            // 
            // cmbControllerLevel
            // 
            resources.ApplyResources(cmbControllerLevel, "cmbControllerLevel");
            cmbControllerLevel.Name = "cmbControllerLevel";
            cmbControllerLevel.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbControllerLevel.Properties.Appearance.Font")));
            cmbControllerLevel.Properties.Appearance.Options.UseFont = true;
            cmbControllerLevel.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbControllerLevel.Properties.AppearanceDropDown.Font")));
            cmbControllerLevel.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbControllerLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbControllerLevel.Properties.Buttons"))))});
            cmbControllerLevel.StyleController = layoutControl1;
            // 
            // cmbStandardReference
            // 
            resources.ApplyResources(cmbStandardReference, "cmbStandardReference");
            cmbStandardReference.Name = "cmbStandardReference";
            cmbStandardReference.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbStandardReference.Properties.Appearance.Font")));
            cmbStandardReference.Properties.Appearance.Options.UseFont = true;
            cmbStandardReference.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbStandardReference.Properties.AppearanceDropDown.Font")));
            cmbStandardReference.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbStandardReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbStandardReference.Properties.Buttons"))))});
            cmbStandardReference.StyleController = layoutControl1;
            // 
            // cmbFrameSize
            // 
            resources.ApplyResources(cmbFrameSize, "cmbFrameSize");
            cmbFrameSize.Name = "cmbFrameSize";
            cmbFrameSize.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbFrameSize.Properties.Appearance.Font")));
            cmbFrameSize.Properties.Appearance.Options.UseFont = true;
            cmbFrameSize.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbFrameSize.Properties.AppearanceDropDown.Font")));
            cmbFrameSize.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbFrameSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFrameSize.Properties.Buttons"))))});
            cmbFrameSize.StyleController = layoutControl1;
            // 
            // lblDesignation
            // 
            lblDesignation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDesignation.Appearance.Font")));
            lblDesignation.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblDesignation, "lblDesignation");
            lblDesignation.Name = "lblDesignation";
            lblDesignation.StyleController = layoutControl1;
            // 
            // lblDescription
            // 
            lblDescription.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescription.Appearance.Font")));
            lblDescription.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblDescription, "lblDescription");
            lblDescription.Name = "lblDescription";
            lblDescription.StyleController = layoutControl1;
            // 
            // cmbVoltageCodeKey
            // 
            resources.ApplyResources(cmbVoltageCodeKey, "cmbVoltageCodeKey");
            cmbVoltageCodeKey.Name = "cmbVoltageCodeKey";
            cmbVoltageCodeKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbVoltageCodeKey.Properties.Appearance.Font")));
            cmbVoltageCodeKey.Properties.Appearance.Options.UseFont = true;
            cmbVoltageCodeKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbVoltageCodeKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbVoltageCodeKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbVoltageCodeKey.Properties.AppearanceDropDown.Font")));
            cmbVoltageCodeKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbVoltageCodeKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbVoltageCodeKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbVoltageCodeKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbVoltageCodeKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbVoltageCodeKey.Properties.Buttons"))))});
            cmbVoltageCodeKey.StyleController = layoutControl1;
            // 
            // cmbDravevioBrandKey
            // 
            resources.ApplyResources(cmbDravevioBrandKey, "cmbDravevioBrandKey");
            cmbDravevioBrandKey.Name = "cmbDravevioBrandKey";
            cmbDravevioBrandKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbDravevioBrandKey.Properties.Appearance.Font")));
            cmbDravevioBrandKey.Properties.Appearance.Options.UseFont = true;
            cmbDravevioBrandKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbDravevioBrandKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbDravevioBrandKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbDravevioBrandKey.Properties.AppearanceDropDown.Font")));
            cmbDravevioBrandKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbDravevioBrandKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbDravevioBrandKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbDravevioBrandKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbDravevioBrandKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbDravevioBrandKey.Properties.Buttons"))))});
            cmbDravevioBrandKey.StyleController = layoutControl1;
            // 
            // lblClose
            // 
            lblClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblClose.ImageOptions.Image")));
            resources.ApplyResources(lblClose, "lblClose");
            lblClose.Name = "lblClose";
            lblClose.StyleController = layoutControl1;
            // 
            // lblTitle
            // 
            lblTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle.Appearance.Font")));
            lblTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.Name = "lblTitle";
            lblTitle.StyleController = layoutControl1;
            // 
            // btnUploadData
            // 
            btnUploadData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnUploadData.Appearance.Font")));
            btnUploadData.Appearance.Options.UseFont = true;
            resources.ApplyResources(btnUploadData, "btnUploadData");
            btnUploadData.Name = "btnUploadData";
            btnUploadData.StyleController = layoutControl1;
            // 
            // btnFillData
            // 
            btnFillData.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            btnFillData.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnFillData.Appearance.Font")));
            btnFillData.Appearance.Options.UseFont = true;
            resources.ApplyResources(btnFillData, "btnFillData");
            btnFillData.Name = "btnFillData";
            btnFillData.StyleController = layoutControl1;
            // 
            // cmbCablingDirectionKey
            // 
            resources.ApplyResources(cmbCablingDirectionKey, "cmbCablingDirectionKey");
            cmbCablingDirectionKey.Name = "cmbCablingDirectionKey";
            cmbCablingDirectionKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbCablingDirectionKey.Properties.Appearance.Font")));
            cmbCablingDirectionKey.Properties.Appearance.Options.UseFont = true;
            cmbCablingDirectionKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbCablingDirectionKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbCablingDirectionKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbCablingDirectionKey.Properties.AppearanceDropDown.Font")));
            cmbCablingDirectionKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbCablingDirectionKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbCablingDirectionKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbCablingDirectionKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbCablingDirectionKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbCablingDirectionKey.Properties.Buttons"))))});
            cmbCablingDirectionKey.StyleController = layoutControl1;
            // 
            // cmbProductionTypeKey
            // 
            resources.ApplyResources(cmbProductionTypeKey, "cmbProductionTypeKey");
            cmbProductionTypeKey.Name = "cmbProductionTypeKey";
            cmbProductionTypeKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbProductionTypeKey.Properties.Appearance.Font")));
            cmbProductionTypeKey.Properties.Appearance.Options.UseFont = true;
            cmbProductionTypeKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbProductionTypeKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbProductionTypeKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbProductionTypeKey.Properties.AppearanceDropDown.Font")));
            cmbProductionTypeKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbProductionTypeKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbProductionTypeKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbProductionTypeKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbProductionTypeKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbProductionTypeKey.Properties.Buttons"))))});
            cmbProductionTypeKey.StyleController = layoutControl1;
            // 
            // cmbEnclosureRatingKey
            // 
            resources.ApplyResources(cmbEnclosureRatingKey, "cmbEnclosureRatingKey");
            cmbEnclosureRatingKey.Name = "cmbEnclosureRatingKey";
            cmbEnclosureRatingKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnclosureRatingKey.Properties.Appearance.Font")));
            cmbEnclosureRatingKey.Properties.Appearance.Options.UseFont = true;
            cmbEnclosureRatingKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbEnclosureRatingKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbEnclosureRatingKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbEnclosureRatingKey.Properties.AppearanceDropDown.Font")));
            cmbEnclosureRatingKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbEnclosureRatingKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbEnclosureRatingKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbEnclosureRatingKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbEnclosureRatingKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbEnclosureRatingKey.Properties.Buttons"))))});
            cmbEnclosureRatingKey.StyleController = layoutControl1;
            // 
            // cmbControllerLevelKey
            // 
            resources.ApplyResources(cmbControllerLevelKey, "cmbControllerLevelKey");
            cmbControllerLevelKey.Name = "cmbControllerLevelKey";
            cmbControllerLevelKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbControllerLevelKey.Properties.Appearance.Font")));
            cmbControllerLevelKey.Properties.Appearance.Options.UseFont = true;
            cmbControllerLevelKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbControllerLevelKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbControllerLevelKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbControllerLevelKey.Properties.AppearanceDropDown.Font")));
            cmbControllerLevelKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbControllerLevelKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbControllerLevelKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbControllerLevelKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbControllerLevelKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbControllerLevelKey.Properties.Buttons"))))});
            cmbControllerLevelKey.StyleController = layoutControl1;
            // 
            // cmbNeutralKey
            // 
            resources.ApplyResources(cmbNeutralKey, "cmbNeutralKey");
            cmbNeutralKey.Name = "cmbNeutralKey";
            cmbNeutralKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbNeutralKey.Properties.Appearance.Font")));
            cmbNeutralKey.Properties.Appearance.Options.UseFont = true;
            cmbNeutralKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbNeutralKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbNeutralKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbNeutralKey.Properties.AppearanceDropDown.Font")));
            cmbNeutralKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbNeutralKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbNeutralKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbNeutralKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbNeutralKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbNeutralKey.Properties.Buttons"))))});
            cmbNeutralKey.StyleController = layoutControl1;
            // 
            // cmbPhasePolesKey
            // 
            resources.ApplyResources(cmbPhasePolesKey, "cmbPhasePolesKey");
            cmbPhasePolesKey.Name = "cmbPhasePolesKey";
            cmbPhasePolesKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPhasePolesKey.Properties.Appearance.Font")));
            cmbPhasePolesKey.Properties.Appearance.Options.UseFont = true;
            cmbPhasePolesKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbPhasePolesKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbPhasePolesKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPhasePolesKey.Properties.AppearanceDropDown.Font")));
            cmbPhasePolesKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbPhasePolesKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbPhasePolesKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbPhasePolesKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbPhasePolesKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPhasePolesKey.Properties.Buttons"))))});
            cmbPhasePolesKey.StyleController = layoutControl1;
            // 
            // cmbStandardKey
            // 
            resources.ApplyResources(cmbStandardKey, "cmbStandardKey");
            cmbStandardKey.Name = "cmbStandardKey";
            cmbStandardKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbStandardKey.Properties.Appearance.Font")));
            cmbStandardKey.Properties.Appearance.Options.UseFont = true;
            cmbStandardKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbStandardKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbStandardKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbStandardKey.Properties.AppearanceDropDown.Font")));
            cmbStandardKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbStandardKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbStandardKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbStandardKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbStandardKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbStandardKey.Properties.Buttons"))))});
            cmbStandardKey.StyleController = layoutControl1;
            // 
            // cmbAtsSizeKey
            // 
            resources.ApplyResources(cmbAtsSizeKey, "cmbAtsSizeKey");
            cmbAtsSizeKey.Name = "cmbAtsSizeKey";
            cmbAtsSizeKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbAtsSizeKey.Properties.Appearance.Font")));
            cmbAtsSizeKey.Properties.Appearance.Options.UseFont = true;
            cmbAtsSizeKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbAtsSizeKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbAtsSizeKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbAtsSizeKey.Properties.AppearanceDropDown.Font")));
            cmbAtsSizeKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbAtsSizeKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbAtsSizeKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbAtsSizeKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbAtsSizeKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAtsSizeKey.Properties.Buttons"))))});
            cmbAtsSizeKey.StyleController = layoutControl1;
            // 
            // cmbAtsTypeKey
            // 
            resources.ApplyResources(cmbAtsTypeKey, "cmbAtsTypeKey");
            cmbAtsTypeKey.Name = "cmbAtsTypeKey";
            cmbAtsTypeKey.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbAtsTypeKey.Properties.Appearance.Font")));
            cmbAtsTypeKey.Properties.Appearance.Options.UseFont = true;
            cmbAtsTypeKey.Properties.Appearance.Options.UseTextOptions = true;
            cmbAtsTypeKey.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbAtsTypeKey.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbAtsTypeKey.Properties.AppearanceDropDown.Font")));
            cmbAtsTypeKey.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbAtsTypeKey.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cmbAtsTypeKey.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmbAtsTypeKey.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            cmbAtsTypeKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAtsTypeKey.Properties.Buttons"))))});
            cmbAtsTypeKey.StyleController = layoutControl1;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 10.526315789473685D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 5.2631578947368425D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 15.789473684210527D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 5.2631578947368425D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 5.2631578947368425D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 5.2631578947368425D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 5.2631578947368425D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 5.2631578947368425D;
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition9.Width = 5.2631578947368425D;
            columnDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition10.Width = 5.2631578947368425D;
            columnDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition11.Width = 5.2631578947368425D;
            columnDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition12.Width = 5.2631578947368425D;
            columnDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition13.Width = 5.2631578947368425D;
            columnDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition14.Width = 5.2631578947368425D;
            columnDefinition15.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition15.Width = 10.526315789473685D;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition1,
                columnDefinition2,
                columnDefinition3,
                columnDefinition4,
                columnDefinition5,
                columnDefinition6,
                columnDefinition7,
                columnDefinition8,
                columnDefinition9,
                columnDefinition10,
                columnDefinition11,
                columnDefinition12,
                columnDefinition13,
                columnDefinition14,
                columnDefinition15});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition1});
            layoutControlGroup1.Size = new System.Drawing.Size(1590, 100);
            // 
            // Root
            // 
            Root.AppearanceGroup.BackColor = System.Drawing.Color.White;
            Root.AppearanceGroup.Options.UseBackColor = true;
            Root.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("Root.AppearanceItemCaption.Font")));
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlGroup2,
                layoutControlGroup3,
                layoutControlGroup5,
                layoutControlGroup6,
                layoutControlItem25,
                layoutControlItem26,
                layoutControlGroup4,
                layoutControlItem12});
            Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            Root.Name = "Root";
            columnDefinition16.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition16.Width = 100D;
            Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition16});
            rowDefinition2.Height = 30D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 12D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 59D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 12D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 30D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 158D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 12D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition9.Height = 49D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition10.Height = 12D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition11.Height = 30D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition12.Height = 354D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition13.Height = 100D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition14.Height = 12D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition15.Height = 49D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition2,
                rowDefinition3,
                rowDefinition4,
                rowDefinition5,
                rowDefinition6,
                rowDefinition7,
                rowDefinition8,
                rowDefinition9,
                rowDefinition10,
                rowDefinition11,
                rowDefinition12,
                rowDefinition13,
                rowDefinition14,
                rowDefinition15});
            Root.Size = new System.Drawing.Size(1400, 900);
            Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlGroup2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
                layoutControlItem10,
                layoutControlItem9,
                layoutControlItem1,
                layoutControlItem24,
                layoutControlItem15,
                layoutControlItem16,
                layoutControlItem17,
                layoutControlItem18,
                layoutControlItem19,
                layoutControlItem32,
                layoutControlItem33,
                layoutControlItem36,
                layoutControlItem37,
                layoutControlItem38,
                layoutControlItem39});
            layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup2.Location = new System.Drawing.Point(0, 143);
            layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition17.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition17.Width = 12D;
            columnDefinition18.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition18.Width = 8.743092956564315D;
            columnDefinition19.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition19.Width = 8.743092956564315D;
            columnDefinition20.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition20.Width = 12.569070434356862D;
            columnDefinition21.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition21.Width = 8.743092956564315D;
            columnDefinition22.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition22.Width = 8.743092956564315D;
            columnDefinition23.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition23.Width = 8.743092956564315D;
            columnDefinition24.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition24.Width = 8.743092956564315D;
            columnDefinition25.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition25.Width = 8.743092956564315D;
            columnDefinition26.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition26.Width = 8.743092956564315D;
            columnDefinition27.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition27.Width = 8.743092956564315D;
            columnDefinition28.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition28.Width = 8.743092956564315D;
            columnDefinition29.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition29.Width = 12D;
            layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition17,
                columnDefinition18,
                columnDefinition19,
                columnDefinition20,
                columnDefinition21,
                columnDefinition22,
                columnDefinition23,
                columnDefinition24,
                columnDefinition25,
                columnDefinition26,
                columnDefinition27,
                columnDefinition28,
                columnDefinition29});
            rowDefinition16.Height = 59D;
            rowDefinition16.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition17.Height = 100D;
            rowDefinition17.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition16,
                rowDefinition17});
            layoutControlGroup2.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlGroup2.Size = new System.Drawing.Size(1380, 158);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cmbAtsTypeKey;
            layoutControlItem2.Location = new System.Drawing.Point(127, 59);
            layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem2.Size = new System.Drawing.Size(119, 99);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cmbAtsSizeKey;
            layoutControlItem3.Location = new System.Drawing.Point(246, 59);
            layoutControlItem3.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem3.Size = new System.Drawing.Size(170, 99);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cmbStandardKey;
            layoutControlItem4.Location = new System.Drawing.Point(416, 59);
            layoutControlItem4.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem4.Size = new System.Drawing.Size(119, 99);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cmbPhasePolesKey;
            layoutControlItem5.Location = new System.Drawing.Point(535, 59);
            layoutControlItem5.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem5.Size = new System.Drawing.Size(119, 99);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = cmbNeutralKey;
            layoutControlItem6.Location = new System.Drawing.Point(654, 59);
            layoutControlItem6.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 6;
            layoutControlItem6.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem6.Size = new System.Drawing.Size(119, 99);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = cmbControllerLevelKey;
            layoutControlItem7.Location = new System.Drawing.Point(773, 59);
            layoutControlItem7.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 7;
            layoutControlItem7.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem7.Size = new System.Drawing.Size(119, 99);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = cmbEnclosureRatingKey;
            layoutControlItem8.Location = new System.Drawing.Point(1011, 59);
            layoutControlItem8.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.OptionsTableLayoutItem.ColumnIndex = 9;
            layoutControlItem8.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem8.Size = new System.Drawing.Size(119, 99);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = cmbProductionTypeKey;
            layoutControlItem10.Location = new System.Drawing.Point(1249, 59);
            layoutControlItem10.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 11;
            layoutControlItem10.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem10.Size = new System.Drawing.Size(119, 99);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = cmbCablingDirectionKey;
            layoutControlItem9.Location = new System.Drawing.Point(1130, 59);
            layoutControlItem9.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 10;
            layoutControlItem9.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem9.Size = new System.Drawing.Size(119, 99);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = cmbDravevioBrandKey;
            layoutControlItem1.Location = new System.Drawing.Point(12, 59);
            layoutControlItem1.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem1.OptionsToolTip.ImmediateToolTip = true;
            layoutControlItem1.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
            layoutControlItem1.OptionsToolTip.ToolTipTitle = resources.GetString("resource.ToolTipTitle");
            layoutControlItem1.Size = new System.Drawing.Size(115, 99);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = cmbVoltageCodeKey;
            layoutControlItem24.Location = new System.Drawing.Point(892, 59);
            layoutControlItem24.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.OptionsTableLayoutItem.ColumnIndex = 8;
            layoutControlItem24.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem24.Size = new System.Drawing.Size(119, 99);
            layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControlItem24, "layoutControlItem24");
            layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Right;
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = lblDRAVEVIOBrand;
            layoutControlItem15.Location = new System.Drawing.Point(12, 0);
            layoutControlItem15.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem15.Size = new System.Drawing.Size(115, 59);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = lblAtsType;
            layoutControlItem16.Location = new System.Drawing.Point(127, 0);
            layoutControlItem16.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem16.Size = new System.Drawing.Size(119, 59);
            layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = lblAtsSize;
            layoutControlItem17.Location = new System.Drawing.Point(246, 0);
            layoutControlItem17.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem17.Size = new System.Drawing.Size(170, 59);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = lblStandard;
            layoutControlItem18.Location = new System.Drawing.Point(416, 0);
            layoutControlItem18.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem18.Size = new System.Drawing.Size(119, 59);
            layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = lblPhasePoles;
            layoutControlItem19.Location = new System.Drawing.Point(535, 0);
            layoutControlItem19.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem19.Size = new System.Drawing.Size(119, 59);
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            layoutControlItem32.Control = lblNeutral;
            layoutControlItem32.Location = new System.Drawing.Point(654, 0);
            layoutControlItem32.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.OptionsTableLayoutItem.ColumnIndex = 6;
            layoutControlItem32.Size = new System.Drawing.Size(119, 59);
            layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            layoutControlItem33.Control = lblControllerLevel;
            layoutControlItem33.Location = new System.Drawing.Point(773, 0);
            layoutControlItem33.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.OptionsTableLayoutItem.ColumnIndex = 7;
            layoutControlItem33.Size = new System.Drawing.Size(119, 59);
            layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.Control = lblVoltageCode;
            layoutControlItem36.Location = new System.Drawing.Point(892, 0);
            layoutControlItem36.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.OptionsTableLayoutItem.ColumnIndex = 8;
            layoutControlItem36.Size = new System.Drawing.Size(119, 59);
            layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.Control = lblEnclosureRating;
            layoutControlItem37.Location = new System.Drawing.Point(1011, 0);
            layoutControlItem37.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.OptionsTableLayoutItem.ColumnIndex = 9;
            layoutControlItem37.Size = new System.Drawing.Size(119, 59);
            layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.Control = lblCalDirection;
            layoutControlItem38.Location = new System.Drawing.Point(1130, 0);
            layoutControlItem38.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.OptionsTableLayoutItem.ColumnIndex = 10;
            layoutControlItem38.Size = new System.Drawing.Size(119, 59);
            layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            layoutControlItem39.Control = lblProductionType;
            layoutControlItem39.Location = new System.Drawing.Point(1249, 0);
            layoutControlItem39.MinSize = new System.Drawing.Size(1, 1);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.OptionsTableLayoutItem.ColumnIndex = 11;
            layoutControlItem39.Size = new System.Drawing.Size(119, 59);
            layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem39.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem11});
            layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup3.Location = new System.Drawing.Point(0, 313);
            layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition30.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition30.Width = 50D;
            columnDefinition31.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition31.Width = 467D;
            columnDefinition32.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition32.Width = 50D;
            layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition30,
                columnDefinition31,
                columnDefinition32});
            rowDefinition18.Height = 100D;
            rowDefinition18.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition18});
            layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 7;
            layoutControlGroup3.Size = new System.Drawing.Size(1380, 49);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = btnFillData;
            layoutControlItem11.Location = new System.Drawing.Point(456, 0);
            layoutControlItem11.MinSize = new System.Drawing.Size(91, 32);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem11.Size = new System.Drawing.Size(467, 49);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem20});
            layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup5.Location = new System.Drawing.Point(0, 831);
            layoutControlGroup5.Name = "layoutControlGroup5";
            columnDefinition33.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition33.Width = 50D;
            columnDefinition34.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition34.Width = 467D;
            columnDefinition35.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition35.Width = 50D;
            layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition33,
                columnDefinition34,
                columnDefinition35});
            rowDefinition19.Height = 100D;
            rowDefinition19.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition19});
            layoutControlGroup5.OptionsTableLayoutItem.RowIndex = 13;
            layoutControlGroup5.Size = new System.Drawing.Size(1380, 49);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = btnUploadData;
            layoutControlItem20.Location = new System.Drawing.Point(456, 0);
            layoutControlItem20.MinSize = new System.Drawing.Size(91, 32);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem20.Size = new System.Drawing.Size(467, 49);
            layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem22,
                layoutControlItem23});
            layoutControlGroup6.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup6.Name = "layoutControlGroup6";
            columnDefinition36.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition36.Width = 100D;
            columnDefinition37.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition37.Width = 78D;
            layoutControlGroup6.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition36,
                columnDefinition37});
            rowDefinition20.Height = 100D;
            rowDefinition20.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup6.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition20});
            layoutControlGroup6.Size = new System.Drawing.Size(1380, 30);
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = lblTitle;
            layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            layoutControlItem22.MinSize = new System.Drawing.Size(78, 21);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(1352, 30);
            layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = lblClose;
            layoutControlItem23.Location = new System.Drawing.Point(1352, 0);
            layoutControlItem23.MinSize = new System.Drawing.Size(78, 21);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem23.Size = new System.Drawing.Size(28, 30);
            layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = lblDescription;
            layoutControlItem25.Location = new System.Drawing.Point(0, 42);
            layoutControlItem25.MinSize = new System.Drawing.Size(78, 21);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem25.Size = new System.Drawing.Size(1380, 59);
            layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.Control = lblDesignation;
            layoutControlItem26.Location = new System.Drawing.Point(0, 113);
            layoutControlItem26.MinSize = new System.Drawing.Size(78, 21);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem26.Size = new System.Drawing.Size(1380, 30);
            layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutFrameSize,
                layoutStandardRef,
                layoutControllerLevel,
                layoutSwitchPos,
                layoutCablingDir,
                layoutCurrentMeasModule,
                layoutSN,
                layoutNominalCurrent,
                layoutPoleNbr});
            layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup4.Location = new System.Drawing.Point(0, 404);
            layoutControlGroup4.Name = "layoutControlGroup4";
            columnDefinition38.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition38.Width = 12D;
            columnDefinition39.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition39.Width = 100D;
            columnDefinition40.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition40.Width = 12D;
            layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
                columnDefinition38,
                columnDefinition39,
                columnDefinition40});
            rowDefinition21.Height = 11.11111111111111D;
            rowDefinition21.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition22.Height = 11.11111111111111D;
            rowDefinition22.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition23.Height = 11.11111111111111D;
            rowDefinition23.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition24.Height = 11.11111111111111D;
            rowDefinition24.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition25.Height = 11.11111111111111D;
            rowDefinition25.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition26.Height = 11.11111111111111D;
            rowDefinition26.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition27.Height = 11.11111111111111D;
            rowDefinition27.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition28.Height = 11.11111111111111D;
            rowDefinition28.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition29.Height = 11.11111111111111D;
            rowDefinition29.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
                rowDefinition21,
                rowDefinition22,
                rowDefinition23,
                rowDefinition24,
                rowDefinition25,
                rowDefinition26,
                rowDefinition27,
                rowDefinition28,
                rowDefinition29});
            layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 10;
            layoutControlGroup4.Size = new System.Drawing.Size(1380, 354);
            // 
            // layoutFrameSize
            // 
            layoutFrameSize.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutFrameSize.Control = cmbFrameSize;
            layoutFrameSize.Location = new System.Drawing.Point(12, 39);
            layoutFrameSize.MinSize = new System.Drawing.Size(272, 30);
            layoutFrameSize.Name = "layoutFrameSize";
            layoutFrameSize.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutFrameSize.OptionsTableLayoutItem.RowIndex = 1;
            layoutFrameSize.Size = new System.Drawing.Size(1356, 39);
            layoutFrameSize.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutFrameSize, "layoutFrameSize");
            layoutFrameSize.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutStandardRef
            // 
            layoutStandardRef.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutStandardRef.Control = cmbStandardReference;
            layoutStandardRef.Location = new System.Drawing.Point(12, 78);
            layoutStandardRef.MinSize = new System.Drawing.Size(272, 30);
            layoutStandardRef.Name = "layoutStandardRef";
            layoutStandardRef.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutStandardRef.OptionsTableLayoutItem.RowIndex = 2;
            layoutStandardRef.Size = new System.Drawing.Size(1356, 39);
            layoutStandardRef.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutStandardRef, "layoutStandardRef");
            layoutStandardRef.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutControllerLevel
            // 
            layoutControllerLevel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControllerLevel.Control = cmbControllerLevel;
            layoutControllerLevel.Location = new System.Drawing.Point(12, 117);
            layoutControllerLevel.MinSize = new System.Drawing.Size(272, 30);
            layoutControllerLevel.Name = "layoutControllerLevel";
            layoutControllerLevel.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControllerLevel.OptionsTableLayoutItem.RowIndex = 3;
            layoutControllerLevel.Size = new System.Drawing.Size(1356, 39);
            layoutControllerLevel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutControllerLevel, "layoutControllerLevel");
            layoutControllerLevel.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutSwitchPos
            // 
            layoutSwitchPos.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutSwitchPos.Control = cmbSwitchPositions;
            layoutSwitchPos.Location = new System.Drawing.Point(12, 156);
            layoutSwitchPos.MinSize = new System.Drawing.Size(272, 30);
            layoutSwitchPos.Name = "layoutSwitchPos";
            layoutSwitchPos.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutSwitchPos.OptionsTableLayoutItem.RowIndex = 4;
            layoutSwitchPos.Size = new System.Drawing.Size(1356, 39);
            layoutSwitchPos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutSwitchPos, "layoutSwitchPos");
            layoutSwitchPos.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutCablingDir
            // 
            layoutCablingDir.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutCablingDir.Control = cmbCablingDirection;
            layoutCablingDir.Location = new System.Drawing.Point(12, 273);
            layoutCablingDir.MinSize = new System.Drawing.Size(272, 30);
            layoutCablingDir.Name = "layoutCablingDir";
            layoutCablingDir.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutCablingDir.OptionsTableLayoutItem.RowIndex = 7;
            layoutCablingDir.Size = new System.Drawing.Size(1356, 39);
            layoutCablingDir.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutCablingDir, "layoutCablingDir");
            layoutCablingDir.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutCurrentMeasModule
            // 
            layoutCurrentMeasModule.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutCurrentMeasModule.Control = cmbCurrentModule;
            layoutCurrentMeasModule.Location = new System.Drawing.Point(12, 312);
            layoutCurrentMeasModule.MinSize = new System.Drawing.Size(272, 30);
            layoutCurrentMeasModule.Name = "layoutCurrentMeasModule";
            layoutCurrentMeasModule.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutCurrentMeasModule.OptionsTableLayoutItem.RowIndex = 8;
            layoutCurrentMeasModule.Size = new System.Drawing.Size(1356, 42);
            layoutCurrentMeasModule.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutCurrentMeasModule, "layoutCurrentMeasModule");
            layoutCurrentMeasModule.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutSN
            // 
            layoutSN.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutSN.Control = txtSerialNumber;
            layoutSN.Location = new System.Drawing.Point(12, 0);
            layoutSN.MinSize = new System.Drawing.Size(272, 30);
            layoutSN.Name = "layoutSN";
            layoutSN.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutSN.Size = new System.Drawing.Size(1356, 39);
            layoutSN.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutSN, "layoutSN");
            layoutSN.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutNominalCurrent
            // 
            layoutNominalCurrent.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutNominalCurrent.Control = spnNominalCurrent;
            layoutNominalCurrent.Location = new System.Drawing.Point(12, 195);
            layoutNominalCurrent.MinSize = new System.Drawing.Size(272, 30);
            layoutNominalCurrent.Name = "layoutNominalCurrent";
            layoutNominalCurrent.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutNominalCurrent.OptionsTableLayoutItem.RowIndex = 5;
            layoutNominalCurrent.Size = new System.Drawing.Size(1356, 39);
            layoutNominalCurrent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutNominalCurrent, "layoutNominalCurrent");
            layoutNominalCurrent.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutPoleNbr
            // 
            layoutPoleNbr.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutPoleNbr.Control = cmbPoleNumber;
            layoutPoleNbr.Location = new System.Drawing.Point(12, 234);
            layoutPoleNbr.MinSize = new System.Drawing.Size(272, 30);
            layoutPoleNbr.Name = "layoutPoleNbr";
            layoutPoleNbr.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutPoleNbr.OptionsTableLayoutItem.RowIndex = 6;
            layoutPoleNbr.Size = new System.Drawing.Size(1356, 39);
            layoutPoleNbr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(layoutPoleNbr, "layoutPoleNbr");
            layoutPoleNbr.TextSize = new System.Drawing.Size(178, 15);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = lblSwitchData;
            layoutControlItem12.Location = new System.Drawing.Point(0, 374);
            layoutControlItem12.MinSize = new System.Drawing.Size(78, 21);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.OptionsTableLayoutItem.RowIndex = 9;
            layoutControlItem12.Size = new System.Drawing.Size(1380, 30);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // SwitchDataView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "SwitchDataView";
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cmbPoleNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spnNominalCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCurrentModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCablingDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbSwitchPositions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbControllerLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbStandardReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbFrameSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbVoltageCodeKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbDravevioBrandKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbCablingDirectionKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbProductionTypeKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEnclosureRatingKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbControllerLevelKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbNeutralKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbPhasePolesKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbStandardKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAtsSizeKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAtsTypeKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutFrameSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutStandardRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControllerLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutSwitchPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutCablingDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutCurrentMeasModule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutNominalCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutPoleNbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
