/*
 * Builds a right-hand frame as a single top-down column. Subclasses call clear and then the add
 * helpers in display order, and each helper appends its control to the one flow panel, so call
 * order is screen order. Labels bind one way through a format string, text fields bind two way,
 * and buttons forward their click with this frame as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Base of the frames shown on the right of the publishing step: a column of labels, fields
    /// and buttons bound to the frame's view model.
    /// </summary>
    public class RightFrameControl : ThemedControl
    {
        /// <summary>
        /// WrapContents off keeps every control in one column, and AutoScroll adds a scroll bar
        /// once the column outgrows the frame.
        /// </summary>
        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true,
            Padding = new Padding(8)
        };

        public RightFrameControl()
        {
            Controls.Add(_panel);
            Size = new Size(360, 480);
        }

        protected void clear()
        {
            _panel.Controls.Clear();
        }

        /// <param name="format">How the value reads, e.g. "{0}%" for a percentage.</param>
        protected LabelControl addLabel(object model, string property, string format = "{0}")
        {
            // A zero height in MaximumSize caps only the width, at 320 pixels.
            var label = new LabelControl { AutoSize = true, MaximumSize = new Size(320, 0) };
            if (model != null)
            {
                // A null value shows as empty text instead of going through the format; 42 with
                // "{0}%" reads "42%".
                DataBinder.SetBinding(label, "Text", model, property, BindingType.OneWay, x => x == null ? "" : string.Format(format, x));
            }
            _panel.Controls.Add(label);
            return label;
        }

        protected TextEdit addText(object model, string property)
        {
            var text = new TextEdit { Width = 320 };
            if (model != null)
            {
                DataBinder.SetBinding(text, "Text", model, property);
            }
            _panel.Controls.Add(text);
            return text;
        }

        protected SimpleButton addButton(string caption, EventHandler click)
        {
            var button = new SimpleButton { Text = caption, Width = 160 };
            // The handler gets this frame as sender, not the button, and empty arguments.
            button.Click += (s, e) => click?.Invoke(this, EventArgs.Empty);
            _panel.Controls.Add(button);
            return button;
        }
    }
}
