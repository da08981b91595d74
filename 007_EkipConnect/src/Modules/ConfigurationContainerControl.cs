/*
 * Hosts a group of parameter panels above a refresh/apply bar with an extra "Default" command. The
 * bar's three clicks are re-raised as this control's own events. The control also records how much
 * of its height lies outside the parameter area, so a host can size it to fit its panels.
 */
using DevExpress.XtraLayout;
using EkipConnect.Modules.Controls.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class ConfigurationContainerControl : ThemedControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private RefreshApplyBar refreshApplyBar1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup paramsGroup;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// InitializeComponent must run first because every init step reads fields it creates, so
        /// initDeltaHeight sees the designer sizes.
        /// </summary>
        public ConfigurationContainerControl()
        {
            InitializeComponent();
            initLayoutControl();
            initDeltaHeight();
            initEventHandlers();
            initOtherCommand();
        }

        public LayoutControlGroup ParamsGroup => paramsGroup;

        /// <summary>
        /// Only LayoutControlGroup children of the params group are returned and other item types
        /// are skipped. An empty group gives an empty sequence, which makes AnyVisible false.
        /// </summary>
        public IEnumerable<LayoutControlGroup> Items => paramsGroup.Items.OfType<LayoutControlGroup>();

        public int ParamsGroupHeight => paramsGroup.Height;

        public int DeltaParamsGroupHeight { get; private set; }

        public bool AnyVisible => paramsGroup.Items.OfType<LayoutControlGroup>().Any(x => x.Visible);

        public bool ShowDefault
        {
            get => refreshApplyBar1.ShowOtherCommand;
            set => refreshApplyBar1.ShowOtherCommand = value;
        }

        public event EventHandler ApplyClick;

        public event EventHandler RefreshClick;

        public event EventHandler DefaultClick;

        private void initLayoutControl()
        {
            layoutControl1.UseLocalBindingContext = true;
        }

        /// <summary>
        /// Captures the height taken by the bar and margins outside the params group: with the
        /// designer sizes this is 206 - 130 = 76. It is computed once at construction, so later
        /// resizes do not change it.
        /// </summary>
        private void initDeltaHeight()
        {
            DeltaParamsGroupHeight = Height - paramsGroup.Height;
        }

        /// <summary>
        /// Each bar click is re-raised with this control as sender and null event args, so handlers
        /// must not read e.
        /// </summary>
        private void initEventHandlers()
        {
            refreshApplyBar1.ApplyClick += (s, e) => this.ApplyClick?.Invoke(this, null);
            refreshApplyBar1.RefreshClick += (s, e) => this.RefreshClick?.Invoke(this, null);
            refreshApplyBar1.OtherCommandClick += (s, e) => this.DefaultClick?.Invoke(this, null);
        }

        private void initOtherCommand()
        {
            refreshApplyBar1.OtherCommandText = "Default";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            refreshApplyBar1 = new RefreshApplyBar();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            paramsGroup = new LayoutControlGroup();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)paramsGroup).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(refreshApplyBar1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(860, 250, 506, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(409, 206);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // refreshApplyBar1
            // 
            refreshApplyBar1.ButtonSize = RefreshApplyButtonSize.Small;
            refreshApplyBar1.Location = new Point(12, 142);
            refreshApplyBar1.MaximumSize = new Size(0, 42);
            refreshApplyBar1.MinimumSize = new Size(0, 42);
            refreshApplyBar1.Name = "refreshApplyBar1";
            refreshApplyBar1.Size = new Size(385, 42);
            refreshApplyBar1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, paramsGroup, emptySpaceItem1 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(409, 206);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = refreshApplyBar1;
            layoutControlItem1.Location = new Point(0, 130);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(389, 46);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // paramsGroup
            // 
            paramsGroup.GroupBordersVisible = false;
            paramsGroup.Location = new Point(0, 0);
            paramsGroup.Name = "paramsGroup";
            paramsGroup.Size = new Size(389, 130);
            paramsGroup.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 176);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(389, 10);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // ConfigurationContainerControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "ConfigurationContainerControl";
            Size = new Size(409, 206);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)paramsGroup).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
