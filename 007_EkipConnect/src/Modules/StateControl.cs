/*
 * Shows a row of equal-width labels, one per StateItem, and highlights the label whose value
 * equals Value. Any add or remove on StateItemCollection rebuilds every label in updateControl,
 * which ends in updateSelection; setting Value or applying a theme also leads there. Each paint of
 * the table refits the label font to the column width. A label carries its item's value in Tag,
 * and updateSelection matches against that Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Resources.Localization;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace EkipConnect.Modules
{
    public class StateControl : ThemedControl
    {
        #region Private Members

        private ObservableCollection<StateItem> _stateItemCollection = new ObservableCollection<StateItem>();

        private object _value;

        private System.ComponentModel.IContainer components = null;

        private PanelControl panelControl1;

        private TableLayoutPanel tableLayoutPanel1;

        #endregion


        #region Init

        public StateControl()
        {
            this.InitializeComponent();

            // A width of 0 in MaximumSize means no width limit; equal minimum and maximum heights
            // pin the control at 29 pixels.
            this.MaximumSize = new Size(0, 29);
            this.MinimumSize = new Size(100, 29);

            this._stateItemCollection.CollectionChanged += _stateItemCollection_CollectionChanged;

            this.tableLayoutPanel1.Paint += tableLayoutPanel1_Paint;
        }

        #endregion


        #region Public Properties

        public ObservableCollection<StateItem> StateItemCollection { get { return this._stateItemCollection; } }

        public object Value
        {
            get { return this._value; }

            set
            {
                // Compares references, so assigning a freshly boxed equal value still reruns
                // updateSelection.
                if (this._value != value)
                {
                    this._value = value;

                    this.updateSelection();
                }
            }
        }

        public Color NormalBackColor { get; set; }

        public Color NormalForeColor { get; set; }

        public Color SelectedBackColor { get; set; }

        public Color SelectedForeColor { get; set; }

        #endregion

        #region Design Handlers

        void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
            this.setLabelFont();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Scales all labels by how the widest text fits the first label's width, which relies on
        /// equal columns, and caps the size at 12 pixels. Example: a label width of 80 and widest
        /// text of 100 at 12 px give a ratio of 0.8 and floor(9.6) = 9 px. The next paint measures
        /// at 9 px, gets about 75, and floor(9 × 1.07) stays 9, so the size settles.
        /// </summary>
        private void setLabelFont()
        {
            IEnumerable<LabelControl> labels = this.tableLayoutPanel1.Controls.OfType<LabelControl>();

            if (!labels.Any())
                return;

            double max = labels.Max(x => TextRenderer.MeasureText(x.Text, x.Font).Width);
            double ratio = labels.First().Width / max;

            float fontSize = (float)Math.Min(Math.Floor(labels.First().Font.Size * ratio), 12);

            foreach (var label in labels)
            {
                Control c = label;
                Font oldFont = c.Font;
                c.Font = new Font(oldFont.FontFamily, fontSize, FontStyle.Regular, GraphicsUnit.Pixel);
                oldFont.Dispose();
            }
        }

        private void updateControl()
        {
            // ToList takes a snapshot, because disposing a label removes it from the Controls
            // collection being enumerated; each label has its own font, which is freed after the
            // label.
            foreach (Control oldLabel in this.tableLayoutPanel1.Controls.OfType<LabelControl>().ToList())
            {
                Font oldFont = oldLabel.Font;
                oldLabel.Dispose();
                oldFont.Dispose();
            }
            this.tableLayoutPanel1.Controls.Clear();
            this.tableLayoutPanel1.ColumnCount = 0;
            this.tableLayoutPanel1.ColumnStyles.Clear();
            // An empty collection leaves a table with no columns and no labels, and
            // updateSelection then highlights nothing.
            this.tableLayoutPanel1.ColumnCount = this.StateItemCollection.Count;

            foreach (var item in this.StateItemCollection)
            {
                LabelControl label = this.createLabelControl();
                // Text wins; when Text is null, ResourceName is looked up in the shared localized
                // resources for their culture, and when both are null the label has no text.
                label.Text = item.Text ?? (item.ResourceName != null ? SharedLocals.ResourceManager.GetString(item.ResourceName, SharedLocals.Culture) : null);
                label.Tag = item.Value;

                // Every column gets 100 percent, and the table divides percentages proportionally,
                // so three items get a third of the width each.
                this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                this.tableLayoutPanel1.Controls.Add(label);
            }

            this.updateSelection();
        }

        /// <summary>
        /// Resets every label to the normal colors, then picks the first item and the first label
        /// that match Value; labels are added in item order, so the two belong together. If either
        /// is missing, nothing is highlighted. The item's own colors win, so BackColor null with
        /// ForeColor Red gives SelectedBackColor and red text.
        /// </summary>
        private void updateSelection()
        {
            this.tableLayoutPanel1.Controls
                .OfType<LabelControl>()
                .ToList()
                .ForEach(x =>
                    {
                        x.BackColor = this.NormalBackColor;
                        x.ForeColor = this.NormalForeColor;
                    });

            StateItem item = null;
            LabelControl label = null;

            if (this.Value == null)
            {
                item = this.StateItemCollection.FirstOrDefault(x => x.Value == null);
                label = this.tableLayoutPanel1.Controls.OfType<LabelControl>().FirstOrDefault(x => x.Tag == null);
            }
            else
            {
                item = this.StateItemCollection.FirstOrDefault(x => x.Value != null && x.Value.Equals(this.Value));
                label = this.tableLayoutPanel1.Controls.OfType<LabelControl>().FirstOrDefault(x => x.Tag != null && x.Tag.Equals(this.Value));
            }

            if (item == null || label == null)
                return;

            label.BackColor = item.BackColor ?? this.SelectedBackColor;
            label.ForeColor = item.ForeColor ?? this.SelectedForeColor;
        }

        private LabelControl createLabelControl()
        {
            LabelControl label = new LabelControl();
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            label.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.Dock = DockStyle.Fill;
            label.Margin = new Padding(0);

            return label;
        }

        #endregion

        #region Events

        private void _stateItemCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.updateControl();
        }


        #endregion


        #region Overrided Methods

        /// <summary>
        /// Takes the normal colors from the theme's disabled skin colors and the selected
        /// background from its main color, then rebuilds so the labels pick them up.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            this.NormalBackColor = theme.SkinDisabledControlColor;
            this.NormalForeColor = theme.SkinDisabledTextColor;
            this.SelectedBackColor = theme.Color;
            this.SelectedForeColor = Color.White;

            this.updateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Designer

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();

            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(360, 187);
            this.panelControl1.TabIndex = 0;

            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(356, 183);
            this.tableLayoutPanel1.TabIndex = 0;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "StateControl";
            this.Size = new Size(360, 187);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Text takes precedence over ResourceName for the label; BackColor and ForeColor apply only
    /// while this item is selected and fall back to the control's selected colors when null.
    /// </summary>
    public class StateItem
    {
        public object Value { get; set; }

        public string Text { get; set; }

        public string ResourceName { get; set; }

        public Color? BackColor { get; set; }

        public Color? ForeColor { get; set; }
    }
}
