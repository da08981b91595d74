/*
 * Themed control that maps a DevExpress track bar onto a list of items: the bar position is an
 * index into Items, and Value reads or writes the item value at that index. Any change to Items
 * sets the bar maximum to Count - 1. On every paint the side labels show the descriptions at Min
 * and Max, and a floating label over a theme-coloured image shows the current item and moves to
 * follow the thumb. HeightType picks the thumb height used for both the fixed control height and
 * the label image.
 */
using EkipConnect.Helpers;
using DevExpress.Data.Extensions;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class TrackBarWithLabel : ThemedControl
    {
        private TrackBarHeightType _heightType;
        private IContainer components;
        private TransparentLabel labelControl1;
        private TrackBarControl trackBarControl1;
        private LabelControl lblMax;
        private LabelControl lblMin;

        public TrackBarWithLabel()
        {
            InitializeComponent();
            initItemsCollection();
            setSize();
        }

        public TrackBarItemCollection Items { get; private set; }
        public event EventHandler ValueChanged;
        public TrackBarHeightType HeightType
        {
            get { return _heightType; }
            set
            {
                _heightType = value;
                setSize();
            }
        }

        public bool ShowSeparator { get; set; }
        public object Value
        {
            // Throws when Items is empty, since position 0 then has no item.
            get { return Items[trackBarControl1.Value].Value; }
            set
            {
                // Matches by calling Equals on each item's stored Value; the index found becomes
                // the bar position.
                var item = Items.FindIndex(x => x.Value.Equals(value));
                trackBarControl1.Value = item;
            }
        }

        protected int Min
        {
            get { return trackBarControl1.Properties.Minimum; }
            set { trackBarControl1.Properties.Minimum = value; }
        }

        protected int Max
        {
            get { return trackBarControl1.Properties.Maximum; }
            set { trackBarControl1.Properties.Maximum = value; }
        }

        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                lblMin.Font = lblMax.Font = labelControl1.Font = value;
            }
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Example: adding three items gives Max = 2, so positions 0 to 2.
            Max = Items.Count - 1;
        }

        private void trackBarControl1_ValueChanged(object sender, EventArgs e)
        {
            // Refresh repaints, which updates the labels and moves the floating label before
            // listeners are told.
            Refresh();
            if (ValueChanged != null)
            { ValueChanged(this, null); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            updateLabels();
        }

        protected override void ApplyTheme(Theme theme)
        {
            labelControl1.Appearance.ForeColor = Color.White;
            Image oldImage = labelControl1.Appearance.Image;
            // The label image is rebuilt in the theme colour, and the old image is disposed only
            // after it is replaced.
            labelControl1.Appearance.Image = getLabelImage(theme.Color);
            if (oldImage != null)
            { oldImage.Dispose(); }
            trackBarControl1.Properties.LabelAppearance.ForeColor = theme.SkinForeColor;
        }

        private void initItemsCollection()
        {
            Items = new TrackBarItemCollection();
            Items.CollectionChanged += Items_CollectionChanged;
            // Replaces the designer maximum of 1000 with a single position 0 until items are
            // added.
            Max = Min = 0;
        }

        private void setSize()
        {
            //determinate size according to type height type
            int tupmHeight = _heightType == TrackBarHeightType.LargeHeight ? Theme.TrackBarTumbHeightDouble : Theme.TrackBarTumbHeight;
            // Minimum and maximum height are equal, fixing the height at thumb height plus 10,
            // while width 0 leaves width free.
            MinimumSize = new Size(0, tupmHeight + 10);
            MaximumSize = new Size(0, tupmHeight + 10);
        }

        private string getMovingLabel(int value)
        {
            // Out-of-range positions give an empty string, so with no items every label paints
            // blank.
            if (value < 0 || value >= Items.Count)
            { return string.Empty; }
            return Items[value].Description;
        }

        private void updateLabels()
        {
            lblMin.Text = getMovingLabel(Min);
            lblMax.Text = getMovingLabel(Max);
            setMovingLabel();
        }

        private void setMovingLabel()
        {
            labelControl1.Text = getMovingLabel(trackBarControl1.Value);

            int range = Max - Min;
            // Interpolates across the bar width less the label width; range 0 pins the label at
            // the left and avoids dividing by zero. Example: Left 70, Width 401, label 86, Min 0,
            // Max 4, position 2 gives 70 + 315 * 2 / 4 = 227 with integer division.
            int x = range == 0
                ? trackBarControl1.Left
                : trackBarControl1.Left + (trackBarControl1.Width - labelControl1.Width) * (trackBarControl1.Value - Min) / range;
            // Centres the label vertically within the bar.
            int y = (trackBarControl1.Height - labelControl1.Height) / 2;

            labelControl1.Location = new Point(x, y);
        }

        private Image getLabelImage(Color themeColor)
        {
            SolidBrush sb = new SolidBrush(themeColor);
            Image image = _heightType == TrackBarHeightType.LargeHeight ? new Bitmap(Theme.TrackBarTumbWidth, Theme.TrackBarTumbHeightDouble) : new Bitmap(Theme.TrackBarTumbWidth, Theme.TrackBarTumbHeight);
            Graphics graph = Graphics.FromImage(image);

            graph.FillRectangle(sb, 0, 0, image.Width, image.Height);
            graph.DrawImage(image, 0, 0);

            // ShowSeparator is read only here, so a change shows the next time the theme is
            // applied.
            if (ShowSeparator)
            {
                using (Pen pen = new Pen(Color.White))
                { graph.DrawLine(pen, 10, image.Height / 2, image.Width - 10, image.Height / 2); }
            }

            graph.Dispose();
            sb.Dispose();
            return image;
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
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.labelControl1 = new TransparentLabel();
            this.trackBarControl1 = new DevExpress.XtraEditors.TrackBarControl();
            this.lblMax = new DevExpress.XtraEditors.LabelControl();
            this.lblMin = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Location = new System.Drawing.Point(98, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(4);
            this.labelControl1.Size = new System.Drawing.Size(86, 25);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "labelControl1";
            // 
            // trackBarControl1
            // 
            this.trackBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarControl1.EditValue = null;
            this.trackBarControl1.Location = new System.Drawing.Point(70, 0);
            this.trackBarControl1.Name = "trackBarControl1";
            this.trackBarControl1.Properties.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.trackBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trackBarControl1.Properties.LabelAppearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trackBarControl1.Properties.LabelAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.trackBarControl1.Properties.LabelAppearance.Options.UseFont = true;
            this.trackBarControl1.Properties.LabelAppearance.Options.UseForeColor = true;
            this.trackBarControl1.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControl1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "0";
            this.trackBarControl1.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1});
            this.trackBarControl1.Properties.Maximum = 1000;
            this.trackBarControl1.Properties.TickFrequency = 100;
            this.trackBarControl1.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarControl1.Size = new System.Drawing.Size(401, 119);
            this.trackBarControl1.TabIndex = 13;
            this.trackBarControl1.ValueChanged += new System.EventHandler(this.trackBarControl1_ValueChanged);
            // 
            // lblMax
            // 
            this.lblMax.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMax.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblMax.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblMax.Location = new System.Drawing.Point(471, 0);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(70, 119);
            this.lblMax.TabIndex = 12;
            this.lblMax.Text = "labelControl3";
            // 
            // lblMin
            // 
            this.lblMin.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMin.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblMin.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMin.Location = new System.Drawing.Point(0, 0);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(70, 119);
            this.lblMin.TabIndex = 11;
            this.lblMin.Text = "labelControl2";
            // 
            // TrackBarWithLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.trackBarControl1);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Name = "TrackBarStringRange";
            this.Size = new System.Drawing.Size(541, 119);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
