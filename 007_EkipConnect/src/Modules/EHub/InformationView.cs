/*
 * Shows one device's information page: a picture, labels, editable text and time fields, and three
 * two-column grids, all bound to an InformationViewModel. The constructor builds the designer
 * layout, sizes the bottom row, and restyles every grid. Assigning a non-null ViewModel runs
 * bindView once for that instance. bindView wires the property bindings, sends each editor's Save
 * and Cancel clicks to the view model's Write and Read with a property name, and redraws the grids
 * whenever the view model raises InformationChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Core;

namespace EkipConnect.Modules.EHub {
    public class InformationView : ModuleBase {
        #region Fields

        /// <summary>
        /// Backing field for ViewModel. The Save and Cancel handlers read it at click time, so they
        /// act on whichever view model is current then.
        /// </summary>
        private InformationViewModel _viewModel;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblSoftwareVersion;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblDeviceType;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup topGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// The tes fields are composite editors. Each has an inner TextEdit or TimeEdit and a
        /// ValueLabel, and raises SaveClick and CancelClick, which bindView hooks up.
        /// </summary>
        private TimeEditSave tesDateOfInstallation;
        private TextEditSave tesUserData;
        private TimeEditSave tesTimeSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutDeviceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutSoftwerVersion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Holds the editable time setting. bindView toggles its Visibility against layoutTime so
        /// that only one of the two shows at a time.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutTimeSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutUserData;
        private DevExpress.XtraLayout.LayoutControlItem layoutDateInstallation;
        private DevExpress.XtraLayout.LayoutControlGroup topLeftGroup;
        private DevExpress.XtraLayout.LayoutControlGroup topRightGroup;
        private TextEditSave tesTagName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        /// <summary>
        /// gridStatus, gridGeneralParams and gridPublishStatus take their rows straight from the
        /// view model's collections. initGridViews replaces the columns that the designer gave
        /// them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlGroup bottomLeftGroup;
        private DevExpress.XtraLayout.LayoutControlGroup statusGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutNominalDataTop;
        private DevExpress.XtraEditors.LabelControl lblGenParams;
        private DevExpress.XtraGrid.GridControl gridGeneralParams;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl lblPublishStatus;
        private DevExpress.XtraGrid.GridControl gridPublishStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraLayout.LayoutControlGroup bottomGroup;
        private DevExpress.XtraLayout.LayoutControlGroup bottomMiddleGroup;
        private DevExpress.XtraLayout.LayoutControlGroup statusGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutNominalDataTop1;
        private DevExpress.XtraLayout.LayoutControlGroup bottomRightGroup;
        private DevExpress.XtraLayout.LayoutControlGroup statusGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.LayoutControlItem layoutNominalDataTop2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl lblTime;
        /// <summary>
        /// Read-only time display, shown in place of layoutTimeSettings when SntpClientEnable is
        /// true.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutTime;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because initLayout and initGridViews work on the
        /// controls and layout items it creates. No view model is bound yet, so the controls keep
        /// their designer values until ViewModel is set.
        /// </summary>
        public InformationView() {
            InitializeComponent();
            initLayout();
            initGridViews();
        }

        #endregion

        #region Properties

        public InformationViewModel ViewModel {
            get {
                return _viewModel;
            }
            set {
                // Comparing by reference means setting the same instance again does not bind it a
                // second time. Setting null only clears the field, because onSetViewModel returns
                // early.
                if (_viewModel != value) {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Best-fits the bottom table group, which holds the three grid panels in equal percentage
        /// columns.
        /// </summary>
        private void initLayout() {
            bottomGroup.BestFit();
        }

        /// <summary>
        /// Restyles every GridControl that ControlHelper.GetAllControls returns, provided its
        /// MainView is a GridView. With the three designer grids this covers gridStatus,
        /// gridGeneralParams and gridPublishStatus.
        /// </summary>
        private void initGridViews() {
            //Design
            foreach (GridControl gridControl in ControlHelper.GetAllControls(this).OfType<GridControl>()) {
                if (gridControl.MainView is GridView) {
                    GridView gridView = gridControl.MainView as GridView;
                    gridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    // Removes headers, the indicator and vertical lines, and keeps horizontal
                    // lines, so each grid reads as a list of caption and value rows.
                    gridView.OptionsView.ShowColumnHeaders = false;

                    gridView.OptionsView.ShowGroupPanel = false;
                    gridView.OptionsView.ShowIndicator = false;
                    gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                    gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
                    // Together with the transparent FocusedRow colour and DrawFocusRectStyle.None,
                    // these settings leave no visible focus or selection on a clicked row.
                    gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                    gridView.OptionsSelection.EnableAppearanceHideSelection = false;
                    gridView.Appearance.FocusedRow.BackColor = Color.Transparent;
                    gridView.Appearance.FocusedRow.Options.UseBackColor = true;
                    gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
                    // Overrides the row height of 32 set in the designer.
                    gridView.RowHeight = 36;

                    // Columns
                    DevExpress.XtraGrid.Columns.GridColumn gridColumnCaption = new DevExpress.XtraGrid.Columns.GridColumn();
                    gridColumnCaption.AppearanceCell.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                    gridColumnCaption.AppearanceCell.Options.UseFont = true;
                    gridColumnCaption.Caption = "gridColumn1";
                    // FieldName must match a property name on the items in Status, GeneralParams
                    // and PublishStatus. Otherwise the column shows empty cells.
                    gridColumnCaption.FieldName = "Caption";
                    gridColumnCaption.Name = "gridColumn1";
                    gridColumnCaption.Visible = true;
                    gridColumnCaption.VisibleIndex = 0;

                    DevExpress.XtraGrid.Columns.GridColumn gridColumnValue = new DevExpress.XtraGrid.Columns.GridColumn();
                    gridColumnValue.AppearanceCell.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
                    gridColumnValue.AppearanceCell.Options.UseFont = true;
                    gridColumnValue.Caption = "gridColumn2";
                    gridColumnValue.FieldName = "Value";
                    gridColumnValue.Name = "gridColumn2";
                    gridColumnValue.Visible = true;
                    gridColumnValue.VisibleIndex = 1;

                    // Clearing first drops the designer's two columns. Without it each grid would
                    // show four columns, two of them duplicates.
                    gridView.Columns.Clear();
                    gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnCaption, gridColumnValue });

                }
            }
        }

        /// <summary>
        /// A null view model leaves existing bindings and handlers in place and adds none.
        /// </summary>
        private void onSetViewModel() {
            if(_viewModel == null)
                return;
            bindView();
        }

        private void bindView() {
            // Gives the controls inside layoutControl1 their own BindingContext, separate from the
            // parent container's.
            layoutControl1.UseLocalBindingContext = true;          
            // TwoWay with OnPropertyChanged pushes each edit of the tag name into the view model's
            // TagName as soon as the editor's value changes, not only on Save.
            DataBinder.SetBinding(tesTagName, "EditValue",
                _viewModel, "TagName", BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblSerialNumber, "Text",
                _viewModel, "SerialNumber", BindingType.OneWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblSoftwareVersion, "Text",
                _viewModel, "SoftwareVersion", BindingType.OneWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(tesUserData, "EditValue",
                _viewModel, "UserData", BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(tesTimeSettings, "EditValue",
                _viewModel, "TimeSettings", BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            // The editor's value label shows Time converted with ToString, while the editor itself
            // edits TimeSettings.
            DataBinder.SetBinding(tesTimeSettings.ValueLabel, "Text",
                _viewModel, "Time", BindingType.OneWay, x => x.ToString(), null,
                DataSourceUpdateMode.OnPropertyChanged);
            // The converter maps the bool to a layout visibility. When SntpClientEnable is true
            // this item becomes Never and layoutTime, bound below with the opposite mapping,
            // becomes Always. When it is false the two swap, so only one time row is visible.
            DataBinder.SetBinding(layoutTimeSettings, "Visibility",
                _viewModel, "SntpClientEnable", BindingType.OneWay,
                x => ((bool)x ? LayoutVisibility.Never : LayoutVisibility.Always),
                null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(lblTime, "Text",
                _viewModel, "Time", BindingType.OneWay, x => x.ToString(), null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutTime, "Visibility",
                _viewModel, "SntpClientEnable", BindingType.OneWay,
                x => ((bool)x ? LayoutVisibility.Always : LayoutVisibility.Never),
                null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(tesDateOfInstallation, "EditValue",
                _viewModel, "DateOfInstallation", BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            // The grids keep the collection objects read here. Later changes reach the screen only
            // through the RefreshDataSource calls in the InformationChanged handler.
            gridStatus.DataSource = _viewModel.Status;
            gridGeneralParams.DataSource = _viewModel.GeneralParams;
            gridPublishStatus.DataSource = _viewModel.PublishStatus;
            DataBinder.SetBinding(lblDeviceType, "Text",
                _viewModel, "DeviceType", BindingType.OneWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(pictureEdit1, "Image",
                _viewModel, "Image", BindingType.OneWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);

            //TextEdit commands
            tesTagName.SaveClick += (s, e) => { _viewModel?.Write("TagName"); _viewModel?.Read("TagName"); };
            // Each handler reads the _viewModel field when the button is clicked, so it always
            // acts on the current view model, and does nothing once it was set to null. The
            // property name string must match what Write and Read accept.
            tesUserData.SaveClick += (s, e) => { _viewModel?.Write("UserData"); _viewModel?.Read("UserData"); };
            // Unlike TagName and UserData, saving a time field calls Write only and does not call
            // Read afterwards.
            tesTimeSettings.SaveClick += (s, e) => _viewModel?.Write("TimeSettings");
            tesDateOfInstallation.SaveClick += (s, e) => _viewModel?.Write("DateOfInstallation");
            // Cancel calls Read for the same property name and makes no Write call.
            tesTagName.CancelClick += (s, e) => _viewModel?.Read("TagName");
            tesUserData.CancelClick += (s, e) => _viewModel?.Read("UserData");
            tesTimeSettings.CancelClick += (s, e) => _viewModel?.Read("TimeSettings");
            tesDateOfInstallation.CancelClick += (s, e) => _viewModel?.Read("DateOfInstallation");

            // bindView subscribes this handler each time it runs, so it is attached once for every
            // non-null view model assigned. It redraws all three grids whatever information
            // changed.
            _viewModel.InformationChanged += (s, e) => {
                gridStatus.RefreshDataSource();
                gridGeneralParams.RefreshDataSource();
                gridPublishStatus.RefreshDataSource();
            };

        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base class
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.tesTagName = new EkipConnect.Modules.EHub.TextEditSave();
            this.tesDateOfInstallation = new EkipConnect.Modules.EHub.TimeEditSave();
            this.tesUserData = new EkipConnect.Modules.EHub.TextEditSave();
            this.tesTimeSettings = new EkipConnect.Modules.EHub.TimeEditSave();
            this.lblSoftwareVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceType = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gridStatus = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblGenParams = new DevExpress.XtraEditors.LabelControl();
            this.gridGeneralParams = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPublishStatus = new DevExpress.XtraEditors.LabelControl();
            this.gridPublishStatus = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.topGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.topLeftGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutDeviceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSoftwerVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.topRightGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutUserData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDateInstallation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTimeSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.bottomGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.bottomLeftGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.statusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutNominalDataTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.bottomMiddleGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.statusGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutNominalDataTop1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bottomRightGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.statusGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutNominalDataTop2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tesTagName.TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tesDateOfInstallation.TimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tesUserData.TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tesTimeSettings.TimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneralParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPublishStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLeftGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDeviceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwerVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRightGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUserData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDateInstallation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLeftGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomMiddleGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRightGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblTime);
            this.layoutControl1.Controls.Add(this.tesTagName);
            this.layoutControl1.Controls.Add(this.tesDateOfInstallation);
            this.layoutControl1.Controls.Add(this.tesUserData);
            this.layoutControl1.Controls.Add(this.tesTimeSettings);
            this.layoutControl1.Controls.Add(this.lblSoftwareVersion);
            this.layoutControl1.Controls.Add(this.lblSerialNumber);
            this.layoutControl1.Controls.Add(this.lblDeviceType);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.lblStatus);
            this.layoutControl1.Controls.Add(this.gridStatus);
            this.layoutControl1.Controls.Add(this.lblGenParams);
            this.layoutControl1.Controls.Add(this.gridGeneralParams);
            this.layoutControl1.Controls.Add(this.lblPublishStatus);
            this.layoutControl1.Controls.Add(this.gridPublishStatus);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(33, 98, 693, 623);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblTime
            // 
            this.lblTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTime.Appearance.Font")));
            this.lblTime.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.Name = "lblTime";
            this.lblTime.StyleController = this.layoutControl1;
            // 
            // tesTagName
            // 
            this.tesTagName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tesTagName.Appearance.Options.UseBackColor = true;
            this.tesTagName.EditValue = "Tag name";
            resources.ApplyResources(this.tesTagName, "tesTagName");
            this.tesTagName.Name = "tesTagName";
            // 
            // tesTagName.TextEdit
            // 
            this.tesTagName.TextEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tesTagName.TextEdit.Dock")));
            this.tesTagName.TextEdit.EditValue = resources.GetString("tesTagName.TextEdit.EditValue");
            this.tesTagName.TextEdit.Location = ((System.Drawing.Point)(resources.GetObject("tesTagName.TextEdit.Location")));
            this.tesTagName.TextEdit.Name = "";
            this.tesTagName.TextEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesTagName.TextEdit.Properties.Appearance.Font")));
            this.tesTagName.TextEdit.Properties.Appearance.Options.UseFont = true;
            this.tesTagName.TextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tesTagName.TextEdit.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tesTagName.TextEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tesTagName.TextEdit.Size = ((System.Drawing.Size)(resources.GetObject("tesTagName.TextEdit.Size")));
            this.tesTagName.TextEdit.TabIndex = ((int)(resources.GetObject("tesTagName.TextEdit.TabIndex")));
            // 
            // tesTagName.ValueLabel
            // 
            this.tesTagName.ValueLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesTagName.ValueLabel.Appearance.Font")));
            this.tesTagName.ValueLabel.Appearance.Options.UseFont = true;
            this.tesTagName.ValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("tesTagName.ValueLabel.Location")));
            this.tesTagName.ValueLabel.Name = "lblValue";
            this.tesTagName.ValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("tesTagName.ValueLabel.Size")));
            this.tesTagName.ValueLabel.TabIndex = ((int)(resources.GetObject("tesTagName.ValueLabel.TabIndex")));
            this.tesTagName.ValueLabel.Text = resources.GetString("tesTagName.ValueLabel.Text");
            // 
            // tesDateOfInstallation
            // 
            this.tesDateOfInstallation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tesDateOfInstallation.Appearance.Options.UseBackColor = true;
            this.tesDateOfInstallation.EditValue = new System.DateTime(2017, 6, 7, 0, 0, 0, 0);
            resources.ApplyResources(this.tesDateOfInstallation, "tesDateOfInstallation");
            this.tesDateOfInstallation.Name = "tesDateOfInstallation";
            // 
            // tesDateOfInstallation.TimeEdit
            // 
            this.tesDateOfInstallation.TimeEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tesDateOfInstallation.TimeEdit.Dock")));
            this.tesDateOfInstallation.TimeEdit.EditValue = resources.GetObject("tesDateOfInstallation.TimeEdit.EditValue");
            this.tesDateOfInstallation.TimeEdit.Location = ((System.Drawing.Point)(resources.GetObject("tesDateOfInstallation.TimeEdit.Location")));
            this.tesDateOfInstallation.TimeEdit.Name = "";
            this.tesDateOfInstallation.TimeEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesDateOfInstallation.TimeEdit.Properties.Appearance.Font")));
            this.tesDateOfInstallation.TimeEdit.Properties.Appearance.Options.UseFont = true;
            this.tesDateOfInstallation.TimeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tesDateOfInstallation.TimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tesDateOfInstallation.TimeEdit.Properties.Buttons"))))});
            this.tesDateOfInstallation.TimeEdit.Properties.Mask.EditMask = resources.GetString("tesDateOfInstallation.TimeEdit.Properties.Mask.EditMask");
            this.tesDateOfInstallation.TimeEdit.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.tesDateOfInstallation.TimeEdit.Size = ((System.Drawing.Size)(resources.GetObject("tesDateOfInstallation.TimeEdit.Size")));
            this.tesDateOfInstallation.TimeEdit.TabIndex = ((int)(resources.GetObject("tesDateOfInstallation.TimeEdit.TabIndex")));
            // 
            // tesDateOfInstallation.ValueLabel
            // 
            this.tesDateOfInstallation.ValueLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesDateOfInstallation.ValueLabel.Appearance.Font")));
            this.tesDateOfInstallation.ValueLabel.Appearance.Options.UseFont = true;
            this.tesDateOfInstallation.ValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("tesDateOfInstallation.ValueLabel.Location")));
            this.tesDateOfInstallation.ValueLabel.Name = "lblValue";
            this.tesDateOfInstallation.ValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("tesDateOfInstallation.ValueLabel.Size")));
            this.tesDateOfInstallation.ValueLabel.TabIndex = ((int)(resources.GetObject("tesDateOfInstallation.ValueLabel.TabIndex")));
            this.tesDateOfInstallation.ValueLabel.Text = resources.GetString("tesDateOfInstallation.ValueLabel.Text");
            // 
            // tesUserData
            // 
            this.tesUserData.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tesUserData.Appearance.Options.UseBackColor = true;
            this.tesUserData.EditValue = null;
            resources.ApplyResources(this.tesUserData, "tesUserData");
            this.tesUserData.Name = "tesUserData";
            // 
            // tesUserData.TextEdit
            // 
            this.tesUserData.TextEdit.Location = ((System.Drawing.Point)(resources.GetObject("tesUserData.TextEdit.Location")));
            this.tesUserData.TextEdit.Name = "";
            this.tesUserData.TextEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesUserData.TextEdit.Properties.Appearance.Font")));
            this.tesUserData.TextEdit.Properties.Appearance.Options.UseFont = true;
            this.tesUserData.TextEdit.Size = ((System.Drawing.Size)(resources.GetObject("tesUserData.TextEdit.Size")));
            this.tesUserData.TextEdit.TabIndex = ((int)(resources.GetObject("tesUserData.TextEdit.TabIndex")));
            // 
            // tesUserData.ValueLabel
            // 
            this.tesUserData.ValueLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesUserData.ValueLabel.Appearance.Font")));
            this.tesUserData.ValueLabel.Appearance.Options.UseFont = true;
            this.tesUserData.ValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("tesUserData.ValueLabel.Location")));
            this.tesUserData.ValueLabel.Name = "lblValue";
            this.tesUserData.ValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("tesUserData.ValueLabel.Size")));
            this.tesUserData.ValueLabel.TabIndex = ((int)(resources.GetObject("tesUserData.ValueLabel.TabIndex")));
            // 
            // tesTimeSettings
            // 
            this.tesTimeSettings.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tesTimeSettings.Appearance.Options.UseBackColor = true;
            this.tesTimeSettings.EditValue = new System.DateTime(2017, 6, 7, 0, 0, 0, 0);
            resources.ApplyResources(this.tesTimeSettings, "tesTimeSettings");
            this.tesTimeSettings.Name = "tesTimeSettings";
            // 
            // tesTimeSettings.TimeEdit
            // 
            this.tesTimeSettings.TimeEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tesTimeSettings.TimeEdit.Dock")));
            this.tesTimeSettings.TimeEdit.EditValue = resources.GetObject("tesTimeSettings.TimeEdit.EditValue");
            this.tesTimeSettings.TimeEdit.Location = ((System.Drawing.Point)(resources.GetObject("tesTimeSettings.TimeEdit.Location")));
            this.tesTimeSettings.TimeEdit.Name = "";
            this.tesTimeSettings.TimeEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesTimeSettings.TimeEdit.Properties.Appearance.Font")));
            this.tesTimeSettings.TimeEdit.Properties.Appearance.Options.UseFont = true;
            this.tesTimeSettings.TimeEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tesTimeSettings.TimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("tesTimeSettings.TimeEdit.Properties.Buttons"))))});
            this.tesTimeSettings.TimeEdit.Properties.Mask.EditMask = resources.GetString("tesTimeSettings.TimeEdit.Properties.Mask.EditMask");
            this.tesTimeSettings.TimeEdit.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.tesTimeSettings.TimeEdit.Size = ((System.Drawing.Size)(resources.GetObject("tesTimeSettings.TimeEdit.Size")));
            this.tesTimeSettings.TimeEdit.TabIndex = ((int)(resources.GetObject("tesTimeSettings.TimeEdit.TabIndex")));
            // 
            // tesTimeSettings.ValueLabel
            // 
            this.tesTimeSettings.ValueLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("tesTimeSettings.ValueLabel.Appearance.Font")));
            this.tesTimeSettings.ValueLabel.Appearance.Options.UseFont = true;
            this.tesTimeSettings.ValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("tesTimeSettings.ValueLabel.Location")));
            this.tesTimeSettings.ValueLabel.Name = "lblValue";
            this.tesTimeSettings.ValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("tesTimeSettings.ValueLabel.Size")));
            this.tesTimeSettings.ValueLabel.TabIndex = ((int)(resources.GetObject("tesTimeSettings.ValueLabel.TabIndex")));
            this.tesTimeSettings.ValueLabel.Text = resources.GetString("tesTimeSettings.ValueLabel.Text");
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSoftwareVersion.Appearance.Font")));
            this.lblSoftwareVersion.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblSoftwareVersion, "lblSoftwareVersion");
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.StyleController = this.layoutControl1;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSerialNumber.Appearance.Font")));
            this.lblSerialNumber.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.StyleController = this.layoutControl1;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeviceType.Appearance.Font")));
            this.lblDeviceType.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDeviceType, "lblDeviceType");
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.StyleController = this.layoutControl1;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.InitialImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pictureEdit1.Properties.InitialImageOptions.Image")));
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.StyleController = this.layoutControl1;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStatus.Appearance.Font")));
            this.lblStatus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.StyleController = this.layoutControl1;
            // 
            // gridStatus
            // 
            resources.ApplyResources(this.gridStatus, "gridStatus");
            this.gridStatus.MainView = this.gridView3;
            this.gridStatus.Name = "gridStatus";
            this.gridStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView3.GridControl = this.gridStatus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsBehavior.ReadOnly = true;
            this.gridView3.OptionsView.ShowColumnHeaders = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.RowHeight = 32;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn1.AppearanceCell.Font")));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.FieldName = "Caption";
            this.gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn2.AppearanceCell.Font")));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.FieldName = "Value";
            this.gridColumn2.Name = "gridColumn2";
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            // 
            // lblGenParams
            // 
            this.lblGenParams.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblGenParams.Appearance.Font")));
            this.lblGenParams.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblGenParams, "lblGenParams");
            this.lblGenParams.Name = "lblGenParams";
            this.lblGenParams.StyleController = this.layoutControl1;
            // 
            // gridGeneralParams
            // 
            resources.ApplyResources(this.gridGeneralParams, "gridGeneralParams");
            this.gridGeneralParams.MainView = this.gridView1;
            this.gridGeneralParams.Name = "gridGeneralParams";
            this.gridGeneralParams.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridGeneralParams;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 32;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn3.AppearanceCell.Font")));
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.FieldName = "Caption";
            this.gridColumn3.Name = "gridColumn3";
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn4.AppearanceCell.Font")));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.FieldName = "Value";
            this.gridColumn4.Name = "gridColumn4";
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            // 
            // lblPublishStatus
            // 
            this.lblPublishStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPublishStatus.Appearance.Font")));
            this.lblPublishStatus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblPublishStatus, "lblPublishStatus");
            this.lblPublishStatus.Name = "lblPublishStatus";
            this.lblPublishStatus.StyleController = this.layoutControl1;
            // 
            // gridPublishStatus
            // 
            resources.ApplyResources(this.gridPublishStatus, "gridPublishStatus");
            this.gridPublishStatus.MainView = this.gridView2;
            this.gridPublishStatus.Name = "gridPublishStatus";
            this.gridPublishStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6});
            this.gridView2.GridControl = this.gridPublishStatus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            this.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.RowHeight = 32;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn5.AppearanceCell.Font")));
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.FieldName = "Caption";
            this.gridColumn5.Name = "gridColumn5";
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn6.AppearanceCell.Font")));
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.FieldName = "Value";
            this.gridColumn6.Name = "gridColumn6";
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.topGroup,
            this.bottomGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(987, 602);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // topGroup
            // 
            this.topGroup.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.topGroup.AppearanceGroup.Options.UseBackColor = true;
            this.topGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.topGroup.Location = new System.Drawing.Point(0, 0);
            this.topGroup.Name = "topGroup";
            this.topGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.topGroup.Size = new System.Drawing.Size(987, 243);
            this.topGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.topGroup.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.topLeftGroup,
            this.topRightGroup,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(985, 241);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pictureEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 221);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 221);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 221);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // topLeftGroup
            // 
            this.topLeftGroup.GroupBordersVisible = false;
            this.topLeftGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutDeviceType,
            this.layoutSerialNumber,
            this.layoutSoftwerVersion,
            this.layoutControlItem3});
            this.topLeftGroup.Location = new System.Drawing.Point(250, 0);
            this.topLeftGroup.Name = "topLeftGroup";
            this.topLeftGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.topLeftGroup.Size = new System.Drawing.Size(314, 221);
            // 
            // layoutDeviceType
            // 
            this.layoutDeviceType.Control = this.lblDeviceType;
            this.layoutDeviceType.Location = new System.Drawing.Point(0, 63);
            this.layoutDeviceType.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutDeviceType.MinSize = new System.Drawing.Size(1, 48);
            this.layoutDeviceType.Name = "layoutDeviceType";
            this.layoutDeviceType.Size = new System.Drawing.Size(290, 48);
            this.layoutDeviceType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutDeviceType, "layoutDeviceType");
            this.layoutDeviceType.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutDeviceType.TextSize = new System.Drawing.Size(119, 15);
            // 
            // layoutSerialNumber
            // 
            this.layoutSerialNumber.Control = this.lblSerialNumber;
            this.layoutSerialNumber.Location = new System.Drawing.Point(0, 111);
            this.layoutSerialNumber.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutSerialNumber.MinSize = new System.Drawing.Size(1, 48);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new System.Drawing.Size(290, 48);
            this.layoutSerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSerialNumber.TextSize = new System.Drawing.Size(119, 15);
            // 
            // layoutSoftwerVersion
            // 
            this.layoutSoftwerVersion.Control = this.lblSoftwareVersion;
            this.layoutSoftwerVersion.Location = new System.Drawing.Point(0, 159);
            this.layoutSoftwerVersion.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutSoftwerVersion.MinSize = new System.Drawing.Size(1, 48);
            this.layoutSoftwerVersion.Name = "layoutSoftwerVersion";
            this.layoutSoftwerVersion.Size = new System.Drawing.Size(290, 48);
            this.layoutSoftwerVersion.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutSoftwerVersion, "layoutSoftwerVersion");
            this.layoutSoftwerVersion.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutSoftwerVersion.TextSize = new System.Drawing.Size(119, 15);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tesTagName;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(290, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(290, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(290, 63);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // topRightGroup
            // 
            this.topRightGroup.GroupBordersVisible = false;
            this.topRightGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.layoutUserData,
            this.layoutDateInstallation,
            this.layoutTimeSettings,
            this.layoutTime});
            this.topRightGroup.Location = new System.Drawing.Point(564, 0);
            this.topRightGroup.Name = "topRightGroup";
            this.topRightGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.topRightGroup.Size = new System.Drawing.Size(314, 221);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(360, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(360, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(290, 63);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutUserData
            // 
            this.layoutUserData.Control = this.tesUserData;
            this.layoutUserData.Location = new System.Drawing.Point(0, 111);
            this.layoutUserData.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutUserData.MinSize = new System.Drawing.Size(123, 48);
            this.layoutUserData.Name = "layoutUserData";
            this.layoutUserData.Size = new System.Drawing.Size(290, 48);
            this.layoutUserData.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutUserData, "layoutUserData");
            this.layoutUserData.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutUserData.TextSize = new System.Drawing.Size(119, 15);
            // 
            // layoutDateInstallation
            // 
            this.layoutDateInstallation.Control = this.tesDateOfInstallation;
            this.layoutDateInstallation.Location = new System.Drawing.Point(0, 159);
            this.layoutDateInstallation.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutDateInstallation.MinSize = new System.Drawing.Size(123, 48);
            this.layoutDateInstallation.Name = "layoutDateInstallation";
            this.layoutDateInstallation.Size = new System.Drawing.Size(290, 48);
            this.layoutDateInstallation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutDateInstallation, "layoutDateInstallation");
            this.layoutDateInstallation.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutDateInstallation.TextSize = new System.Drawing.Size(119, 15);
            // 
            // layoutTimeSettings
            // 
            this.layoutTimeSettings.Control = this.tesTimeSettings;
            this.layoutTimeSettings.Location = new System.Drawing.Point(0, 63);
            this.layoutTimeSettings.MaxSize = new System.Drawing.Size(0, 48);
            this.layoutTimeSettings.MinSize = new System.Drawing.Size(123, 48);
            this.layoutTimeSettings.Name = "layoutTimeSettings";
            this.layoutTimeSettings.Size = new System.Drawing.Size(159, 48);
            this.layoutTimeSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutTimeSettings, "layoutTimeSettings");
            this.layoutTimeSettings.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTimeSettings.TextSize = new System.Drawing.Size(119, 15);
            // 
            // layoutTime
            // 
            this.layoutTime.Control = this.lblTime;
            this.layoutTime.Location = new System.Drawing.Point(159, 63);
            this.layoutTime.Name = "layoutTime";
            this.layoutTime.Size = new System.Drawing.Size(131, 48);
            resources.ApplyResources(this.layoutTime, "layoutTime");
            this.layoutTime.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTime.TextSize = new System.Drawing.Size(119, 15);
            // 
            // bottomGroup
            // 
            this.bottomGroup.GroupBordersVisible = false;
            this.bottomGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.bottomLeftGroup,
            this.bottomMiddleGroup,
            this.bottomRightGroup});
            this.bottomGroup.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.bottomGroup.Location = new System.Drawing.Point(0, 243);
            this.bottomGroup.Name = "bottomGroup";
            this.bottomGroup.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 33.333333333333336},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 33.333333333333336},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 33.333333333333336}});
            this.bottomGroup.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = 100D, SizeType = System.Windows.Forms.SizeType.Percent}});
            this.bottomGroup.Size = new System.Drawing.Size(987, 359);
            // 
            // bottomLeftGroup
            // 
            this.bottomLeftGroup.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.bottomLeftGroup.AppearanceGroup.Options.UseBackColor = true;
            this.bottomLeftGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.bottomLeftGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.statusGroup});
            this.bottomLeftGroup.Location = new System.Drawing.Point(0, 0);
            this.bottomLeftGroup.Name = "bottomLeftGroup";
            this.bottomLeftGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.bottomLeftGroup.Size = new System.Drawing.Size(321, 335);
            this.bottomLeftGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 30, 30);
            this.bottomLeftGroup.TextVisible = false;
            // 
            // statusGroup
            // 
            this.statusGroup.GroupBordersVisible = false;
            this.statusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.simpleSeparator2,
            this.layoutNominalDataTop});
            this.statusGroup.Location = new System.Drawing.Point(0, 0);
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.statusGroup.Size = new System.Drawing.Size(259, 273);
            this.statusGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblStatus;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(16, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(259, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(259, 1);
            // 
            // layoutNominalDataTop
            // 
            this.layoutNominalDataTop.Control = this.gridStatus;
            this.layoutNominalDataTop.Location = new System.Drawing.Point(0, 31);
            this.layoutNominalDataTop.Name = "layoutNominalDataTop";
            this.layoutNominalDataTop.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutNominalDataTop.Size = new System.Drawing.Size(259, 242);
            this.layoutNominalDataTop.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutNominalDataTop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutNominalDataTop.TextVisible = false;
            // 
            // bottomMiddleGroup
            // 
            this.bottomMiddleGroup.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.bottomMiddleGroup.AppearanceGroup.Options.UseBackColor = true;
            this.bottomMiddleGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.bottomMiddleGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.statusGroup1});
            this.bottomMiddleGroup.Location = new System.Drawing.Point(321, 0);
            this.bottomMiddleGroup.Name = "bottomMiddleGroup";
            this.bottomMiddleGroup.OptionsTableLayoutItem.ColumnIndex = 1;
            this.bottomMiddleGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.bottomMiddleGroup.Size = new System.Drawing.Size(321, 335);
            this.bottomMiddleGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 30, 30);
            this.bottomMiddleGroup.TextVisible = false;
            // 
            // statusGroup1
            // 
            this.statusGroup1.GroupBordersVisible = false;
            this.statusGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.simpleSeparator1,
            this.layoutNominalDataTop1});
            this.statusGroup1.Location = new System.Drawing.Point(0, 0);
            this.statusGroup1.Name = "statusGroup1";
            this.statusGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.statusGroup1.Size = new System.Drawing.Size(259, 273);
            this.statusGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblGenParams;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(16, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(259, 30);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(259, 1);
            // 
            // layoutNominalDataTop1
            // 
            this.layoutNominalDataTop1.Control = this.gridGeneralParams;
            this.layoutNominalDataTop1.Location = new System.Drawing.Point(0, 31);
            this.layoutNominalDataTop1.Name = "layoutNominalDataTop1";
            this.layoutNominalDataTop1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutNominalDataTop1.Size = new System.Drawing.Size(259, 242);
            this.layoutNominalDataTop1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutNominalDataTop1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutNominalDataTop1.TextVisible = false;
            // 
            // bottomRightGroup
            // 
            this.bottomRightGroup.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.bottomRightGroup.AppearanceGroup.Options.UseBackColor = true;
            this.bottomRightGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.bottomRightGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.statusGroup2});
            this.bottomRightGroup.Location = new System.Drawing.Point(642, 0);
            this.bottomRightGroup.Name = "bottomRightGroup";
            this.bottomRightGroup.OptionsTableLayoutItem.ColumnIndex = 2;
            this.bottomRightGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.bottomRightGroup.Size = new System.Drawing.Size(321, 335);
            this.bottomRightGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(30, 30, 30, 30);
            this.bottomRightGroup.TextVisible = false;
            // 
            // statusGroup2
            // 
            this.statusGroup2.GroupBordersVisible = false;
            this.statusGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.simpleSeparator3,
            this.layoutNominalDataTop2});
            this.statusGroup2.Location = new System.Drawing.Point(0, 0);
            this.statusGroup2.Name = "statusGroup2";
            this.statusGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.statusGroup2.Size = new System.Drawing.Size(259, 273);
            this.statusGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lblPublishStatus;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(16, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 2, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(259, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(259, 1);
            // 
            // layoutNominalDataTop2
            // 
            this.layoutNominalDataTop2.Control = this.gridPublishStatus;
            this.layoutNominalDataTop2.Location = new System.Drawing.Point(0, 31);
            this.layoutNominalDataTop2.Name = "layoutNominalDataTop2";
            this.layoutNominalDataTop2.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutNominalDataTop2.Size = new System.Drawing.Size(259, 242);
            this.layoutNominalDataTop2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutNominalDataTop2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutNominalDataTop2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(878, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(87, 221);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // InformationView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "InformationView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tesTagName.TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tesDateOfInstallation.TimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tesUserData.TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tesTimeSettings.TimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridGeneralParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPublishStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLeftGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDeviceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwerVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRightGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUserData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDateInstallation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTimeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLeftGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomMiddleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRightGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalDataTop2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
