namespace EkipConnect.Modules
{
    partial class WidgetInformation
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControlRight = new DevExpress.XtraGrid.GridControl();
            gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControlLeft = new DevExpress.XtraGrid.GridControl();
            gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            separatorHorizontal = new DevExpress.XtraLayout.SimpleSeparator();
            layoutLeft = new DevExpress.XtraLayout.LayoutControlItem();
            layoutRight = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorHorizontal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutRight).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(gridControlRight);
            layoutControl1.Controls.Add(gridControlLeft);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(6);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(768, 366, 511, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1270, 737);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlRight
            // 
            gridControlRight.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(12);
            gridControlRight.Location = new System.Drawing.Point(612, 73);
            gridControlRight.MainView = gridViewRight;
            gridControlRight.Margin = new System.Windows.Forms.Padding(6);
            gridControlRight.Name = "gridControlRight";
            gridControlRight.Size = new System.Drawing.Size(636, 643);
            gridControlRight.TabIndex = 7;
            gridControlRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewRight });
            // 
            // gridViewRight
            // 
            gridViewRight.Appearance.Row.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            gridViewRight.Appearance.Row.Options.UseFont = true;
            gridViewRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewRight.DetailHeight = 673;
            gridViewRight.FixedLineWidth = 4;
            gridViewRight.GridControl = gridControlRight;
            gridViewRight.Name = "gridViewRight";
            gridViewRight.OptionsView.ShowColumnHeaders = false;
            gridViewRight.OptionsView.ShowGroupPanel = false;
            gridViewRight.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridViewRight.OptionsView.ShowIndicator = false;
            gridViewRight.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewRight.RowSeparatorHeight = 15;
            // 
            // gridControlLeft
            // 
            gridControlLeft.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(12);
            gridControlLeft.Location = new System.Drawing.Point(22, 73);
            gridControlLeft.MainView = gridViewLeft;
            gridControlLeft.Margin = new System.Windows.Forms.Padding(6);
            gridControlLeft.Name = "gridControlLeft";
            gridControlLeft.Size = new System.Drawing.Size(546, 643);
            gridControlLeft.TabIndex = 6;
            gridControlLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewLeft });
            // 
            // gridViewLeft
            // 
            gridViewLeft.Appearance.Row.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            gridViewLeft.Appearance.Row.Options.UseFont = true;
            gridViewLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewLeft.DetailHeight = 673;
            gridViewLeft.FixedLineWidth = 4;
            gridViewLeft.GridControl = gridControlLeft;
            gridViewLeft.Name = "gridViewLeft";
            gridViewLeft.OptionsView.ShowColumnHeaders = false;
            gridViewLeft.OptionsView.ShowGroupPanel = false;
            gridViewLeft.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridViewLeft.OptionsView.ShowIndicator = false;
            gridViewLeft.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewLeft.RowSeparatorHeight = 15;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { separatorHorizontal, layoutLeft, layoutRight });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1270, 737);
            layoutControlGroup1.TextVisible = false;
            // 
            // separatorHorizontal
            // 
            separatorHorizontal.AllowHotTrack = false;
            separatorHorizontal.Location = new System.Drawing.Point(0, 0);
            separatorHorizontal.Name = "separatorHorizontal";
            separatorHorizontal.Size = new System.Drawing.Size(1270, 2);
            // 
            // layoutLeft
            // 
            layoutLeft.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutLeft.AppearanceItemCaption.Options.UseFont = true;
            layoutLeft.Control = gridControlLeft;
            layoutLeft.Location = new System.Drawing.Point(0, 2);
            layoutLeft.Name = "layoutLeft";
            layoutLeft.Size = new System.Drawing.Size(590, 735);
            layoutLeft.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 19, 19);
            layoutLeft.Text = "Left";
            layoutLeft.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutLeft.TextLocation = DevExpress.Utils.Locations.Top;
            layoutLeft.TextSize = new System.Drawing.Size(204, 40);
            layoutLeft.TextToControlDistance = 10;
            // 
            // layoutRight
            // 
            layoutRight.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutRight.AppearanceItemCaption.Options.UseFont = true;
            layoutRight.Control = gridControlRight;
            layoutRight.Location = new System.Drawing.Point(590, 2);
            layoutRight.Name = "layoutRight";
            layoutRight.Size = new System.Drawing.Size(680, 735);
            layoutRight.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 20, 19, 19);
            layoutRight.Text = "Right";
            layoutRight.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutRight.TextLocation = DevExpress.Utils.Locations.Top;
            layoutRight.TextSize = new System.Drawing.Size(204, 40);
            layoutRight.TextToControlDistance = 10;
            // 
            // WidgetInformation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(12);
            Name = "WidgetInformation";
            Size = new System.Drawing.Size(1270, 737);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorHorizontal).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutRight).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleSeparator separatorHorizontal;
        private DevExpress.XtraGrid.GridControl gridControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraGrid.GridControl gridControlLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraLayout.LayoutControlItem layoutLeft;
        private DevExpress.XtraLayout.LayoutControlItem layoutRight;




    }
}
