namespace EkipConnect.Modules
{
    partial class peekDashboardLayout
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(peekDashboardLayout));
            this.tileBarLayout = new DevExpress.XtraBars.Navigation.TileBar();
            this.tileBarGroup2 = new DevExpress.XtraBars.Navigation.TileBarGroup();
            this.tileBarItemThreeByThree = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemTwoByThree = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemThreeByTwo = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemTwoByTwo = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.tileBarItemOneWide = new DevExpress.XtraBars.Navigation.TileBarItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tileBarLayout
            // 
            this.tileBarLayout.AllowDrag = false;
            this.tileBarLayout.AllowGlyphSkinning = true;
            this.tileBarLayout.AllowSelectedItem = true;
            this.tileBarLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileBarLayout.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileBarLayout.Groups.Add(this.tileBarGroup2);
            this.tileBarLayout.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileBarLayout.Images = this.imageCollection1;
            this.tileBarLayout.Location = new System.Drawing.Point(0, 0);
            this.tileBarLayout.MaxId = 5;
            this.tileBarLayout.Name = "tileBarLayout";
            this.tileBarLayout.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileBarLayout.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.TouchScrollBar;
            this.tileBarLayout.Size = new System.Drawing.Size(152, 413);
            this.tileBarLayout.TabIndex = 1;
            this.tileBarLayout.Text = "tileBar1";
            this.tileBarLayout.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileBarLayout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarLayout_ItemClick);
            // 
            // tileBarGroup2
            // 
            this.tileBarGroup2.Items.Add(this.tileBarItemThreeByThree);
            this.tileBarGroup2.Items.Add(this.tileBarItemTwoByThree);
            this.tileBarGroup2.Items.Add(this.tileBarItemThreeByTwo);
            this.tileBarGroup2.Items.Add(this.tileBarItemTwoByTwo);
            this.tileBarGroup2.Items.Add(this.tileBarItemOneWide);
            this.tileBarGroup2.Name = "tileBarGroup2";
            // 
            // tileBarItemThreeByThree
            // 
            this.tileBarItemThreeByThree.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement1.ImageIndex = 0;
            tileItemElement1.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement1.Text = "";
            this.tileBarItemThreeByThree.Elements.Add(tileItemElement1);
            this.tileBarItemThreeByThree.Id = 0;
            this.tileBarItemThreeByThree.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Extend;
            this.tileBarItemThreeByThree.Name = "tileBarItemThreeByThree";
            // 
            // tileBarItemTwoByThree
            // 
            this.tileBarItemTwoByThree.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageIndex = 1;
            tileItemElement2.Text = "";
            this.tileBarItemTwoByThree.Elements.Add(tileItemElement2);
            this.tileBarItemTwoByThree.Id = 1;
            this.tileBarItemTwoByThree.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Extend;
            this.tileBarItemTwoByThree.Name = "tileBarItemTwoByThree";
            // 
            // tileBarItemThreeByTwo
            // 
            this.tileBarItemThreeByTwo.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement3.ImageIndex = 3;
            tileItemElement3.Text = "";
            this.tileBarItemThreeByTwo.Elements.Add(tileItemElement3);
            this.tileBarItemThreeByTwo.Id = 2;
            this.tileBarItemThreeByTwo.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Extend;
            this.tileBarItemThreeByTwo.Name = "tileBarItemThreeByTwo";
            // 
            // tileBarItemTwoByTwo
            // 
            this.tileBarItemTwoByTwo.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageIndex = 2;
            tileItemElement4.Text = "";
            this.tileBarItemTwoByTwo.Elements.Add(tileItemElement4);
            this.tileBarItemTwoByTwo.Id = 3;
            this.tileBarItemTwoByTwo.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Extend;
            this.tileBarItemTwoByTwo.Name = "tileBarItemTwoByTwo";
            // 
            // tileBarItemOneWide
            // 
            this.tileBarItemOneWide.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement5.ImageIndex = 4;
            tileItemElement5.Text = "";
            this.tileBarItemOneWide.Elements.Add(tileItemElement5);
            this.tileBarItemOneWide.Id = 4;
            this.tileBarItemOneWide.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Extend;
            this.tileBarItemOneWide.Name = "tileBarItemOneWide";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "SelectTable_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "SelectTable_32x32 - Copia (2).png");
            this.imageCollection1.Images.SetKeyName(2, "SelectTable_32x32 - Copia (3).png");
            this.imageCollection1.Images.SetKeyName(3, "SelectTable_32x32 - Copia.png");
            this.imageCollection1.Images.SetKeyName(4, "SelectTable_32x32.png");
            // 
            // peekDashboardLayout
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileBarLayout);
            this.Name = "peekDashboardLayout";
            this.Size = new System.Drawing.Size(152, 413);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TileBar tileBarLayout;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemThreeByThree;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemTwoByThree;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemThreeByTwo;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemTwoByTwo;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItemOneWide;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
