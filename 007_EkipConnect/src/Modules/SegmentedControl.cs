using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Row of equal-width clickable labels, one per Segment. The labels are rebuilt whenever the
    /// collection changes, and SelectedIndex highlights one of them.
    /// </summary>
    public class SegmentedControl : ThemedControl
    {
        #region Private Fields

        /// <summary>
        /// Segment collection
        /// </summary>
        private ObservableCollection<Segment> _segmentCollection = new ObservableCollection<Segment>();

        /// <summary>
        /// The height of the segments.
        /// </summary>
        protected int _segmentHeigth;

        /// <summary>
        /// The selected index
        /// </summary>
        private int _selectedIndex = -1;

        /// <summary>
        /// The labels' font, created once and shared by every label.
        /// </summary>
        private static readonly Font labelFont = new Font("Segoe UI", 10f);

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SegmentedControl"/> class.
        /// </summary>
        public SegmentedControl()
        {
            InitializeComponent();

            _segmentHeigth = 26;

            // Equal minimum and maximum heights pin the control's height; a width of 0 in
            // MaximumSize leaves the width unbounded.
            MaximumSize = new Size(0, _segmentHeigth);
            MinimumSize = new Size(100, _segmentHeigth);

            // Any add, remove or replace rebuilds every label, so each single change costs a full
            // rebuild.
            _segmentCollection.CollectionChanged += _segmentCollection_CollectionChanged;
        }

        #endregion Public Constructors

        #region Public Events

        /// <summary>
        /// Occurs when [selected index changed].
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Gets the segment collection.
        /// </summary>
        /// <value>
        /// The segment collection.
        /// </value>
        public ObservableCollection<Segment> SegmentCollection
        {
            get { return _segmentCollection; }
        }

        /// <summary>
        /// Gets or sets the color of the normal back.
        /// </summary>
        /// <value>
        /// The color of the normal back.
        /// </value>
        public Color NormalBackColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the normal fore.
        /// </summary>
        /// <value>
        /// The color of the normal fore.
        /// </value>
        public Color NormalForeColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the selected back.
        /// </summary>
        /// <value>
        /// The color of the selected back.
        /// </value>
        public Color SelectedBackColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the selected fore.
        /// </summary>
        /// <value>
        /// The color of the selected fore.
        /// </value>
        public Color SelectedForeColor { get; set; }

        /// <summary>
        /// Gets or sets the height of the segments.
        /// </summary>
        /// <value>
        /// The height of the segments.
        /// </value>
        public int SegmentHeigth
        {
            get { return _segmentHeigth; }
            set
            {
                _segmentHeigth = value;

                MaximumSize = new Size(0, _segmentHeigth);
                MinimumSize = new Size(0, _segmentHeigth);

                // Rebuilds the labels; the height itself is enforced only through the size limits
                // above.
                updateControl();
            }
        }

        /// <summary>
        /// Gets or sets the index of the selected.
        /// </summary>
        /// <value>
        /// The index of the selected.
        /// </value>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // Only a real change recolours and raises the event. There is no range check: -1
                // or an index past the last segment leaves every label in normal colours.
                if (value != _selectedIndex)
                {
                    _selectedIndex = value;

                    updateSelection();

                    if (SelectedIndexChanged != null)
                    {
                        // Handlers receive null event args and must not read them.
                        SelectedIndexChanged(this, null);
                    }
                }
            }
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

                // Only labels present now receive this font; labels built later by updateControl
                // get a fixed Segoe UI 10 appearance font.
                foreach (var item in tableLayoutPanel1.Controls)
                {
                    ((Control)item).Font = value;
                }
            }
        }

        #endregion Public Properties

        #region Protected Methods

        protected override void ApplyTheme(Theme theme)
        {
            NormalBackColor = theme.SkinBackColor;
            NormalForeColor = theme.SkinForeColor;
            // The selected segment uses the theme colour with white text.
            SelectedBackColor = theme.Color;
            SelectedForeColor = Color.White;

            // Rebuild so existing labels take the new colours.
            updateControl();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Handles the CollectionChanged event of the _segmentCollection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="NotifyCollectionChangedEventArgs" /> instance containing the event data.</param>
        private void _segmentCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            updateControl();
        }

        /// <summary>
        /// Handles the Click event of the labelControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void labelControl_Click(object sender, EventArgs e)
        {
            var label = (LabelControl)sender;

            // The label's position in the panel matches its segment index because updateControl
            // adds one label per segment in collection order.
            SelectedIndex = tableLayoutPanel1.Controls.IndexOf(label);
        }

        /// <summary>
        /// Regenarte control layout and information.
        /// </summary>
        private void updateControl()
        {
            // Full rebuild: every label and column is recreated from SegmentCollection.
            for (var index = tableLayoutPanel1.Controls.Count - 1; index >= 0; index--)
            {
                tableLayoutPanel1.Controls[index].Dispose();
            }
            tableLayoutPanel1.Controls.Clear();

            // Dropping to zero columns and clearing the styles removes the designer's two 50%
            // columns and any columns from an earlier build.
            tableLayoutPanel1.ColumnCount = 0;
            tableLayoutPanel1.ColumnStyles.Clear();
            tableLayoutPanel1.ColumnCount = SegmentCollection.Count;

            foreach (var item in SegmentCollection)
            {
                var labelControl = createLabelControl();

                labelControl.Text = getLabelText(item);

                // Percent columns share the width in proportion, so with all at 100 each of N
                // segments gets 1/N; for example, 4 segments get 25% each.
                tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
                tableLayoutPanel1.Controls.Add(labelControl);
            }

            // New labels start in normal colours, so the selection is reapplied; SelectedIndex is
            // kept even if it now exceeds the segment count.
            updateSelection();
        }

        /// <summary>
        /// The label fills its cell with no margin, so adjacent segments touch, and its size comes
        /// from docking rather than from its text.
        /// </summary>
        private LabelControl createLabelControl()
        {
            var labelControl = new LabelControl();

            labelControl.BackColor = NormalBackColor;
            labelControl.ForeColor = NormalForeColor;

            labelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl.Appearance.TextOptions.VAlignment = VertAlignment.Center;

            labelControl.Appearance.Font = labelFont;

            labelControl.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl.BorderStyle = BorderStyles.HotFlat;

            labelControl.Dock = DockStyle.Fill;
            labelControl.Margin = new Padding(0);

            labelControl.Click += labelControl_Click;

            return labelControl;
        }

        /// <summary>
        /// A set ResourceName wins: it is looked up in SharedLocals for the current culture,
        /// falling back to the name itself when missing. Text is used only when ResourceName is
        /// null.
        /// </summary>
        private string getLabelText(Segment segment)
        {
            var text = segment.Text;
            var resourceName = segment.ResourceName != null ? SharedLocals.ResourceManager.GetString(segment.ResourceName, SharedLocals.Culture) ?? segment.ResourceName : null;


            return resourceName ?? text;
        }

        /// <summary>
        /// Updates the style of the selected segment.
        /// </summary>
        private void updateSelection()
        {
            for (var index = 0; index < tableLayoutPanel1.Controls.Count; index++)
            {
                var control = tableLayoutPanel1.Controls[index];

                // Colours are matched by position, relying on labels being in segment order.
                if (index == SelectedIndex)
                {
                    control.BackColor = SelectedBackColor;
                    control.ForeColor = SelectedForeColor;
                }
                else
                {
                    control.BackColor = NormalBackColor;
                    control.ForeColor = NormalForeColor;
                }
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();

            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();

            // panelControl1
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(396, 34);
            this.panelControl1.TabIndex = 1;

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(392, 30);
            this.tableLayoutPanel1.TabIndex = 1;



            // SegmentedControl
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(this.panelControl1);
            this.Name = "SegmentedControl";
            this.Size = new System.Drawing.Size(396, 34);

            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        #endregion Private Methods
    }
}
