namespace EkipConnect.Modules.SmartVision
{
    partial class HubsSelectorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HubsSelectorControl));
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.transitionManager1 = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblBack = new DevExpress.XtraEditors.LabelControl();
            this.cmbPlantsList = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbHubList = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblClose = new DevExpress.XtraEditors.LabelControl();
            this.lblChooseHubToReplace = new DevExpress.XtraEditors.LabelControl();
            this.lblNext = new DevExpress.XtraEditors.LabelControl();
            this.chkOldDeviceConfiguration = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPlants = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHubs = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlantsList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHubList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOldDeviceConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPlants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Name = "panelControl1";
            // 
            // transitionManager1
            // 
            this.transitionManager1.ShowWaitingIndicator = false;
            transition1.BarWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption");
            transition1.BarWaitingIndicatorProperties.Description = resources.GetString("resource.Description");
            transition1.Control = this.panelControl1;
            transition1.EasingMode = DevExpress.Data.Utils.EasingMode.EaseIn;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption1");
            transition1.LineWaitingIndicatorProperties.Description = resources.GetString("resource.Description1");
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = resources.GetString("resource.Caption2");
            transition1.RingWaitingIndicatorProperties.Description = resources.GetString("resource.Description2");
            pushTransition1.Parameters.FrameCount = 200;
            pushTransition1.Parameters.FrameInterval = 10000;
            transition1.TransitionType = pushTransition1;
            transition1.WaitingIndicatorProperties.Caption = resources.GetString("resource.Caption3");
            transition1.WaitingIndicatorProperties.Description = resources.GetString("resource.Description3");
            this.transitionManager1.Transitions.Add(transition1);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblBack);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.cmbPlantsList);
            this.layoutControl1.Controls.Add(this.cmbHubList);
            this.layoutControl1.Controls.Add(this.lblClose);
            this.layoutControl1.Controls.Add(this.lblChooseHubToReplace);
            this.layoutControl1.Controls.Add(this.lblNext);
            this.layoutControl1.Controls.Add(this.chkOldDeviceConfiguration);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1157, 75, 450, 801);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblBack
            // 
            resources.ApplyResources(this.lblBack, "lblBack");
            this.lblBack.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBack.Appearance.Font")));
            this.lblBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.lblBack.Appearance.Options.UseFont = true;
            this.lblBack.Appearance.Options.UseForeColor = true;
            this.lblBack.Name = "lblBack";
            this.lblBack.StyleController = this.layoutControl1;
            // 
            // cmbPlantsList
            // 
            resources.ApplyResources(this.cmbPlantsList, "cmbPlantsList");
            this.cmbPlantsList.Name = "cmbPlantsList";
            this.cmbPlantsList.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbPlantsList.Properties.Appearance.Font")));
            this.cmbPlantsList.Properties.Appearance.Options.UseFont = true;
            this.cmbPlantsList.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbPlantsList.Properties.AppearanceDropDown.Font")));
            this.cmbPlantsList.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbPlantsList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPlantsList.Properties.Buttons"))))});
            this.cmbPlantsList.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbPlantsList.Properties.GlyphAlignment")));
            this.cmbPlantsList.StyleController = this.layoutControl1;
            // 
            // cmbHubList
            // 
            resources.ApplyResources(this.cmbHubList, "cmbHubList");
            this.cmbHubList.Name = "cmbHubList";
            this.cmbHubList.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbHubList.Properties.Appearance.Font")));
            this.cmbHubList.Properties.Appearance.Options.UseFont = true;
            this.cmbHubList.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbHubList.Properties.AppearanceDropDown.Font")));
            this.cmbHubList.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbHubList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbHubList.Properties.Buttons"))))});
            this.cmbHubList.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("cmbHubList.Properties.GlyphAlignment")));
            this.cmbHubList.StyleController = this.layoutControl1;
            // 
            // lblClose
            // 
            resources.ApplyResources(this.lblClose, "lblClose");
            this.lblClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblClose.Appearance.Image")));
            this.lblClose.Appearance.Options.UseImage = true;
            this.lblClose.Name = "lblClose";
            this.lblClose.StyleController = this.layoutControl1;
            // 
            // lblChooseHubToReplace
            // 
            resources.ApplyResources(this.lblChooseHubToReplace, "lblChooseHubToReplace");
            this.lblChooseHubToReplace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblChooseHubToReplace.Appearance.Font")));
            this.lblChooseHubToReplace.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.lblChooseHubToReplace.Appearance.Options.UseFont = true;
            this.lblChooseHubToReplace.Appearance.Options.UseForeColor = true;
            this.lblChooseHubToReplace.Name = "lblChooseHubToReplace";
            this.lblChooseHubToReplace.StyleController = this.layoutControl1;
            // 
            // lblNext
            // 
            resources.ApplyResources(this.lblNext, "lblNext");
            this.lblNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNext.Appearance.Font")));
            this.lblNext.Appearance.Options.UseFont = true;
            this.lblNext.Appearance.Options.UseTextOptions = true;
            this.lblNext.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNext.Name = "lblNext";
            this.lblNext.StyleController = this.layoutControl1;
            // 
            // chkOldDeviceConfiguration
            // 
            resources.ApplyResources(this.chkOldDeviceConfiguration, "chkOldDeviceConfiguration");
            this.chkOldDeviceConfiguration.Name = "chkOldDeviceConfiguration";
            this.chkOldDeviceConfiguration.Properties.Caption = resources.GetString("chkOldDeviceConfiguration.Properties.Caption");
            this.chkOldDeviceConfiguration.Properties.DisplayValueChecked = resources.GetString("chkOldDeviceConfiguration.Properties.DisplayValueChecked");
            this.chkOldDeviceConfiguration.Properties.DisplayValueGrayed = resources.GetString("chkOldDeviceConfiguration.Properties.DisplayValueGrayed");
            this.chkOldDeviceConfiguration.Properties.DisplayValueUnchecked = resources.GetString("chkOldDeviceConfiguration.Properties.DisplayValueUnchecked");
            this.chkOldDeviceConfiguration.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("chkOldDeviceConfiguration.Properties.GlyphVerticalAlignment")));
            this.chkOldDeviceConfiguration.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutPlants,
            this.layoutHubs,
            this.emptySpaceItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(506, 826);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.lblChooseHubToReplace;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(16, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(463, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.lblClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(463, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(23, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(23, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(23, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutPlants
            // 
            resources.ApplyResources(this.layoutPlants, "layoutPlants");
            this.layoutPlants.Control = this.cmbPlantsList;
            this.layoutPlants.Location = new System.Drawing.Point(0, 64);
            this.layoutPlants.Name = "layoutPlants";
            this.layoutPlants.Size = new System.Drawing.Size(486, 44);
            this.layoutPlants.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPlants.TextSize = new System.Drawing.Size(47, 15);
            // 
            // layoutHubs
            // 
            resources.ApplyResources(this.layoutHubs, "layoutHubs");
            this.layoutHubs.Control = this.cmbHubList;
            this.layoutHubs.Location = new System.Drawing.Point(0, 135);
            this.layoutHubs.Name = "layoutHubs";
            this.layoutHubs.Size = new System.Drawing.Size(486, 44);
            this.layoutHubs.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutHubs.TextSize = new System.Drawing.Size(47, 15);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 34);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(121, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(486, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.panelControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(6, 6);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(486, 516);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.lblNext;
            this.layoutControlItem6.Location = new System.Drawing.Point(332, 757);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 179);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 34);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(12, 34);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(486, 34);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.chkOldDeviceConfiguration;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(486, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.lblBack;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 757);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(332, 49);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(486, 27);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // HubsSelectorControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HubsSelectorControl";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlantsList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHubList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOldDeviceConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPlants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblClose;
        private DevExpress.XtraEditors.LabelControl lblChooseHubToReplace;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutPlants;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutHubs;
        private DevExpress.Utils.Animation.TransitionManager transitionManager1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblNext;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbPlantsList;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHubList;
        private DevExpress.XtraEditors.CheckEdit chkOldDeviceConfiguration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lblBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
