/*
 * Configuration screen for a device module, built from DevExpress layout, accordion, grid and
 * editor controls. The constructor creates the controls and then detaches both accordions from any
 * style controller. The host sets the ViewModel property; a new, valid model triggers initView and
 * then bindView. The host also flips a set of Show flags that hide or show accordion sections and
 * layout groups. Other properties turn view state into simple values for the host: the AND/OR
 * check boxes, the expanded accordion element, the progress bar, and the enabled state of the read
 * and write labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Models.M4M;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    public partial class ConfigurationView : ModuleBase
    {
        /// <summary>
        /// Backing field for ViewModel. It changes only through that property's setter, so init and
        /// bind run at most once per distinct assignment.
        /// </summary>
        ConfigurationViewModel _viewModel;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The elements of the right accordion are merged with the left one's in allElements. Both
        /// accordions are enabled or disabled together through ItemSelectionEnabled.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControlRight;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControlLeft;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1L;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2L;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3L;
        /// <summary>
        /// elementGeneral, elementInstallation and elementTariffs are top-level accordion elements.
        /// Installation and Tariffs are shown or hidden directly by ShowInstallation and
        /// ShowTariffs.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementGeneral;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementInstallation;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementTariffs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1R;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2R;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3R;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4R;
        /// <summary>
        /// The Alarms and ComplexAlarms elements are hidden or shown by ShowAlarms and
        /// ShowComplexAlarms. Each element's Tag is what ExpandedId reports while it is expanded.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementAlarms;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementComplexAlarms;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementCommunication;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementReset;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCommunication;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.LabelControl lblVtRatio;
        private DevExpress.XtraEditors.LabelControl lblCtRatioNeutral;
        private DevExpress.XtraEditors.LabelControl lblCtRatio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNeutralRatioDen;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCurrentRatioDen;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNetworkConnection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txtTagName;
        private DevExpress.XtraLayout.LayoutControlItem layoutTagName;
        private DevExpress.XtraEditors.LabelControl lblTypeOfNetwork;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbBaudrate;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbParity;
        private DevExpress.XtraEditors.CheckEdit chkDhcpEnabled;
        private IPAddressTextbox txtIpAddress;
        private IPAddressTextbox txtSubnetMask;
        private IPAddressTextbox txtGateway;
        private DevExpress.XtraEditors.SpinEdit spnPort;
        /// <summary>
        /// The six reset buttons are collected, in a fixed order, by the resetButtons property.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCounterReset;
        private DevExpress.XtraEditors.SimpleButton btnNotificationsReset;
        private DevExpress.XtraEditors.SimpleButton btnEnergyReset;
        private DevExpress.XtraEditors.SimpleButton btnAvgMinMaxReset;
        private DevExpress.XtraEditors.SimpleButton btnHistoricalsReset;
        private DevExpress.XtraEditors.SimpleButton btnFactoryReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private SegmentedControl sgmAlarmType;
        private UxTrackBar trkAlarmDelay;
        private UxTrackBar trkAlarmHysteresis;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAlarmObisCode;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAlarmIndex;
        private DevExpress.XtraLayout.LayoutControlItem layoutAlarm;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutDelay;
        private DevExpress.XtraLayout.LayoutControlItem layoutHysteresis;
        private DevExpress.XtraLayout.LayoutControlItem layoutAlarmType;
        private DateEditSync dtDateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutDateTime;
        private DevExpress.XtraEditors.SpinEdit spnVoltageRatioNum;
        private DevExpress.XtraEditors.SpinEdit spnNeutralRatioNum;
        private DevExpress.XtraEditors.SpinEdit spnCurrentRationNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// chkOr and chkAnd together encode the complex-alarm operator read and written by the
        /// Operator property. The setter keeps at most one of them checked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkOr;
        private DevExpress.XtraEditors.CheckEdit chkAnd;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbComponent4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbComponent3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbComponent2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbComponent1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbComplexAlarmIndex;
        private DevExpress.XtraLayout.LayoutControlItem layoutComplexAlarm;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutComp1;
        private DevExpress.XtraLayout.LayoutControlItem layoutComp2;
        private DevExpress.XtraLayout.LayoutControlItem layoutComp3;
        private DevExpress.XtraLayout.LayoutControlItem layoutComp4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        /// <summary>
        /// Visibility of this group is driven by ShowNeutralRatio, independently of the other ratio
        /// editors.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupNeutralRatio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraEditors.LabelControl lblOperationComp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        /// <summary>
        /// The Modbus RTU and Modbus TCP groups are toggled separately by ShowModbusRtuGroup and
        /// ShowModbusTcpGroup, so the host can show either one, both or neither.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMbusRtu;
        private DevExpress.XtraLayout.LayoutControlItem layoutRtuAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutRtuBaudrate;
        private DevExpress.XtraLayout.LayoutControlItem layoutRtuParity;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMbusTcp;
        private DevExpress.XtraLayout.LayoutControlItem layoutTcpDhcpEnable;
        private DevExpress.XtraLayout.LayoutControlItem layoutTcpIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutTcpSubnetMask;
        private DevExpress.XtraLayout.LayoutControlItem layoutTcpGateway;
        private DevExpress.XtraLayout.LayoutControlItem layoutTcpPort;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// The Demands and LoadProfiles elements are toggled by ShowDemand and ShowLoadProfile.
        /// They also take part in allElements when the expanded element is looked up.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementDemands;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementLoadProfiles;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4L;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer5L;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.SpinEdit spnVoltageRatioDen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl lblTariff6;
        private DevExpress.XtraEditors.LabelControl lblTariff5;
        private DevExpress.XtraEditors.LabelControl lblTariff4;
        private DevExpress.XtraEditors.LabelControl lblTariff3;
        private DevExpress.XtraEditors.LabelControl lblTariff2;
        private DevExpress.XtraEditors.LabelControl lblTariff1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMin6;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMin5;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMin4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMin3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMin2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMin1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHour6;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHour5;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHour4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHour3;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHour2;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHour1;
        private SegmentedControl sgmDayType6;
        private SegmentedControl sgmDayType5;
        private SegmentedControl sgmDayType4;
        private SegmentedControl sgmDayType3;
        private SegmentedControl sgmDayType2;
        private SegmentedControl sgmDayType1;
        /// <summary>
        /// AllowEditCurrentTariff controls this combo's ReadOnly flag, inverted. ShowCurrentTariff
        /// controls its layout item separately.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbCurrentTariff;
        private SegmentedControl sgmTariffSchedulingType;
        private DevExpress.XtraLayout.LayoutControlItem layoutTariff;
        /// <summary>
        /// Visibility of this tariff-schedule group is driven by ShowTariffSchedule.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTariffSchedule;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.LabelControl lblStartMinute;
        private DevExpress.XtraEditors.LabelControl lblStartHour;
        private DevExpress.XtraEditors.LabelControl lblDayType;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        /// <summary>
        /// Layout item wrapping cmbCurrentTariff. Hiding it through ShowCurrentTariff does not
        /// touch the combo's ReadOnly state.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCurrentTariff;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        /// <summary>
        /// The enabled state of lblWrite and lblRead is exposed to the host as WriteEnabled and
        /// ReadEnabled.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblWrite;
        private DevExpress.XtraEditors.LabelControl lblRead;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraGrid.GridControl gridControlDemands;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDemandMeasure;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemDemandQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDemandLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemDemandLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colDemandNumber;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDemandPeriod;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDemandInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutPeriod;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbLoadProfileInterval;
        private DevExpress.XtraGrid.GridControl gridControlLoadProfiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadProfileNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadProfileQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemLoadProfileQuantity;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutIntervalLoad;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraGrid.Columns.GridColumn colDemandTraceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemDemandTraceType;
        /// <summary>
        /// Progress exposes this bar's Position directly, and ProgressVisible shows or hides the
        /// bar's layout item, layoutItemProgress.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgress;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.ImageComboBoxEdit EnergyPeriodComboBoxEdit;
        private DevExpress.XtraGrid.GridControl gridControlEnergy;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colEnergyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEnergyQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemEnergyQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutIntervalEnergy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        /// <summary>
        /// Accordion element for the energy section, toggled by ShowEnergy.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementEnergy;
        private DevExpress.XtraEditors.SpinEdit spinEditAlarmThreshold;
        private DevExpress.XtraLayout.LayoutControlItem layoutThreshold;
        /// <summary>
        /// Layout item whose visibility is driven by ShowHistoricalReset.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDemandSubInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutSubInterval;
        private DevExpress.XtraLayout.LayoutControlItem layoutInterval;
        /// <summary>
        /// Reference taken from ObisDictionary.Instance when the view object is constructed, as a
        /// field initializer that runs before the constructor body.
        /// </summary>
        ObisDictionary obisDictionary = ObisDictionary.Instance;
        /// <summary>
        /// InitializeComponent must come first. initAccordionControls dereferences both accordion
        /// fields, which are still null until the controls are created.
        /// </summary>
        public ConfigurationView()
        {
            InitializeComponent();
            initAccordionControls();
        }

        /// <summary>
        /// Module caption shown by the host, read from the shared localized resources on each
        /// access.
        /// </summary>
        public override string Caption => SharedLocals.Configuration;

        /// <summary>
        /// Assigning a model is what starts population of the controls. The setter forwards to
        /// onSetViewModel only when the reference actually changes.
        /// </summary>
        public ConfigurationViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Compared with the != operator, so assigning the same instance again is a no-op
                // and init/bind do not repeat. Assigning null stores null, but onSetViewModel then
                // returns early, so the controls keep the values they already show.
                if (_viewModel != value) 
                {
                    _viewModel = value;

                    onSetViewModel();
                }
            }
        }

        /// <summary>
        /// Shortcut to the model's Configuration. It is null whenever no view model is set, so
        /// users must cope with null.
        /// </summary>
        private Configuration configuration => _viewModel?.Configuration;

        /// <summary>
        /// The getter reads the layout group's Visible, while the setter writes its Visibility
        /// through LayoutVisibilityConvertor.FromBoolean.
        /// </summary>
        public bool ShowNeutralRatio
        {
            get => layoutGroupNeutralRatio.Visible;
            set => layoutGroupNeutralRatio.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        /// <summary>
        /// Accordion elements expose a plain boolean Visible, so no conversion is needed here,
        /// unlike the layout-item properties.
        /// </summary>
        public bool ShowInstallation
        {
            get => elementInstallation.Visible;
            set => elementInstallation.Visible = value;
        }

        public bool ShowCurrentTariff
        {
            get => layoutItemCurrentTariff.Visible;
            set => layoutItemCurrentTariff.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        /// <summary>
        /// Inverted mapping: true makes cmbCurrentTariff editable, false makes it read-only. It has
        /// no effect on whether the combo is shown.
        /// </summary>
        public bool AllowEditCurrentTariff
        {
            get => !cmbCurrentTariff.ReadOnly;
            set => cmbCurrentTariff.ReadOnly = !value;
        }

        public bool ShowTariffSchedule
        {
            get => layoutGroupTariffSchedule.Visible;
            set => layoutGroupTariffSchedule.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        public bool ShowComplexAlarms
        {
            get => elementComplexAlarms.Visible;
            set => elementComplexAlarms.Visible = value;
        }


        /// <summary>
        /// The RTU group can be hidden on its own. Showing or hiding it does not change the TCP
        /// group, and the reverse also holds.
        /// </summary>
        public bool ShowModbusRtuGroup
        {
            get => layoutGroupMbusRtu.Visible;
            set => layoutGroupMbusRtu.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        public bool ShowModbusTcpGroup
        {
            get => layoutGroupMbusTcp.Visible;
            set => layoutGroupMbusTcp.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        public bool ShowTariffs
        {
            get => elementTariffs.Visible;
            set => elementTariffs.Visible = value;
        }

        public bool ShowDemand
        {
            get => elementDemands.Visible;
            set => elementDemands.Visible = value;
        }

        public bool ShowLoadProfile
        {
            get => elementLoadProfiles.Visible;
            set => elementLoadProfiles.Visible = value;
        }

        public bool ShowEnergy
        {
            get => elementEnergy.Visible;
            set => elementEnergy.Visible = value;
        }

        public bool ShowAlarms
        {
            get => elementAlarms.Visible;
            set => elementAlarms.Visible = value;
        }

        /// <summary>
        /// Controls only the layout item named layoutControlItem31. The reset buttons themselves
        /// are not disabled by this property.
        /// </summary>
        public bool ShowHistoricalReset
        {
            get => layoutControlItem31.Visible;
            set => layoutControlItem31.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        /// <summary>
        /// Maps the two check boxes to an operator. When both are checked the getter reports And,
        /// because chkAnd is tested first; when neither is checked it reports None.
        /// </summary>
        public ComplexAlarmOperator Operator
        {
            get
            {
                if (chkAnd.Checked) return ComplexAlarmOperator.And;
                if (chkOr.Checked) return ComplexAlarmOperator.Or;

                return ComplexAlarmOperator.None;
            }
            set
            {
                // Compared against the value derived from the boxes, not a stored field. If both
                // boxes are checked, assigning And changes nothing, chkOr stays checked, and no
                // event is raised.
                if (value != Operator)
                {
                    // Both boxes are written so that at most one ends up checked. For example,
                    // going from And to Or sets chkAnd to false and chkOr to true. None clears
                    // both.
                    chkAnd.Checked = value == ComplexAlarmOperator.And;
                    chkOr.Checked = value == ComplexAlarmOperator.Or;

                    // Raised once, after both check boxes have been updated, so handlers see a
                    // consistent state. It is not raised when the value did not change.
                    OperatorChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Union over the two accordions' top-level Elements gives the left elements first, then
        /// the right ones, with duplicates removed. It is rebuilt on every access.
        /// </summary>
        private IEnumerable<DevExpress.XtraBars.Navigation.AccordionControlElement> allElements =>
            accordionControlLeft.Elements.Union(accordionControlRight.Elements);

        /// <summary>
        /// First expanded element in left-then-right order, or null when none is expanded. If
        /// several are expanded, the earliest in that order wins.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControlElement expandedElement =>
            allElements.FirstOrDefault(x => x.Expanded);

        /// <summary>
        /// Null when nothing is expanded. Otherwise the expanded element's Tag is converted with
        /// ToString, so every element that can be expanded needs a non-null Tag.
        /// </summary>
        public string ExpandedId => expandedElement?.Tag.ToString();

        /// <summary>
        /// Passes straight through to the progress bar's Position, with no scaling of its own.
        /// </summary>
        public int Progress
        {
            get => progressBarControl1.Position;
            set => progressBarControl1.Position = value;
        }
        
        public bool ProgressVisible
        {
            get => layoutItemProgress.Visible;
            set
            {
                // Visibility is written only when it would change, so repeated calls with the same
                // flag leave the layout alone.
                if (layoutItemProgress.Visibility != LayoutVisibilityConvertor.FromBoolean(value))
                {
                    layoutItemProgress.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
                }
            }
        }

        /// <summary>
        /// Reports true only when both accordions are enabled. The setter assigns the same value to
        /// both in one chained assignment.
        /// </summary>
        public bool ItemSelectionEnabled
        {
            get => accordionControlLeft.Enabled && accordionControlRight.Enabled;
            set => accordionControlLeft.Enabled = accordionControlRight.Enabled = value;
        }

        /// <summary>
        /// A new list is built on each access, so changes to it do not persist. Order: factory,
        /// historicals, avg/min/max, energy, notifications, counter.
        /// </summary>
        private List<DevExpress.XtraEditors.SimpleButton> resetButtons =>
            new List<DevExpress.XtraEditors.SimpleButton>
            {
                btnFactoryReset,
                btnHistoricalsReset,
                btnAvgMinMaxReset,
                btnEnergyReset,
                btnNotificationsReset,
                btnCounterReset
            };

        /// <summary>
        /// Exposes whether the lblRead label is enabled. The host sets it to allow or block
        /// reading.
        /// </summary>
        public bool ReadEnabled
        {
            get => lblRead.Enabled;
            set => lblRead.Enabled = value;
        }

        /// <summary>
        /// Exposes whether the lblWrite label is enabled, independently of ReadEnabled.
        /// </summary>
        public bool WriteEnabled
        {
            get => lblWrite.Enabled;
            set => lblWrite.Enabled = value;
        }

        /// <summary>
        /// Called from the constructor after the controls exist.
        /// </summary>
        private void initAccordionControls()
        {
            // Clears the StyleController on both accordions in one chained assignment, detaching
            // them from any style controller assigned during initialization.
            accordionControlRight.StyleController = accordionControlLeft.StyleController = null;
        }

        /// <summary>
        /// Guard and dispatch for a newly assigned model. Nothing runs for a null model or one
        /// whose IsValid is false.
        /// </summary>
        private void onSetViewModel()
        {
            // A model that is present but not valid is still stored by the ViewModel setter. It
            // just does not populate the view, and reassigning the same instance later will not
            // retry.
            if (_viewModel == null || !_viewModel.IsValid) return;
            
            // initView runs before bindView, so the controls are prepared before they are bound to
            // the model.
            initView();
            bindView();
        }

    }
}
