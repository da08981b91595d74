// Stand-in for the DevExpress WindowsUIButtonPanel: a row of image/caption buttons drawn on a plain
// control. A click raises ButtonClick; a check button also toggles and raises ButtonChecked or
// ButtonUnchecked (as when Checked is set from code). A peek form shows QueryPeekFormContent's
// control in a drop-down under the button.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ImageLocation { AboveText, BeforeText, MiddleCenter, MiddleLeft, TopCenter }

    public class WindowsUIButtonImageOptions : ImageOptions
    {
        ImageLocation _location;

        public new ImageLocation Location { get { return _location; } set { _location = value; OnChanged(); } }
    }

    /// <summary>A button of a WindowsUIButtonPanel; it is its own Properties.</summary>
    public class WindowsUIButton : BaseButton
    {
        public WindowsUIButton()
            : this("", true, null, ButtonStyle.PushButton, null, -1, true, null, true, false, true, null, -1, false) { }

        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int groupIndex, bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int visibleIndex, bool isLeft)
            : base(caption, useCaption, imageOptions ?? new WindowsUIButtonImageOptions(), style, toolTip, groupIndex, enabled, superTip, useImage, isChecked, visible, tag, visibleIndex, isLeft)
        {
            ImageOptions.Changed += (s, e) => OnChanged();
        }

        public new WindowsUIButtonImageOptions ImageOptions => (WindowsUIButtonImageOptions)base.ImageOptions;
    }

    /// <summary>A vertical line between the buttons of a panel.</summary>
    public class WindowsUISeparator : WindowsUIButton
    {
    }

    public class WindowsUIButtonCollection : Collection<IBaseButton>
    {
        readonly WindowsUIButtonPanel _owner;

        internal WindowsUIButtonCollection(WindowsUIButtonPanel owner)
        {
            _owner = owner;
        }

        public void AddRange(IEnumerable<IBaseButton> buttons)
        {
            foreach (var button in buttons) Add(button);
        }

        public void RemoveRange(IEnumerable<IBaseButton> buttons)
        {
            foreach (var button in buttons.ToList()) Remove(button);
        }

        protected override void InsertItem(int index, IBaseButton item)
        {
            base.InsertItem(index, item);
            _owner.Attach(item);
        }

        protected override void RemoveItem(int index)
        {
            _owner.Detach(this[index]);
            base.RemoveItem(index);
            _owner.OnButtonsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this) _owner.Detach(item);
            base.ClearItems();
            _owner.OnButtonsChanged();
        }
    }

    public class ButtonPanelAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class WindowsUIButtonPanel : Control
    {
        readonly Dictionary<IBaseButton, Rectangle> _bounds = new Dictionary<IBaseButton, Rectangle>();
        readonly ToolTip _toolTip = new ToolTip();
        IBaseButton _hovered, _pressed;
        int _buttonInterval = 10;
        ContentAlignment _contentAlignment = ContentAlignment.MiddleCenter;

        public WindowsUIButtonPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Buttons = new WindowsUIButtonCollection(this);
        }

        public WindowsUIButtonCollection Buttons { get; }

        public ButtonPanelAppearances AppearanceButton { get; } = new ButtonPanelAppearances();

        public int ButtonInterval
        {
            get { return _buttonInterval; }
            set { _buttonInterval = value; OnButtonsChanged(); }
        }

        public ContentAlignment ContentAlignment
        {
            get { return _contentAlignment; }
            set { _contentAlignment = value; OnButtonsChanged(); }
        }

        /// <summary>
        /// Ignored in this stub: buttons are drawn as flat fills, with no skin background images.
        /// </summary>
        public bool UseButtonBackgroundImages { get; set; }

        public event ButtonEventHandler ButtonClick;
        public event ButtonEventHandler ButtonChecked;
        public event ButtonEventHandler ButtonUnchecked;
        public event QueryPeekFormContentEventHandler QueryPeekFormContent;

        internal void Attach(IBaseButton button)
        {
            var b = button as BaseButton;
            if (b != null)
            {
                b.Changed += buttonChanged;
                b.CheckedChanged += buttonCheckedChanged;
            }
            OnButtonsChanged();
        }

        internal void Detach(IBaseButton button)
        {
            var b = button as BaseButton;
            if (b != null)
            {
                b.Changed -= buttonChanged;
                b.CheckedChanged -= buttonCheckedChanged;
            }
        }

        void buttonChanged(object sender, EventArgs e) => OnButtonsChanged();

        void buttonCheckedChanged(object sender, EventArgs e)
        {
            var button = (BaseButton)sender;
            if (button.Checked && button.GroupIndex >= 0)
                foreach (var other in Buttons.OfType<BaseButton>().Where(x => x != button && x.GroupIndex == button.GroupIndex))
                    other.Checked = false;
            (button.Checked ? ButtonChecked : ButtonUnchecked)?.Invoke(this, new ButtonEventArgs(button));
        }

        internal void OnButtonsChanged()
        {
            layoutButtons();
            Invalidate();
        }

        /// <summary>Shows the control that QueryPeekFormContent hands back in a drop-down under the button.</summary>
        public void ShowPeekForm(IBaseButton button)
        {
            var e = new QueryPeekFormContentEventArgs(button);
            QueryPeekFormContent?.Invoke(this, e);
            if (e.Control == null) return;
            Rectangle bounds;
            if (!_bounds.TryGetValue(button, out bounds)) bounds = ClientRectangle;
            var host = new ToolStripControlHost(e.Control) { AutoSize = false, Size = e.Control.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            var dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, a) =>
            {
                // The content belongs to the caller and is shown again next time.
                host.Control.Parent?.Controls.Remove(host.Control);
                dropDown.BeginInvoke(new Action(dropDown.Dispose));
            };
            dropDown.Show(this, new Point(bounds.Left, bounds.Bottom));
        }

        Font fontFor(AppearanceObject state) =>
            state.Options.UseFont ? state.Font : AppearanceButton.Normal.Options.UseFont ? AppearanceButton.Normal.Font : Font;

        Size measure(WindowsUIButton button)
        {
            if (button is WindowsUISeparator) return new Size(1, 32);
            var image = button.UseImage ? button.Image : null;
            var text = button.UseCaption ? button.Caption : null;
            var textSize = string.IsNullOrEmpty(text) ? Size.Empty : TextRenderer.MeasureText(text, fontFor(AppearanceButton.Normal));
            var imageSize = image?.Size ?? Size.Empty;
            // A button is never smaller than a 32 x 32 glyph, so an image-only button can be hit.
            if (besideText(button))
                return new Size(Math.Max(32, imageSize.Width + textSize.Width + (imageSize.IsEmpty || textSize.IsEmpty ? 0 : 4) + 8),
                    Math.Max(32, Math.Max(imageSize.Height, textSize.Height) + 8));
            return new Size(Math.Max(32, Math.Max(imageSize.Width, textSize.Width + 8)), Math.Max(32, imageSize.Height + textSize.Height + 8));
        }

        static bool besideText(WindowsUIButton button)
        {
            var location = button.ImageOptions.Location;
            return location == ImageLocation.BeforeText || location == ImageLocation.MiddleLeft;
        }

        void layoutButtons()
        {
            _bounds.Clear();
            var visible = Buttons.OfType<WindowsUIButton>().Where(x => x.Visible).ToList();
            var sizes = visible.Select(measure).ToList();
            int total = sizes.Sum(x => x.Width) + Math.Max(0, visible.Count - 1) * _buttonInterval;
            int x0;
            switch (_contentAlignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    x0 = Padding.Left;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    x0 = Width - Padding.Right - total;
                    break;
                default:
                    x0 = (Width - total) / 2;
                    break;
            }
            int x = Math.Max(0, x0);
            for (int i = 0; i < visible.Count; i++)
            {
                var size = sizes[i];
                _bounds[visible[i]] = new Rectangle(x, (Height - size.Height) / 2, size.Width, size.Height);
                x += size.Width + _buttonInterval;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            layoutButtons();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            foreach (var pair in _bounds)
            {
                var button = (WindowsUIButton)pair.Key;
                var r = pair.Value;
                if (button is WindowsUISeparator)
                {
                    using (var p = new Pen(SystemColors.ControlDark)) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                    continue;
                }
                var state = _pressed == button || button.Checked ? AppearanceButton.Pressed
                    : _hovered == button ? AppearanceButton.Hovered : AppearanceButton.Normal;
                if (state.Options.UseBackColor)
                    using (var b = new SolidBrush(state.BackColor)) g.FillRectangle(b, r);
                else if (state != AppearanceButton.Normal)
                    using (var b = new SolidBrush(ControlPaint.Dark(BackColor, 0.05f))) g.FillRectangle(b, r);
                var fore = !button.Enabled ? SystemColors.GrayText
                    : state.Options.UseForeColor ? state.ForeColor
                    : AppearanceButton.Normal.Options.UseForeColor ? AppearanceButton.Normal.ForeColor : ForeColor;
                var image = button.UseImage ? button.Image : null;
                var text = button.UseCaption ? button.Caption : null;
                var font = fontFor(state);
                var textSize = string.IsNullOrEmpty(text) ? Size.Empty : TextRenderer.MeasureText(text, font);
                if (besideText(button))
                {
                    int x = r.Left + 4;
                    if (image != null)
                    {
                        drawImage(g, image, new Point(x, r.Top + (r.Height - image.Height) / 2), button.Enabled);
                        x += image.Width + 4;
                    }
                    if (textSize.Width > 0)
                        TextRenderer.DrawText(g, text, font, new Rectangle(x, r.Top, r.Right - x, r.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
                else
                {
                    int y = r.Top + (r.Height - (image?.Height ?? 0) - textSize.Height) / 2;
                    if (image != null)
                    {
                        drawImage(g, image, new Point(r.Left + (r.Width - image.Width) / 2, y), button.Enabled);
                        y += image.Height;
                    }
                    if (textSize.Width > 0)
                        TextRenderer.DrawText(g, text, font, new Rectangle(r.Left, y, r.Width, textSize.Height), fore, TextFormatFlags.HorizontalCenter);
                }
            }
        }

        static void drawImage(Graphics g, Image image, Point location, bool enabled)
        {
            if (enabled) g.DrawImage(image, location.X, location.Y, image.Width, image.Height);
            else ControlPaint.DrawImageDisabled(g, image, location.X, location.Y, Color.Transparent);
        }

        IBaseButton buttonAt(Point p) => _bounds.FirstOrDefault(x => x.Value.Contains(p) && !(x.Key is WindowsUISeparator)).Key;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hovered = buttonAt(e.Location);
            if (hovered == _hovered) return;
            _hovered = hovered;
            var button = hovered as WindowsUIButton;
            // Only the plain ToolTip, or the caption of a button that does not show it, is offered
            // here. The SuperToolTip passed to a button is never shown in this stub, while
            // DevExpress shows it on hover.
            var tip = button == null ? null
                : !string.IsNullOrEmpty(button.ToolTip) ? button.ToolTip
                : !button.UseCaption ? button.Caption : null;
            // Shown at once under the hovered button: a tip set while the pointer is already on the panel never showed.
            _toolTip.Hide(this);
            // Mono's Show takes only a panel on a form (one on a drop-down keeps the tip of SetToolTip).
            if (string.IsNullOrEmpty(tip) || !(TopLevelControl is Form)) _toolTip.SetToolTip(this, tip);
            else _toolTip.Show(tip, this, _bounds[hovered].Left, _bounds[hovered].Bottom + 2);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hovered = _pressed = null;
            _toolTip.Hide(this);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _toolTip.Hide(this);
            if (e.Button == MouseButtons.Left) _pressed = buttonAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var button = _pressed as WindowsUIButton;
            _pressed = null;
            Invalidate();
            if (button == null || buttonAt(e.Location) != button || !button.Enabled) return;
            // A check button toggles here, which raises ButtonChecked or ButtonUnchecked.
            button.PerformClick();
            ButtonClick?.Invoke(this, new ButtonEventArgs(button));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }

    public delegate void QueryPeekFormContentEventHandler(object sender, QueryPeekFormContentEventArgs e);

    public class QueryPeekFormContentEventArgs : EventArgs
    {
        public QueryPeekFormContentEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }

        public Control Control { get; set; }
    }

    /// <summary>A push or check button shown in a document's caption.</summary>
    public class CustomHeaderButton : WindowsUIButton
    {
        public CustomHeaderButton(string caption, ButtonStyle style)
        {
            Caption = caption;
            Style = style;
        }
    }
}
