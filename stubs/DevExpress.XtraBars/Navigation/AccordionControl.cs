// Stand-in for the DevExpress AccordionControl: a scrollable column of element headers (groups,
// items) where a group shows its child elements and an item its content container when expanded,
// and a plain item is selected by a click. Plain WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    public enum ExpandElementMode { Single, Multiple }

    public enum ScrollBarMode { Auto, Fluent, Hidden, Overlap, Touch }

    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }

    public enum HeaderElementAlignment { Left, Right }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) : this(type, HeaderElementAlignment.Left) { }

        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment)
        {
            Type = type;
            Alignment = alignment;
        }

        public HeaderElementType Type { get; }

        public HeaderElementAlignment Alignment { get; }
    }

    public class HeaderElementInfoCollection : Collection<HeaderElementInfo>
    {
        public void AddRange(IEnumerable<HeaderElementInfo> items)
        {
            foreach (var item in items) Add(item);
        }
    }

    public class AccordionControlElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class AccordionControlAppearances
    {
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
        public AccordionControlElementAppearances Group { get; } = new AccordionControlElementAppearances();
        public AccordionControlElementAppearances Item { get; } = new AccordionControlElementAppearances();
        public AccordionControlElementAppearances ItemWithContainer { get; } = new AccordionControlElementAppearances();
    }

    public class AccordionContentContainer : XtraScrollableControl
    {
    }

    public class AccordionContextButtonAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }

    public class AccordionContextButtonImageOptions
    {
        public Utils.ImageOptions ItemNormal { get; } = new Utils.ImageOptions();
        public Utils.ImageOptions ItemHovered { get; } = new Utils.ImageOptions();
        public Utils.ImageOptions ItemPressed { get; } = new Utils.ImageOptions();
    }

    public class AccordionContextButton
    {
        public AccordionContextButtonAlignmentOptions AlignmentOptions { get; } = new AccordionContextButtonAlignmentOptions();

        public AccordionContextButtonImageOptions ImageOptionsCollection { get; } = new AccordionContextButtonImageOptions();

        public event EventHandler Click;

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        internal AccordionControl Control { get; set; }
        internal AccordionControlElement OwnerElement { get; set; }

        public AccordionControlElement this[string name] => this.FirstOrDefault(e => e.Name == name);

        public AccordionControlElement Add()
        {
            var element = new AccordionControlElement();
            Add(element);
            return element;
        }

        public void AddRange(IEnumerable<AccordionControlElement> elements)
        {
            foreach (var element in elements) base.InsertItem(Count, attach(element));
            Control?.Relayout();
        }

        AccordionControlElement attach(AccordionControlElement element)
        {
            element.OwnerControl = Control;
            element.ParentElement = OwnerElement;
            return element;
        }

        internal void SetControl(AccordionControl control)
        {
            Control = control;
            foreach (var element in this) element.OwnerControl = control;
        }

        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, attach(item));
            Control?.Relayout();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            Control?.OnElementRemoved(item);
        }

        protected override void ClearItems()
        {
            var items = this.ToList();
            base.ClearItems();
            foreach (var item in items) Control?.OnElementRemoved(item);
            Control?.Relayout();
        }
    }

    public class AccordionControlElement : Component, ISupportInitialize
    {
        string _text;
        Image _image;
        bool _expanded, _visible = true, _enabled = true;
        ElementStyle _style = ElementStyle.Item;
        AccordionContentContainer _container;
        Control _headerControl;
        AccordionControl _owner;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection { OwnerElement = this };
            ImageOptions.Changed += (s, e) => changed();
        }

        public AccordionControlElement(ElementStyle style) : this()
        {
            _style = style;
        }

        internal AccordionControl OwnerControl
        {
            get { return _owner; }
            set { _owner = value; Elements.SetControl(value); }
        }

        internal AccordionControlElement ParentElement { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Text { get { return _text; } set { _text = value; changed(); } }

        public Image Image { get { return _image ?? ImageOptions.Image; } set { _image = value; changed(); } }

        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();

        public ElementStyle Style { get { return _style; } set { _style = value; changed(); } }

        public bool Visible { get { return _visible; } set { _visible = value; changed(); } }

        public bool Enabled { get { return _enabled; } set { _enabled = value; changed(); } }

        public bool HeaderVisible { get; set; } = true;

        public int HeaderIndent { get; set; } = -1;

        public int TextToImageDistance { get; set; } = 8;

        public AccordionControlElementCollection Elements { get; }

        /// <summary>
        /// Only kept in this stub. OnPaint always draws background, image, text, context buttons
        /// and expand button in that fixed order, whereas DevExpress arranges the header parts as
        /// this template lists them.
        /// </summary>
        public HeaderElementInfoCollection HeaderTemplate { get; } = new HeaderElementInfoCollection();

        public List<AccordionContextButton> ContextButtons { get; } = new List<AccordionContextButton>();

        public AccordionControlElementAppearances Appearance { get; } = new AccordionControlElementAppearances();

        public AccordionContentContainer ContentContainer
        {
            get { return _container; }
            set { _container = value; changed(); }
        }

        public Control HeaderControl
        {
            get { return _headerControl; }
            set { _headerControl = value; changed(); }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value) return;
                if (_owner != null && !_owner.OnExpandStateChanging(this)) return;
                _expanded = value;
                _owner?.OnExpandStateChanged(this);
            }
        }

        void changed() => _owner?.Relayout();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class AccordionControl : ScrollableControl, ISupportInitialize
    {
        readonly Dictionary<AccordionControlElement, ElementHeader> _headers = new Dictionary<AccordionControlElement, ElementHeader>();
        AccordionControlElement _selected;
        int _updating;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection();
            Elements.SetControl(this);
            AutoScroll = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance.AccordionControl.Changed += (s, e) =>
            {
                if (Appearance.AccordionControl.Options.UseBackColor) BackColor = Appearance.AccordionControl.BackColor;
            };
        }

        public AccordionControlElementCollection Elements { get; }

        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();

        /// <summary>
        /// Only stored here; no appearance is taken from the controller in this stub, whereas
        /// DevExpress applies the controller's shared appearance and look-and-feel settings.
        /// </summary>
        public IStyleController StyleController { get; set; }

        /// <summary>
        /// Only stored here; nothing in this stub reads it, whereas DevExpress uses it to tint
        /// element images with the element's foreground color.
        /// </summary>
        public DefaultBoolean AllowGlyphSkinning { get; set; }

        /// <summary>
        /// Only stored here. OnHeaderClick makes a clicked plain item the SelectedElement whatever
        /// this holds, whereas DevExpress keeps a clicked item highlighted as selected only when
        /// this is on.
        /// </summary>
        public bool AllowItemSelection { get; set; }

        /// <summary>
        /// Only stored here. place stacks root elements with no gap between them, whereas
        /// DevExpress puts this many pixels between root groups.
        /// </summary>
        public int DistanceBetweenRootGroups { get; set; }

        public int GroupHeight { get; set; } = 40;

        public int ItemHeight { get; set; } = 36;

        public ExpandElementMode ExpandElementMode { get; set; } = ExpandElementMode.Multiple;

        /// <summary>
        /// Only stored here. The stub always shows the standard WinForms scroll bar that AutoScroll
        /// provides, whereas DevExpress picks its scroll bar style from this value.
        /// </summary>
        public ScrollBarMode ScrollBarMode { get; set; }

        public AccordionControlElement SelectedElement
        {
            get { return _selected; }
            set
            {
                if (_selected == value) return;
                _selected = value;
                foreach (var header in _headers.Values) header.Invalidate();
                SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value));
            }
        }

        public event ElementClickEventHandler ElementClick;
        public event ExpandStateChangedEventHandler ExpandStateChanged;
        public event ExpandStateChangingEventHandler ExpandStateChanging;
        public event SelectedElementChangedEventHandler SelectedElementChanged;
        public event CustomDrawElementEventHandler CustomDrawElement;

        public AccordionControlElement AddItem()
        {
            var element = new AccordionControlElement(ElementStyle.Item);
            Elements.Add(element);
            return element;
        }

        public void BeginUpdate() => _updating++;

        public void EndUpdate()
        {
            if (_updating > 0) _updating--;
            Relayout();
        }

        public void BeginInit() => BeginUpdate();

        public void EndInit() => EndUpdate();

        public void CollapseAll()
        {
            foreach (var element in all(Elements)) element.Expanded = false;
        }

        static IEnumerable<AccordionControlElement> all(IEnumerable<AccordionControlElement> elements)
        {
            foreach (var element in elements)
            {
                yield return element;
                foreach (var child in all(element.Elements)) yield return child;
            }
        }

        internal bool OnExpandStateChanging(AccordionControlElement element)
        {
            var e = new ExpandStateChangingEventArgs(element);
            ExpandStateChanging?.Invoke(this, e);
            return !e.Cancel;
        }

        internal void OnExpandStateChanged(AccordionControlElement element)
        {
            if (element.Expanded && ExpandElementMode == ExpandElementMode.Single)
            {
                var siblings = element.ParentElement?.Elements ?? Elements;
                foreach (var other in siblings.Where(x => x != element && x.Expanded)) other.Expanded = false;
            }
            Relayout();
            ExpandStateChanged?.Invoke(this, new ExpandStateChangedEventArgs(element));
        }

        internal void OnElementRemoved(AccordionControlElement element)
        {
            foreach (var removed in all(new[] { element }))
            {
                ElementHeader header;
                if (_headers.TryGetValue(removed, out header))
                {
                    _headers.Remove(removed);
                    Controls.Remove(header);
                    header.Dispose();
                }
                if (removed.ContentContainer != null) removed.ContentContainer.Visible = false;
                if (removed == _selected) SelectedElement = null;
            }
            Relayout();
        }

        internal void OnHeaderClick(AccordionControlElement element, Point location, ElementHeader header)
        {
            var button = header.ContextButtonAt(location);
            if (button != null)
            {
                button.RaiseClick();
                return;
            }
            var e = new ElementClickEventArgs(element);
            ElementClick?.Invoke(this, e);
            if (e.Handled || !element.Enabled) return;
            if (element.Style == ElementStyle.Group || element.ContentContainer != null)
                element.Expanded = !element.Expanded;
            else
                SelectedElement = element;
        }

        internal AccordionControlElementAppearances AppearancesFor(AccordionControlElement element)
        {
            if (element.Style == ElementStyle.Group) return Appearance.Group;
            return element.ContentContainer != null ? Appearance.ItemWithContainer : Appearance.Item;
        }

        internal bool RaiseCustomDraw(CustomDrawElementEventArgs e)
        {
            CustomDrawElement?.Invoke(this, e);
            return e.Handled;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        /// <summary>Places the headers and the open content containers one under the other.</summary>
        internal void Relayout()
        {
            if (_updating > 0 || IsDisposed) return;
            SuspendLayout();
            var shown = new HashSet<Control>();
            int y = AutoScrollPosition.Y;
            // Mono's ClientSize takes in the vertical scrollbar, so the items are laid out beside it.
            bool scrolled = VerticalScroll.Visible;
            int width = ClientSize.Width - (scrolled ? SystemInformation.VerticalScrollBarWidth : 0);
            foreach (var element in Elements)
                y = place(element, 0, y, width, shown);
            foreach (var header in _headers.Values) if (!shown.Contains(header)) header.Visible = false;
            // Every content container is a child of the accordion, shown or not, as the editors in it are.
            foreach (var container in all(Elements).Select(x => x.ContentContainer).Where(x => x != null))
                if (!shown.Contains(container)) { container.Visible = false; if (container.Parent != this) Controls.Add(container); }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
            ResumeLayout(true);
            // The scrollbar shown or hidden by the new height changes the width the items have.
            if (VerticalScroll.Visible != scrolled) Relayout();
        }

        /// <summary>The height a content container needs: what a resizable content asks for, else what its controls cover.</summary>
        static int contentHeight(AccordionContentContainer container)
        {
            int height = container.Height;
            foreach (Control child in container.Controls)
            {
                var resizable = child as IXtraResizableControl;
                if (resizable != null) height = Math.Max(height, resizable.MinSize.Height);
                else if (child.Dock != DockStyle.Fill) height = Math.Max(height, child.Bottom);
            }
            return height;
        }

        int place(AccordionControlElement element, int level, int y, int width, HashSet<Control> shown)
        {
            if (!element.Visible) return y;
            if (element.HeaderVisible)
            {
                ElementHeader header;
                if (!_headers.TryGetValue(element, out header))
                {
                    header = new ElementHeader(this, element);
                    _headers[element] = header;
                    Controls.Add(header);
                }
                int height = element.Style == ElementStyle.Group ? GroupHeight : ItemHeight;
                header.Level = level;
                header.Bounds = new Rectangle(0, y, width, height);
                header.Visible = true;
                header.UpdateHeaderControl();
                header.Invalidate();
                shown.Add(header);
                y += height;
            }
            if (!element.Expanded) return y;
            var container = element.ContentContainer;
            if (container != null)
            {
                if (container.Parent != this) Controls.Add(container);
                int height = contentHeight(container);
                container.Bounds = new Rectangle(0, y, width, height);
                container.Visible = true;
                shown.Add(container);
                y += height;
            }
            foreach (var child in element.Elements)
                y = place(child, level + 1, y, width, shown);
            return y;
        }
    }

    /// <summary>The header of one element: background, image, text, context buttons and header control.</summary>
    class ElementHeader : Control
    {
        readonly AccordionControl _owner;
        readonly AccordionControlElement _element;
        bool _hovered, _pressed;

        public ElementHeader(AccordionControl owner, AccordionControlElement element)
        {
            _owner = owner;
            _element = element;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public int Level { get; set; }

        public void UpdateHeaderControl()
        {
            var control = _element.HeaderControl;
            if (control == null) return;
            if (control.Parent != this) Controls.Add(control);
            control.Location = new Point(Width - control.Width - 30, (Height - control.Height) / 2);
            control.Anchor = AnchorStyles.Right;
        }

        bool hasExpandButton => _element.Style == ElementStyle.Group || _element.ContentContainer != null;

        // The context buttons sit left of the expand button, so a click on the one never reaches the other.
        Rectangle contextButtonBounds(int index) => new Rectangle(Width - 24 * (index + (hasExpandButton ? 2 : 1)) - 6, (Height - 16) / 2, 16, 16);

        public AccordionContextButton ContextButtonAt(Point p)
        {
            for (int i = 0; i < _element.ContextButtons.Count; i++)
                if (contextButtonBounds(i).Contains(p)) return _element.ContextButtons[i];
            return null;
        }

        AppearanceObject state(AccordionControlElementAppearances a)
        {
            if (!_element.Enabled) return a.Disabled;
            if (_pressed || _element == _owner.SelectedElement) return a.Pressed;
            return _hovered ? a.Hovered : a.Normal;
        }

        internal AppearanceObject CurrentAppearance()
        {
            var result = new AppearanceObject();
            result.Assign(state(_element.Appearance));
            result.Combine(state(_owner.AppearancesFor(_element)));
            result.Combine(_element.Appearance.Normal);
            result.Combine(_owner.AppearancesFor(_element).Normal);
            return result;
        }

        int indent => Level * (_element.HeaderIndent >= 0 ? _element.HeaderIndent : 16) + 10;

        internal void DrawBackground(Graphics g)
        {
            using (var b = new SolidBrush(Face(CurrentAppearance()))) g.FillRectangle(b, ClientRectangle);
        }

        Color Face(AppearanceObject a)
        {
            return a.Options.UseBackColor ? a.BackColor
                : _element == _owner.SelectedElement || _pressed ? ControlPaint.Dark(_owner.BackColor, 0.05f) : _owner.BackColor;
        }

        // The face beneath the text: the element's, or where that is transparent, the header's own background.
        Color TextFace(AppearanceObject a)
        {
            var face = Face(a);
            return face.A == 255 ? face : AppearanceHelper.FaceOf(this);
        }

        internal void DrawImage(Graphics g)
        {
            var image = _element.Image;
            if (image != null) g.DrawImage(image, indent, (Height - image.Height) / 2, image.Width, image.Height);
        }

        internal void DrawText(Graphics g)
        {
            var a = CurrentAppearance();
            var image = _element.Image;
            int x = indent + (image != null ? image.Width + _element.TextToImageDistance : 0);
            var fore = a.Options.UseForeColor ? a.ForeColor : AppearanceHelper.TextColorOn(TextFace(a), _owner.ForeColor);
            var font = a.Options.UseFont ? a.Font : Font;
            TextRenderer.DrawText(g, HtmlText.Strip(_element.Text) ?? "", font, new Rectangle(x, 0, Math.Max(0, Width - x - 30), Height), fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        internal void DrawExpandButton(Graphics g)
        {
            if (!hasExpandButton) return;
            var a = CurrentAppearance();
            var fore = a.Options.UseForeColor ? a.ForeColor : AppearanceHelper.TextColorOn(TextFace(a), _owner.ForeColor);
            int cx = Width - 14, cy = Height / 2;
            var points = _element.Expanded
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            using (var b = new SolidBrush(fore)) g.FillPolygon(b, points);
        }

        internal void DrawContextButtons(Graphics g)
        {
            var p = PointToClient(Cursor.Position);
            for (int i = 0; i < _element.ContextButtons.Count; i++)
            {
                var button = _element.ContextButtons[i];
                var r = contextButtonBounds(i);
                var over = r.Contains(p);
                var image = (_pressed && over ? button.ImageOptionsCollection.ItemPressed.Image : null)
                    ?? (over ? button.ImageOptionsCollection.ItemHovered.Image : null)
                    ?? button.ImageOptionsCollection.ItemNormal.Image;
                if (image != null) g.DrawImage(image, r);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var args = new CustomDrawElementEventArgs(e.Graphics, this, _element, ClientRectangle);
            if (_owner.RaiseCustomDraw(args)) return;
            args.DrawHeaderBackground();
            args.DrawImage();
            args.DrawText();
            args.DrawContextButtons();
            args.DrawExpandCollapseButton();
        }

        protected override void OnMouseEnter(EventArgs e) { _hovered = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _hovered = _pressed = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseMove(MouseEventArgs e) { if (_element.ContextButtons.Count > 0) Invalidate(); base.OnMouseMove(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _pressed = true; Invalidate(); base.OnMouseDown(e); }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool click = _pressed && e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location);
            _pressed = false;
            Invalidate();
            base.OnMouseUp(e);
            if (click) _owner.OnHeaderClick(_element, e.Location, this);
        }
    }

    #region Events

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }

    public delegate void ExpandStateChangedEventHandler(object sender, ExpandStateChangedEventArgs e);

    public class ExpandStateChangedEventArgs : EventArgs
    {
        public ExpandStateChangedEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public delegate void ExpandStateChangingEventHandler(object sender, ExpandStateChangingEventArgs e);

    public class ExpandStateChangingEventArgs : CancelEventArgs
    {
        public ExpandStateChangingEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);

    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    public class AccordionElementObjectInfo
    {
        internal AccordionElementObjectInfo(AccordionControlElement element, Rectangle headerBounds)
        {
            Element = element;
            HeaderBounds = headerBounds;
        }

        public AccordionControlElement Element { get; }
        public Rectangle HeaderBounds { get; }
    }

    public delegate void CustomDrawElementEventHandler(object sender, CustomDrawElementEventArgs e);

    public class CustomDrawElementEventArgs : EventArgs
    {
        readonly ElementHeader _header;

        internal CustomDrawElementEventArgs(Graphics graphics, ElementHeader header, AccordionControlElement element, Rectangle bounds)
        {
            Graphics = graphics;
            _header = header;
            ObjectInfo = new AccordionElementObjectInfo(element, bounds);
        }

        public Graphics Graphics { get; }
        public AccordionElementObjectInfo ObjectInfo { get; }
        public bool Handled { get; set; }

        public void DrawHeaderBackground() => _header.DrawBackground(Graphics);
        public void DrawImage() => _header.DrawImage(Graphics);
        public void DrawText() => _header.DrawText(Graphics);
        public void DrawContextButtons() => _header.DrawContextButtons(Graphics);
        public void DrawExpandCollapseButton() => _header.DrawExpandButton(Graphics);
    }

    #endregion
}
