namespace EkipConnect.Modules._3T
{
    partial class _3T1View
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ture se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_3T1View));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelI44 = new DevExpress.XtraEditors.LabelControl();
            this.labelI43 = new DevExpress.XtraEditors.LabelControl();
            this.labelI42 = new DevExpress.XtraEditors.LabelControl();
            this.labelI41 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPT2Temp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPT3Temp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPT1Temp = new DevExpress.XtraLayout.LayoutControlItem();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControl1 ) ).BeginInit();
            this.layoutControl1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroup1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutCurrent ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutPT2Temp ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutPT3Temp ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutPT1Temp ) ).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add( this.labelI44 );
            this.layoutControl1.Controls.Add( this.labelI43 );
            this.layoutControl1.Controls.Add( this.labelI42 );
            this.layoutControl1.Controls.Add( this.labelI41 );
            resources.ApplyResources( this.layoutControl1, "layoutControl1" );
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle( 501, 209, 1105, 644 );
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelI44
            // 
            this.labelI44.Appearance.Font = ( (System.Drawing.Font)( resources.GetObject( "labelI44.Appearance.Font" ) ) );
            this.labelI44.Appearance.Options.UseFont = true;
            this.labelI44.Appearance.Options.UseTextOptions = true;
            this.labelI44.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources( this.labelI44, "labelI44" );
            this.labelI44.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI44.IndentBetweenImageAndText = 10;
            this.labelI44.Name = "labelI44";
            this.labelI44.StyleController = this.layoutControl1;
            // 
            // labelI43
            // 
            this.labelI43.Appearance.Font = ( (System.Drawing.Font)( resources.GetObject( "labelI43.Appearance.Font" ) ) );
            this.labelI43.Appearance.Options.UseFont = true;
            this.labelI43.Appearance.Options.UseTextOptions = true;
            this.labelI43.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources( this.labelI43, "labelI43" );
            this.labelI43.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI43.IndentBetweenImageAndText = 10;
            this.labelI43.Name = "labelI43";
            this.labelI43.StyleController = this.layoutControl1;
            // 
            // labelI42
            // 
            this.labelI42.Appearance.Font = ( (System.Drawing.Font)( resources.GetObject( "labelI42.Appearance.Font" ) ) );
            this.labelI42.Appearance.Options.UseFont = true;
            this.labelI42.Appearance.Options.UseTextOptions = true;
            this.labelI42.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources( this.labelI42, "labelI42" );
            this.labelI42.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI42.IndentBetweenImageAndText = 10;
            this.labelI42.Name = "labelI42";
            this.labelI42.StyleController = this.layoutControl1;
            // 
            // labelI41
            // 
            this.labelI41.Appearance.Font = ( (System.Drawing.Font)( resources.GetObject( "labelI41.Appearance.Font" ) ) );
            this.labelI41.Appearance.Options.UseFont = true;
            this.labelI41.Appearance.Options.UseTextOptions = true;
            this.labelI41.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources( this.labelI41, "labelI41" );
            this.labelI41.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI41.IndentBetweenImageAndText = 10;
            this.labelI41.Name = "labelI41";
            this.labelI41.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ( (System.Drawing.Font)( resources.GetObject( "layoutControlGroup1.AppearanceItemCaption.Font" ) ) );
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCurrent,
            this.layoutPT2Temp,
            this.layoutPT3Temp,
            this.layoutPT1Temp} );
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange( new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1} );
            rowDefinition1.Height = 25D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 25D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition3.Height = 25D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition4.Height = 25D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange( new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4} );
            this.layoutControlGroup1.Size = new System.Drawing.Size( 292, 292 );
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutCurrent
            // 
            this.layoutCurrent.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutCurrent.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutCurrent.Control = this.labelI41;
            this.layoutCurrent.Location = new System.Drawing.Point( 0, 204 );
            this.layoutCurrent.MinSize = new System.Drawing.Size( 170, 64 );
            this.layoutCurrent.Name = "layoutCurrent";
            this.layoutCurrent.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutCurrent.Size = new System.Drawing.Size( 272, 68 );
            this.layoutCurrent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources( this.layoutCurrent, "layoutCurrent" );
            this.layoutCurrent.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCurrent.TextSize = new System.Drawing.Size( 129, 15 );
            // 
            // layoutPT2Temp
            // 
            this.layoutPT2Temp.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutPT2Temp.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutPT2Temp.Control = this.labelI43;
            this.layoutPT2Temp.Location = new System.Drawing.Point( 0, 68 );
            this.layoutPT2Temp.MinSize = new System.Drawing.Size( 170, 64 );
            this.layoutPT2Temp.Name = "layoutPT2Temp";
            this.layoutPT2Temp.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutPT2Temp.Size = new System.Drawing.Size( 272, 68 );
            this.layoutPT2Temp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources( this.layoutPT2Temp, "layoutPT2Temp" );
            this.layoutPT2Temp.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPT2Temp.TextSize = new System.Drawing.Size( 129, 15 );
            // 
            // layoutPT3Temp
            // 
            this.layoutPT3Temp.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutPT3Temp.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutPT3Temp.Control = this.labelI42;
            this.layoutPT3Temp.Location = new System.Drawing.Point( 0, 136 );
            this.layoutPT3Temp.MinSize = new System.Drawing.Size( 170, 64 );
            this.layoutPT3Temp.Name = "layoutPT3Temp";
            this.layoutPT3Temp.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutPT3Temp.Size = new System.Drawing.Size( 272, 68 );
            this.layoutPT3Temp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources( this.layoutPT3Temp, "layoutPT3Temp" );
            this.layoutPT3Temp.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPT3Temp.TextSize = new System.Drawing.Size( 129, 15 );
            // 
            // layoutPT1Temp
            // 
            this.layoutPT1Temp.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutPT1Temp.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutPT1Temp.Control = this.labelI44;
            this.layoutPT1Temp.Location = new System.Drawing.Point( 0, 0 );
            this.layoutPT1Temp.MinSize = new System.Drawing.Size( 170, 64 );
            this.layoutPT1Temp.Name = "layoutPT1Temp";
            this.layoutPT1Temp.Size = new System.Drawing.Size( 272, 68 );
            this.layoutPT1Temp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources( this.layoutPT1Temp, "layoutPT1Temp" );
            this.layoutPT1Temp.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPT1Temp.TextSize = new System.Drawing.Size( 129, 15 );
            // 
            // _3T1View
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.layoutControl1 );
            this.Name = "_3T1View";
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControl1 ) ).EndInit();
            this.layoutControl1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.layoutControlGroup1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutCurrent ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutPT2Temp ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutPT3Temp ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.layoutPT1Temp ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelI43;
        private DevExpress.XtraEditors.LabelControl labelI42;
        private DevExpress.XtraEditors.LabelControl labelI41;
        private DevExpress.XtraEditors.LabelControl labelI44;
        private DevExpress.XtraLayout.LayoutControlItem layoutCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layoutPT2Temp;
        private DevExpress.XtraLayout.LayoutControlItem layoutPT3Temp;
        private DevExpress.XtraLayout.LayoutControlItem layoutPT1Temp;
    }
}
