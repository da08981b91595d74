using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// One choice of a UxRadioGroup: its caption and the value the group takes when it is chosen.
    /// </summary>
    public class UxRadioGroupItem
    {
        public string Text { get; set; }

        public int Value { get; set; }
    }

    /// <summary>
    /// A caption over a row of radio buttons, one an item, each ColumnWidth wide; Value is the
    /// chosen item's value and ValueChanged lets a two-way binding follow it.
    /// </summary>
    public class UxRadioGroup : UserControl
    {
        private readonly Label _lblText = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20 };
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int _value;
        private bool _built;

        public UxRadioGroup()
        {
            Controls.Add(_panel);
            Controls.Add(_lblText);
        }

        public event EventHandler ValueChanged;

        public List<UxRadioGroupItem> Items { get; } = new List<UxRadioGroupItem>();

        public double ColumnWidth { get; set; } = 128D;

        public Locations TextLocation { get; set; } = Locations.Top;

        public override string Text
        {
            get { return _lblText.Text; }
            set { _lblText.Text = value; }
        }

        public int Value
        {
            get { return _value; }
            set
            {
                if (_value == value && _built) return;
                _value = value;
                foreach (RadioButton button in _buttons)
                    button.Checked = (int)button.Tag == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The designer adds the items after construction, so the buttons are made when the group
        /// is first shown.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_built) return;
            _lblText.Visible = TextLocation != Locations.Default;
            foreach (UxRadioGroupItem item in Items)
            {
                RadioButton button = new RadioButton { Text = item.Text, Tag = item.Value, Width = (int)ColumnWidth, Checked = item.Value == _value };
                button.CheckedChanged += (s, e) => { if (button.Checked) Value = (int)button.Tag; };
                _buttons.Add(button);
                _panel.Controls.Add(button);
            }
            _built = true;
        }
    }
}
