namespace EkipConnect.Modules
{
    partial class DashboardView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardView));
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.dashboardViewContainer1 = new EkipConnect.Modules.DashboardViewContainer();
            this.widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.btnLayout = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnWidgets = new DevExpress.XtraBars.Navigation.NavButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this.dashboardViewContainer1;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager1.View = this.widgetView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView1});
            // 
            // dashboardViewContainer1
            // 
            this.dashboardViewContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewContainer1.Location = new System.Drawing.Point(0, 55);
            this.dashboardViewContainer1.Name = "dashboardViewContainer1";
            this.dashboardViewContainer1.Size = new System.Drawing.Size(558, 417);
            this.dashboardViewContainer1.TabIndex = 5;
            // 
            // widgetView1
            // 
            this.widgetView1.AllowStartupAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.widgetView1.AppearanceActiveDocumentCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.widgetView1.AppearanceActiveDocumentCaption.Options.UseFont = true;
            this.widgetView1.AppearanceDocumentCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.widgetView1.AppearanceDocumentCaption.Options.UseFont = true;
            this.widgetView1.DocumentProperties.AllowClose = false;
            this.widgetView1.DocumentProperties.AllowMaximize = false;
            this.widgetView1.DocumentSpacing = 20;
            this.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            this.widgetView1.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.AllowGlyphSkinning = true;
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(99)))), ((int)(((byte)(151)))));
            this.tileNavPane1.Appearance.ForeColor = System.Drawing.Color.White;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseForeColor = true;
            this.tileNavPane1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(87)))), ((int)(((byte)(133)))));
            this.tileNavPane1.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.tileNavPane1.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavPane1.AppearanceHovered.Options.UseForeColor = true;
            this.tileNavPane1.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(87)))), ((int)(((byte)(133)))));
            this.tileNavPane1.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.tileNavPane1.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavPane1.AppearanceSelected.Options.UseForeColor = true;
            this.tileNavPane1.Buttons.Add(this.btnLayout);
            this.tileNavPane1.Buttons.Add(this.btnWidgets);
            // 
            // tileNavCategory1
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(558, 51);
            this.tileNavPane1.TabIndex = 2;
            this.tileNavPane1.Text = "tileNavPane1";
            this.tileNavPane1.Visible = false;
            // 
            // btnLayout
            // 
            this.btnLayout.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnLayout.Caption = "Dasboard layout";
            this.btnLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLayout.ImageOptions.Image")));
            this.btnLayout.Name = "btnLayout";
            this.btnLayout.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnLayout_ElementClick);
            // 
            // btnWidgets
            // 
            this.btnWidgets.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnWidgets.Caption = "Widgets";
            this.btnWidgets.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWidgets.ImageOptions.Image")));
            this.btnWidgets.Name = "btnWidgets";
            this.btnWidgets.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnWidgets_ElementClick);
            // 
            // separatorControl1
            // 
            this.separatorControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Location = new System.Drawing.Point(0, 51);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0);
            this.separatorControl1.Size = new System.Drawing.Size(558, 4);
            this.separatorControl1.TabIndex = 4;
            this.separatorControl1.Visible = false;
            // 
            // DashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dashboardViewContainer1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "DashboardView";
            this.Size = new System.Drawing.Size(558, 472);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton btnLayout;
        private DevExpress.XtraBars.Navigation.NavButton btnWidgets;
        private DashboardViewContainer dashboardViewContainer1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
