/*
 * A two-segment selector on SegmentedControl that edits a bool: segment 0 stands for false and
 * segment 1 for true, each with its own text and resource name. Value maps to SelectedIndex, and
 * each SelectedIndexChanged is passed on as ValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class BooleanControl : SegmentedControl
    {
        private System.ComponentModel.IContainer components;

        public BooleanControl()
        {
            InitializeComponent();

            // Set after InitializeComponent, which clears both limits to 0; a maximum width of 0
            // leaves width free, height is held at the base segment height, and width cannot drop
            // below 300.
            this.MaximumSize = new System.Drawing.Size(0, _segmentHeigth);
            this.MinimumSize = new System.Drawing.Size(300, _segmentHeigth);

            // FalseText, TrueText and the resource name properties index these two segments, so
            // both must exist before those properties are used.
            SegmentCollection.Add(new Segment());
            SegmentCollection.Add(new Segment());

            this.SelectedIndexChanged += BooleanControl_SelectedIndexChanged;
        }

        public string FalseText
        {
            get { return SegmentCollection[0].Text; }
            set { SegmentCollection[0].Text = value; }
        }

        public string TrueText
        {
            get { return SegmentCollection[1].Text; }
            set { SegmentCollection[1].Text = value; }
        }

        public string FalseResourceName
        {
            get { return SegmentCollection[0].ResourceName; }
            set { SegmentCollection[0].ResourceName = value; }
        }

        public string TrueResourceName
        {
            get { return SegmentCollection[1].ResourceName; }
            set { SegmentCollection[1].ResourceName = value; }
        }

        public bool Value
        {
            // Any index other than 1, including no selection, reads as false.
            get { return this.SelectedIndex == 1; }
            set { this.SelectedIndex = (value ? 1 : 0); }
        }

        private void BooleanControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null) ValueChanged(this, null);
        }

        public event EventHandler ValueChanged;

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
            this.SuspendLayout();
            // 
            // BooleanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "BooleanControl";

            this.NormalBackColor = Color.White;
            this.NormalForeColor = Color.FromArgb(59, 59, 59);
            this.SelectedBackColor = Color.FromArgb(0, 150, 234);
            this.SelectedForeColor = Color.White;
            this.Size = new System.Drawing.Size(0, 40);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
