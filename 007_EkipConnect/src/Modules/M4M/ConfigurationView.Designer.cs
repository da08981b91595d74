using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    partial class ConfigurationView
    {
        private IEnumerable<AccordionControlElement> elementsLeft => accordionControlLeft.Elements;

        private IEnumerable<AccordionControlElement> elementsRight => accordionControlRight.Elements;

        /// <summary>
        /// Two accordions of sections, each section a layout of its editors: general, installation,
        /// tariffs, demands, load profiles and energy on the left; alarms, complex alarms,
        /// communication and resets on the right; read and write commands and the progress below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            obisDictionary = EkipConnect.Models.M4M.ObisDictionary.Instance;
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            accordionControlRight = new DevExpress.XtraBars.Navigation.AccordionControl();
            accordionControlLeft = new DevExpress.XtraBars.Navigation.AccordionControl();
            accordionContentContainer1L = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            accordionContentContainer2L = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            accordionContentContainer3L = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            elementGeneral = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            elementInstallation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            elementTariffs = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            accordionContentContainer1R = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            accordionContentContainer2R = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            accordionContentContainer3R = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            accordionContentContainer4R = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            elementAlarms = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            elementComplexAlarms = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            elementCommunication = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            elementReset = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            layoutGroupCommunication = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            lblVtRatio = new DevExpress.XtraEditors.LabelControl();
            lblCtRatioNeutral = new DevExpress.XtraEditors.LabelControl();
            lblCtRatio = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cmbNeutralRatioDen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbCurrentRatioDen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbNetworkConnection = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            txtTagName = new DevExpress.XtraEditors.TextEdit();
            layoutTagName = new DevExpress.XtraLayout.LayoutControlItem();
            lblTypeOfNetwork = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbAddress = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbBaudrate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbParity = new DevExpress.XtraEditors.ImageComboBoxEdit();
            chkDhcpEnabled = new DevExpress.XtraEditors.CheckEdit();
            txtIpAddress = new IPAddressTextbox();
            txtSubnetMask = new IPAddressTextbox();
            txtGateway = new IPAddressTextbox();
            spnPort = new DevExpress.XtraEditors.SpinEdit();
            btnCounterReset = new DevExpress.XtraEditors.SimpleButton();
            btnNotificationsReset = new DevExpress.XtraEditors.SimpleButton();
            btnEnergyReset = new DevExpress.XtraEditors.SimpleButton();
            btnAvgMinMaxReset = new DevExpress.XtraEditors.SimpleButton();
            btnHistoricalsReset = new DevExpress.XtraEditors.SimpleButton();
            btnFactoryReset = new DevExpress.XtraEditors.SimpleButton();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            sgmAlarmType = new SegmentedControl();
            trkAlarmDelay = new UxTrackBar();
            trkAlarmHysteresis = new UxTrackBar();
            cmbAlarmObisCode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbAlarmIndex = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            layoutDelay = new DevExpress.XtraLayout.LayoutControlItem();
            layoutHysteresis = new DevExpress.XtraLayout.LayoutControlItem();
            layoutAlarmType = new DevExpress.XtraLayout.LayoutControlItem();
            dtDateTime = new DateEditSync();
            layoutDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            spnVoltageRatioNum = new DevExpress.XtraEditors.SpinEdit();
            spnNeutralRatioNum = new DevExpress.XtraEditors.SpinEdit();
            spnCurrentRationNum = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            chkOr = new DevExpress.XtraEditors.CheckEdit();
            chkAnd = new DevExpress.XtraEditors.CheckEdit();
            cmbComponent4 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbComponent3 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbComponent2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbComponent1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbComplexAlarmIndex = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutComplexAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutComp1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutComp2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutComp3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutComp4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupNeutralRatio = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            lblOperationComp = new DevExpress.XtraEditors.LabelControl();
            layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            layoutGroupMbusRtu = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutRtuAddress = new DevExpress.XtraLayout.LayoutControlItem();
            layoutRtuBaudrate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutRtuParity = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutGroupMbusTcp = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutTcpDhcpEnable = new DevExpress.XtraLayout.LayoutControlItem();
            layoutTcpIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            layoutTcpSubnetMask = new DevExpress.XtraLayout.LayoutControlItem();
            layoutTcpGateway = new DevExpress.XtraLayout.LayoutControlItem();
            layoutTcpPort = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            elementDemands = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            elementLoadProfiles = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionContentContainer4L = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            accordionContentContainer5L = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            spnVoltageRatioDen = new DevExpress.XtraEditors.SpinEdit();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            lblTariff6 = new DevExpress.XtraEditors.LabelControl();
            lblTariff5 = new DevExpress.XtraEditors.LabelControl();
            lblTariff4 = new DevExpress.XtraEditors.LabelControl();
            lblTariff3 = new DevExpress.XtraEditors.LabelControl();
            lblTariff2 = new DevExpress.XtraEditors.LabelControl();
            lblTariff1 = new DevExpress.XtraEditors.LabelControl();
            cmbMin6 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbMin5 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbMin4 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbMin3 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbMin2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbMin1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbHour6 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbHour5 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbHour4 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbHour3 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbHour2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbHour1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            sgmDayType6 = new SegmentedControl();
            sgmDayType5 = new SegmentedControl();
            sgmDayType4 = new SegmentedControl();
            sgmDayType3 = new SegmentedControl();
            sgmDayType2 = new SegmentedControl();
            sgmDayType1 = new SegmentedControl();
            cmbCurrentTariff = new DevExpress.XtraEditors.ImageComboBoxEdit();
            sgmTariffSchedulingType = new SegmentedControl();
            layoutTariff = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupTariffSchedule = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem71 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem72 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem73 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem75 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem80 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem81 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem82 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem83 = new DevExpress.XtraLayout.LayoutControlItem();
            lblStartMinute = new DevExpress.XtraEditors.LabelControl();
            lblStartHour = new DevExpress.XtraEditors.LabelControl();
            lblDayType = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            layoutControlItem84 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem85 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem86 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem87 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCurrentTariff = new DevExpress.XtraLayout.LayoutControlItem();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            lblWrite = new DevExpress.XtraEditors.LabelControl();
            lblRead = new DevExpress.XtraEditors.LabelControl();
            layoutControlItem88 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem89 = new DevExpress.XtraLayout.LayoutControlItem();
            gridControlDemands = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDemandMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDemandQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            colDemandLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDemandLevel = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            colDemandNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            cmbDemandPeriod = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbDemandInterval = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutPeriod = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            cmbLoadProfileInterval = new DevExpress.XtraEditors.ImageComboBoxEdit();
            gridControlLoadProfiles = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLoadProfileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colLoadProfileQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLoadProfileQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutIntervalLoad = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            colDemandTraceType = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDemandTraceType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            layoutItemProgress = new DevExpress.XtraLayout.LayoutControlItem();
            accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            EnergyPeriodComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            gridControlEnergy = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colEnergyNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colEnergyQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemEnergyQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            layoutControlGroup18 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutIntervalEnergy = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup19 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            elementEnergy = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            spinEditAlarmThreshold = new DevExpress.XtraEditors.SpinEdit();
            layoutThreshold = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            cmbDemandSubInterval = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutSubInterval = new DevExpress.XtraLayout.LayoutControlItem();
            layoutInterval = new DevExpress.XtraLayout.LayoutControlItem();

            SuspendLayout();

            // Sections of the left accordion.
            section(accordionControlLeft, elementGeneral, accordionContentContainer1L, layoutControl3, layoutControlGroup4, "General", "General");
            add(layoutControlGroup4, layoutTagName, txtTagName).Text = SharedLocals.TagName;
            add(layoutControlGroup4, layoutDateTime, dtDateTime);

            section(accordionControlLeft, elementInstallation, accordionContentContainer2L, layoutControl4, layoutControlGroup5, "Installation", "Installation");
            add(layoutControlGroup5, layoutControlItem4, cmbNetworkConnection).Text = "";
            layoutControlItem4.TextVisible = false;
            add(layoutControlGroup5, layoutControlItem5, lblTypeOfNetwork);
            lblVtRatio.Text = SharedLocals.VoltageTransformer;
            lblCtRatio.Text = "CT L1 L2 L3";
            lblCtRatioNeutral.Text = "CT N";
            labelControl1.Text = labelControl2.Text = labelControl3.Text = "/";
            ratio(layoutControlGroup5, layoutControlGroup10, lblVtRatio, spnVoltageRatioNum, labelControl1, spnVoltageRatioDen);
            ratio(layoutControlGroup5, layoutControlGroup11, lblCtRatio, spnCurrentRationNum, labelControl2, cmbCurrentRatioDen);
            ratio(layoutControlGroup5, layoutGroupNeutralRatio, lblCtRatioNeutral, spnNeutralRatioNum, labelControl3, cmbNeutralRatioDen);

            section(accordionControlLeft, elementTariffs, accordionContentContainer3L, layoutControl5, layoutControlGroup6, "Tariffs", SharedLocals.Tariff);
            add(layoutControlGroup6, layoutTariff, sgmTariffSchedulingType);
            add(layoutControlGroup6, layoutItemCurrentTariff, cmbCurrentTariff);
            layoutControlGroup6.Add(layoutGroupTariffSchedule);
            var tariffRows = new[]
            {
                new Control[] { labelControl15, lblDayType, lblStartHour, lblStartMinute },
                new Control[] { lblTariff1, sgmDayType1, cmbHour1, cmbMin1 },
                new Control[] { lblTariff2, sgmDayType2, cmbHour2, cmbMin2 },
                new Control[] { lblTariff3, sgmDayType3, cmbHour3, cmbMin3 },
                new Control[] { lblTariff4, sgmDayType4, cmbHour4, cmbMin4 },
                new Control[] { lblTariff5, sgmDayType5, cmbHour5, cmbMin5 },
                new Control[] { lblTariff6, sgmDayType6, cmbHour6, cmbMin6 }
            };
            lblDayType.Text = "Day"; lblStartHour.Text = "h"; lblStartMinute.Text = "min";
            var tariffLabels = new[] { lblTariff1, lblTariff2, lblTariff3, lblTariff4, lblTariff5, lblTariff6 };
            for (int t = 0; t < tariffLabels.Length; t++)
                tariffLabels[t].Text = string.Format("{0} {1}", SharedLocals.Tariff, t + 1);
            foreach (var row in tariffRows)
            {
                var rowGroup = layoutGroupTariffSchedule.AddGroup();
                rowGroup.GroupBordersVisible = false;
                LayoutControlItem previous = null;
                foreach (var control in row)
                {
                    var item = previous == null ? rowGroup.AddItem("", control) : rowGroup.AddItem("", control, previous, DevExpress.XtraLayout.Utils.InsertType.Right);
                    item.TextVisible = false;
                    // The caption, the day type and the hour and minute editors each keep room in the row.
                    item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                    item.MinSize = new System.Drawing.Size(previous == null ? 80 : control == row[1] ? 200 : 60, 24);
                    previous = item;
                }
            }

            section(accordionControlLeft, elementDemands, accordionContentContainer4L, layoutControl9, layoutControlGroup8, "Demands", SharedLocals.Demand);
            add(layoutControlGroup8, layoutPeriod, cmbDemandPeriod);
            add(layoutControlGroup8, layoutInterval, cmbDemandInterval);
            add(layoutControlGroup8, layoutSubInterval, cmbDemandSubInterval);
            colDemandNumber.FieldName = "RowHandle";
            colDemandNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            colDemandMeasure.FieldName = "Measure";
            colDemandLevel.FieldName = "Level";
            colDemandTraceType.FieldName = "TraceType";
            colDemandNumber.Caption = colLoadProfileNumber.Caption = colEnergyNumber.Caption = "Channel";
            colDemandMeasure.Caption = colLoadProfileQuantity.Caption = colEnergyQuantity.Caption = "Quantity";
            colDemandLevel.Caption = "Levels";
            colDemandTraceType.Caption = "Min/Max recorded";
            grid(gridControlDemands, gridView1, colDemandNumber, colDemandMeasure, colDemandLevel, colDemandTraceType);
            gridView1.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
            gridView1.CellValueChanging += GridView_CellValueChanging;
            gridControlDemands.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemDemandQuantity, repositoryItemDemandLevel, repositoryItemDemandTraceType });
            colDemandMeasure.ColumnEdit = repositoryItemDemandQuantity;
            colDemandLevel.ColumnEdit = repositoryItemDemandLevel;
            colDemandTraceType.ColumnEdit = repositoryItemDemandTraceType;
            add(layoutControlGroup8, layoutControlItem3, gridControlDemands).TextVisible = false;

            section(accordionControlLeft, elementLoadProfiles, accordionContentContainer5L, layoutControl10, layoutControlGroup14, "LoadProfiles", SharedLocals.LoadProfile);
            add(layoutControlGroup14, layoutIntervalLoad, cmbLoadProfileInterval);
            colLoadProfileNumber.FieldName = "RowHandle";
            colLoadProfileNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            colLoadProfileQuantity.FieldName = "ObisCode";
            grid(gridControlLoadProfiles, gridView2, colLoadProfileNumber, colLoadProfileQuantity);
            gridView2.CustomUnboundColumnData += gridView2_CustomUnboundColumnData;
            gridView2.CellValueChanging += GridView_CellValueChanging;
            gridControlLoadProfiles.RepositoryItems.Add(repositoryItemLoadProfileQuantity);
            colLoadProfileQuantity.ColumnEdit = repositoryItemLoadProfileQuantity;
            add(layoutControlGroup14, layoutControlItem51, gridControlLoadProfiles).TextVisible = false;

            section(accordionControlLeft, elementEnergy, accordionContentContainer1, layoutControl11, layoutControlGroup18, "Energy", SharedLocals.Energy);
            add(layoutControlGroup18, layoutIntervalEnergy, EnergyPeriodComboBoxEdit);
            colEnergyNumber.FieldName = "RowHandle";
            colEnergyNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            colEnergyQuantity.FieldName = "ObisCode";
            grid(gridControlEnergy, gridView3, colEnergyNumber, colEnergyQuantity);
            gridView3.CustomUnboundColumnData += gridView3_CustomUnboundColumnData;
            gridView3.CellValueChanging += GridView_CellValueChanging;
            gridControlEnergy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemEnergyQuantity, repositoryItemImageComboBox2, repositoryItemImageComboBox3 });
            colEnergyQuantity.ColumnEdit = repositoryItemEnergyQuantity;
            add(layoutControlGroup18, layoutControlItem54, gridControlEnergy).TextVisible = false;

            // Sections of the right accordion.
            section(accordionControlRight, elementAlarms, accordionContentContainer1R, layoutControl6, layoutControlGroup7, "Alarms", SharedLocals.Alarms);
            add(layoutControlGroup7, layoutAlarm, cmbAlarmIndex);
            add(layoutControlGroup7, layoutQuantity, cmbAlarmObisCode);
            add(layoutControlGroup7, layoutAlarmType, sgmAlarmType);
            add(layoutControlGroup7, layoutThreshold, spinEditAlarmThreshold);
            add(layoutControlGroup7, layoutDelay, trkAlarmDelay);
            add(layoutControlGroup7, layoutHysteresis, trkAlarmHysteresis);

            section(accordionControlRight, elementComplexAlarms, accordionContentContainer2R, layoutControl7, layoutControlGroup9, "CpxAlarms", "Complex alarms");
            add(layoutControlGroup9, layoutComplexAlarm, cmbComplexAlarmIndex);
            add(layoutControlGroup9, layoutControlItem47, lblOperationComp).TextVisible = false;
            add(layoutControlGroup9, layoutControlItem48, chkAnd).TextVisible = false;
            add(layoutControlGroup9, layoutControlItem49, chkOr).TextVisible = false;
            chkAnd.Text = SharedLocals.And;
            chkOr.Text = SharedLocals.Or;
            add(layoutControlGroup9, layoutComp1, cmbComponent1);
            add(layoutControlGroup9, layoutComp2, cmbComponent2);
            add(layoutControlGroup9, layoutComp3, cmbComponent3);
            add(layoutControlGroup9, layoutComp4, cmbComponent4);
            chkAnd.CheckedChanged += chkAnd_CheckedChanged;
            chkOr.CheckedChanged += chkOr_CheckedChanged;
            cmbComponent1.EditValueChanging += cmbComponent_EditValueChanging;
            cmbComponent2.EditValueChanging += cmbComponent_EditValueChanging;
            cmbComponent3.EditValueChanging += cmbComponent_EditValueChanging;
            cmbComponent4.EditValueChanging += cmbComponent_EditValueChanging;

            section(accordionControlRight, elementCommunication, accordionContentContainer3R, layoutControl8, layoutGroupCommunication, "Communication", SharedLocals.Communication);
            layoutGroupCommunication.Add(tabbedControlGroup1);
            tabbedControlGroup1.TabPages.Add(layoutGroupMbusRtu);
            tabbedControlGroup1.TabPages.Add(layoutGroupMbusTcp);
            layoutGroupMbusRtu.Text = "Modbus RTU";
            layoutGroupMbusTcp.Text = "Modbus TCP";
            add(layoutGroupMbusRtu, layoutRtuAddress, cmbAddress);
            add(layoutGroupMbusRtu, layoutRtuBaudrate, cmbBaudrate);
            add(layoutGroupMbusRtu, layoutRtuParity, cmbParity);
            add(layoutGroupMbusTcp, layoutTcpDhcpEnable, chkDhcpEnabled);
            add(layoutGroupMbusTcp, layoutTcpIpAddress, txtIpAddress);
            add(layoutGroupMbusTcp, layoutTcpSubnetMask, txtSubnetMask);
            add(layoutGroupMbusTcp, layoutTcpGateway, txtGateway);
            add(layoutGroupMbusTcp, layoutTcpPort, spnPort);

            section(accordionControlRight, elementReset, accordionContentContainer4R, layoutControl2, layoutControlGroup2, "Reset", SharedLocals.Reset);
            add(layoutControlGroup2, layoutControlItem20, btnCounterReset).TextVisible = false;
            add(layoutControlGroup2, layoutControlItem22, btnNotificationsReset).TextVisible = false;
            add(layoutControlGroup2, layoutControlItem32, btnEnergyReset).TextVisible = false;
            add(layoutControlGroup2, layoutControlItem33, btnAvgMinMaxReset).TextVisible = false;
            add(layoutControlGroup2, layoutControlItem31, btnHistoricalsReset).TextVisible = false;
            add(layoutControlGroup2, layoutControlItem34, btnFactoryReset).TextVisible = false;

            // Captions of the section editors and of the reset commands (each button names the command of its Tag).
            layoutPeriod.Text = "Period";
            layoutInterval.Text = layoutIntervalLoad.Text = layoutIntervalEnergy.Text = SharedLocals.Interval;
            layoutSubInterval.Text = "Sub-interval";
            layoutAlarm.Text = SharedLocals.Alarm;
            layoutQuantity.Text = "Quantity";
            layoutAlarmType.Text = SharedLocals.Type;
            layoutThreshold.Text = "Threshold";
            layoutDelay.Text = "Delay";
            layoutHysteresis.Text = "Hysteresis";
            layoutRtuAddress.Text = SharedLocals.Address;
            layoutRtuBaudrate.Text = SharedLocals.Baudrate;
            layoutRtuParity.Text = "Parity";
            btnCounterReset.Text = "Counter Reset";
            btnNotificationsReset.Text = "Notifications Reset";
            btnEnergyReset.Text = "Energy Reset";
            btnAvgMinMaxReset.Text = "Average min/max Reset";
            btnHistoricalsReset.Text = "Historicals Reset";
            btnFactoryReset.Text = "Factory Reset";
            foreach (var button in new[] { btnCounterReset, btnNotificationsReset, btnEnergyReset, btnAvgMinMaxReset, btnHistoricalsReset, btnFactoryReset })
                button.MinimumSize = new System.Drawing.Size(0, 30);

            // The two accordions side by side, the commands and the progress under them.
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Root = Root;
            Root.GroupBordersVisible = false;
            add(Root, layoutControlItem1, accordionControlLeft).TextVisible = false;
            Root.AddItem(layoutControlItem2, layoutControlItem1, DevExpress.XtraLayout.Utils.InsertType.Right);
            layoutControlItem2.Control = accordionControlRight;
            layoutControlItem2.TextVisible = false;
            add(Root, layoutControlItem88, lblRead).TextVisible = false;
            add(Root, layoutControlItem89, lblWrite).TextVisible = false;
            add(Root, layoutItemProgress, progressBarControl1).TextVisible = false;
            Controls.Add(layoutControl1);

            Name = "ConfigurationView";
            Size = new System.Drawing.Size(1200, 800);
            ResumeLayout(false);
        }

        private static void section(AccordionControl accordion, AccordionControlElement element, AccordionContentContainer container, LayoutControl layoutControl, LayoutControlGroup root, string name, string caption)
        {
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Root = root;
            root.GroupBordersVisible = false;
            container.Controls.Add(layoutControl);
            accordion.Controls.Add(container);
            element.Name = name;
            element.Text = caption;
            element.Style = ElementStyle.Item;
            element.ContentContainer = container;
            accordion.Elements.Add(element);
        }

        private static LayoutControlItem add(LayoutControlGroup group, LayoutControlItem item, Control control)
        {
            group.AddItem(item);
            item.Control = control;
            return item;
        }

        private static void ratio(LayoutControlGroup parent, LayoutControlGroup group, Control caption, Control numerator, Control separator, Control denominator)
        {
            parent.Add(group);
            group.GroupBordersVisible = false;
            LayoutControlItem previous = null;
            foreach (var control in new[] { caption, numerator, separator, denominator })
            {
                var item = previous == null ? group.AddItem("", control) : group.AddItem("", control, previous, DevExpress.XtraLayout.Utils.InsertType.Right);
                item.TextVisible = false;
                // The caption and the two editors share the row; the separator keeps its own width.
                item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                item.MinSize = new System.Drawing.Size(control == separator ? 12 : 120, 24);
                previous = item;
            }
        }

        private static void grid(DevExpress.XtraGrid.GridControl gridControl, DevExpress.XtraGrid.Views.Grid.GridView view, params DevExpress.XtraGrid.Columns.GridColumn[] columns)
        {
            gridControl.MainView = view;
            // The channel table keeps a height of its own: the section is as high as its items ask.
            gridControl.MinimumSize = new System.Drawing.Size(0, 300);
            view.GridControl = gridControl;
            gridControl.ViewCollection.Add(view);
            foreach (var column in columns)
            {
                column.Visible = true;
                view.Columns.Add(column);
            }
        }
    }
}
