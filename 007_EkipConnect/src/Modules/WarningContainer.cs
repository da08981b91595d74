/*
 * Frames a hosted child control under a title row with an optional right-aligned clickable label
 * that serves as a button. The child, title, caption and button visibility are passed straight
 * through to the controls built by the designer code, and the label's click forwards to
 * ButtonAction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class WarningContainer : ThemedControl
    {
        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// This layout item holds labelControl1 and starts hidden, so the button appears only after
        /// ShowButton is set to true.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutButtonItem;

        /// <summary>
        /// Creates a new warning container
        /// </summary>
        public WarningContainer() 
        {
            InitializeComponent();

            // The label stands in for a button; with no ButtonAction assigned, a click does
            // nothing.
            labelControl1.Click += (s, e) =>
            {
                ButtonAction?.Invoke();
            };
        }

        /// <summary>
        /// Gets / sets the control title
        /// </summary>
        public string Title 
        {
            get
            {
                return labelTitle.Text;
            }

            set
            {
                labelTitle.Text = value;
            }
        }

        /// <summary>
        /// Gets / sets the sub control
        /// </summary>
        public Control Control
        {
            get
            {
                // Only the panel's first child counts, and the result is null when the panel is
                // empty.
                if (panelControl1.Controls.Count > 0)
                {
                    return panelControl1.Controls[0];
                }

                return null;
            }

            set
            {
                // Clearing first keeps at most one child, and assigning null just empties the
                // panel. Controls.Clear detaches the old child without disposing it.
                panelControl1.Controls.Clear();

                if (value != null)
                {
                    // Filling the panel makes the child follow the container's size.
                    value.Dock = DockStyle.Fill;
                    panelControl1.Controls.Add(value);
                }
            }
        }

        /// <summary>
        /// Gets / sets the optional button visibility
        /// </summary>
        public bool ShowButton
        {
            get
            {
                return layoutButtonItem.Visible;
            }

            set
            {
                // Never takes the item out of the layout rather than only hiding its label, and
                // Always puts it back.
                layoutButtonItem.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Gets / sets the optional button caption
        /// </summary>
        public string ButtonCaption
        {
            get
            {
                return labelControl1.Text;
            }

            set
            {
                labelControl1.Text = value;
            }
        }

        /// <summary>
        /// Gets / sets the optional button action
        /// </summary>
        public Action ButtonAction { get; set; }

        /// <summary>
        /// The root group takes the second skin background colour. The button label gets three
        /// colour pairs, each with a transparent background: the first uses the skin foreground and
        /// the other two use the theme colour.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme.SkinBackColor2);
            ThemeHelper.ApplyTheme(labelControl1,
                Color.Transparent, theme.SkinForeColor,
                Color.Transparent, theme.Color,
                Color.Transparent, theme.Color);
        }

        /// <summary>
        /// Disposes the control
        /// </summary>
        /// <param name="disposing">Dispose flag</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is non-null, while
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the control
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelTitle = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            layoutButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)simpleSeparator3).BeginInit();
            ((ISupportInitialize)layoutButtonItem).BeginInit();
            SuspendLayout();
            //
            // layoutControl1
            //
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(labelTitle);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(914, 299, 580, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(691, 609);
            layoutControl1.TabIndex = 3;
            layoutControl1.Text = "layoutControl1";
            //
            // panelControl1
            //
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Location = new Point(3, 37);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(685, 569);
            panelControl1.TabIndex = 6;
            //
            // labelTitle
            //
            labelTitle.Appearance.Font = new Font("Helvetica Neue eText Pro Medium", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            labelTitle.Appearance.Options.UseFont = true;
            labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelTitle.Location = new Point(3, 3);
            labelTitle.Name = "labelTitle";
            labelTitle.Padding = new Padding(4, 0, 0, 0);
            labelTitle.Size = new Size(485, 28);
            labelTitle.StyleController = layoutControl1;
            labelTitle.TabIndex = 5;
            labelTitle.Text = "TITLE";
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem1,
            simpleSeparator3,
            layoutButtonItem});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(691, 609);
            layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = labelTitle;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.MaxSize = new Size(0, 32);
            layoutControlItem2.MinSize = new Size(16, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(489, 32);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem1
            //
            layoutControlItem1.Control = panelControl1;
            layoutControlItem1.Location = new Point(0, 34);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(689, 573);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            //
            // simpleSeparator3
            //
            simpleSeparator3.AllowHotTrack = false;
            simpleSeparator3.Location = new Point(0, 32);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new Size(689, 2);
            //
            // labelControl1
            //
            this.labelControl1.Appearance.Font = new Font(
                "Helvetica Neue eText Pro Light",
                12F,
                FontStyle.Regular,
                GraphicsUnit.Pixel);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new Point(492, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(186, 28);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "ButtonCaption";
            //
            // layoutButtonItem
            //
            this.layoutButtonItem.Control = this.labelControl1;
            this.layoutButtonItem.Location = new Point(489, 0);
            this.layoutButtonItem.MaxSize = new Size(200, 0);
            this.layoutButtonItem.MinSize = new Size(200, 17);
            this.layoutButtonItem.Name = "layoutButtonItem";
            this.layoutButtonItem.Size = new Size(200, 32);
            this.layoutButtonItem.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutButtonItem.Spacing =
                new DevExpress.XtraLayout.Utils.Padding(0, 10, 0, 0);
            this.layoutButtonItem.TextSize = new Size(0, 0);
            this.layoutButtonItem.TextVisible = false;
            this.layoutButtonItem.Visibility =
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // WarningContainer
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "WarningContainer";
            Size = new Size(691, 609);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)simpleSeparator3).EndInit();
            ((ISupportInitialize)layoutButtonItem).EndInit();
            ResumeLayout(false);
        }
    }
}
