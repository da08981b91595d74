// Stand-in for the DevExpress WidgetView: documents shown as captioned frames placed in a grid of
// star-sized rows and columns (RowIndex, ColumnIndex and spans), laid out again on every change;
// a caption's right click opens the document's command menu (Close) after PopupMenuShowing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { TableLayout }

    public enum LengthUnitType { Star }

    public class Length
    {
        public Length(double unitValue, LengthUnitType unitType)
        {
            UnitValue = unitValue;
            UnitType = unitType;
        }

        public double UnitValue { get; }

        public LengthUnitType UnitType { get; }
    }

    public class RowDefinition
    {
        public Length Length { get; set; } = new Length(1, LengthUnitType.Star);
    }

    public class ColumnDefinition
    {
        public Length Length { get; set; } = new Length(1, LengthUnitType.Star);
    }

    public class DefinitionCollection<T> : Collection<T>
    {
        readonly Action _changed;

        internal DefinitionCollection(Action changed)
        {
            _changed = changed;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) base.InsertItem(Count, item);
            _changed();
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); _changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _changed(); }
        protected override void ClearItems() { base.ClearItems(); _changed(); }
    }

    public class WidgetDocumentProperties
    {
        public bool AllowClose { get; set; } = true;
        /// <summary>
        /// Ignored in this stub, which draws no maximize button in a document's caption. The
        /// DevExpress view shows one while this is true.
        /// </summary>
        public bool AllowMaximize { get; set; } = true;
        public bool ShowBorders { get; set; } = true;
    }

    public class StackGroupContainer
    {
        public Orientation Orientation { get; set; }
    }

    public class WidgetView : BaseView
    {
        readonly Dictionary<BaseDocument, WidgetFrame> _frames = new Dictionary<BaseDocument, WidgetFrame>();
        int _spacing;

        public WidgetView()
        {
            Rows = new DefinitionCollection<RowDefinition>(layout);
            Columns = new DefinitionCollection<ColumnDefinition>(layout);
        }

        public WidgetView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DefinitionCollection<RowDefinition> Rows { get; }

        public DefinitionCollection<ColumnDefinition> Columns { get; }

        public WidgetDocumentProperties DocumentProperties { get; } = new WidgetDocumentProperties();

        public int DocumentSpacing
        {
            get { return _spacing; }
            set { _spacing = value; layout(); }
        }

        /// <summary>
        /// Read by nothing in this stub: documents are always placed on the Rows and Columns grid,
        /// while the DevExpress view arranges them by the mode set here.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }

        public StackGroupContainer RootContainer { get; } = new StackGroupContainer();

        /// <summary>
        /// Ignored in this stub: documents appear at once, with no startup animation.
        /// </summary>
        public DefaultBoolean AllowStartupAnimation { get; set; }

        public AppearanceObject AppearanceDocumentCaption { get; } = new AppearanceObject();

        /// <summary>
        /// Never read in this stub: the active document's caption is drawn like every other, while
        /// DevExpress applies this appearance to it.
        /// </summary>
        public AppearanceObject AppearanceActiveDocumentCaption { get; } = new AppearanceObject();

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>The document's context menu: its commands, as PopupMenuShowing leaves them visible.</summary>
        internal void ShowDocumentMenu(Document document, Control owner, Point location)
        {
            var menu = new DXPopupMenu();
            var close = new CommandMenuItem(DocumentManagerLocalizer.GetString(DocumentManagerStringId.CommandClose))
            {
                Visible = DocumentProperties.AllowClose,
            };
            menu.Items.Add(close);
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu, document));
            var strip = new ContextMenuStrip();
            foreach (var item in menu.Items.Where(x => x.Visible))
            {
                var menuItem = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                if (item == close) menuItem.Click += (s, e) => Documents.Remove(document);
                strip.Items.Add(menuItem);
            }
            if (strip.Items.Count == 0)
            {
                strip.Dispose();
                return;
            }
            strip.Closed += (s, e) => strip.BeginInvoke(new Action(strip.Dispose));
            strip.Show(owner, location);
        }

        protected override BaseDocument CreateDocument() => new Document();

        protected override void OnAttached() => layout();

        protected override void OnHostResize() => layout();

        protected internal override void OnDocumentAdded(BaseDocument document) => layout();

        protected internal override void OnDocumentRemoved(BaseDocument document)
        {
            base.OnDocumentRemoved(document);
            WidgetFrame frame;
            if (_frames.TryGetValue(document, out frame))
            {
                _frames.Remove(document);
                frame.Parent?.Controls.Remove(frame);
                frame.Dispose();
            }
            layout();
        }

        internal void RefreshFrame(Document document)
        {
            WidgetFrame frame;
            if (_frames.TryGetValue(document, out frame)) frame.UpdateHeader();
            layout();
        }

        /// <summary>Shares the total among star lengths in proportion to their values.</summary>
        static int[] sizes(IList<Length> lengths, int total)
        {
            double stars = lengths.Sum(x => x.UnitValue);
            return lengths.Select(x => stars > 0 ? (int)(total * x.UnitValue / stars) : 0).ToArray();
        }

        void layout()
        {
            if (Host == null || IsInitializing) return;
            var area = Host.ClientRectangle;
            var rows = sizes(Rows.Select(x => x.Length).ToList(), area.Height);
            var cols = sizes(Columns.Select(x => x.Length).ToList(), area.Width);
            Host.SuspendLayout();
            foreach (Document document in Documents.OfType<Document>())
            {
                WidgetFrame frame;
                if (!_frames.TryGetValue(document, out frame))
                {
                    EnsureControl(document);
                    frame = new WidgetFrame(this, document);
                    _frames[document] = frame;
                    // Before it is shown: Mono recreates a shown panel's window when its border
                    // changes and leaves the old child windows on screen, unpainted.
                    frame.BorderStyle = DocumentProperties.ShowBorders ? BorderStyle.FixedSingle : BorderStyle.None;
                    Host.Controls.Add(frame);
                }
                frame.BorderStyle = DocumentProperties.ShowBorders ? BorderStyle.FixedSingle : BorderStyle.None;
                int r = document.RowIndex, c = document.ColumnIndex;
                bool placed = r >= 0 && c >= 0 && r < rows.Length && c < cols.Length && rows[r] > 0 && cols[c] > 0;
                frame.Visible = placed;
                if (!placed) continue;
                int x = cols.Take(c).Sum(), y = rows.Take(r).Sum();
                int w = cols.Skip(c).Take(Math.Max(1, document.ColumnSpan)).Sum();
                int h = rows.Skip(r).Take(Math.Max(1, document.RowSpan)).Sum();
                int half = _spacing / 2;
                frame.Bounds = new Rectangle(area.X + x + half, area.Y + y + half, Math.Max(0, w - _spacing), Math.Max(0, h - _spacing));
            }
            Host.ResumeLayout();
        }
    }

    public class Document : BaseDocument
    {
        int _row, _column, _rowSpan = 1, _columnSpan = 1;

        public Document()
        {
            CustomHeaderButtons.CollectionChanged += (s, e) => OnChanged();
        }

        public Document(IContainer container) : this()
        {
            container?.Add(this);
        }

        public int RowIndex { get { return _row; } set { _row = value; OnChanged(); } }

        public int ColumnIndex { get { return _column; } set { _column = value; OnChanged(); } }

        public int RowSpan { get { return _rowSpan; } set { _rowSpan = value; OnChanged(); } }

        public int ColumnSpan { get { return _columnSpan; } set { _columnSpan = value; OnChanged(); } }

        public ObservableCollection<CustomHeaderButton> CustomHeaderButtons { get; } = new ObservableCollection<CustomHeaderButton>();

        public event ButtonEventHandler CustomButtonClick;

        internal void RaiseCustomButtonClick(CustomHeaderButton button)
        {
            CustomButtonClick?.Invoke(this, new ButtonEventArgs(button));
        }

        protected override void OnChanged()
        {
            (View as WidgetView)?.RefreshFrame(this);
        }
    }

    /// <summary>One document on screen: a caption bar with the custom header buttons over the control.</summary>
    class WidgetFrame : Panel
    {
        readonly WidgetView _view;
        readonly Document _document;
        readonly Panel _header = new Panel { Dock = DockStyle.Top, Height = 28 };

        public WidgetFrame(WidgetView view, Document document)
        {
            _view = view;
            _document = document;
            if (document.Control != null)
            {
                document.Control.Dock = DockStyle.Fill;
                Controls.Add(document.Control);
            }
            Controls.Add(_header);
            UpdateHeader();
        }

        public void UpdateHeader()
        {
            _header.Controls.Clear();
            foreach (var button in _document.CustomHeaderButtons)
            {
                var b = button;
                var control = new Button { Text = b.Caption, AutoSize = true, Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat };
                control.Click += (s, e) => _document.RaiseCustomButtonClick(b);
                _header.Controls.Add(control);
            }
            var appearance = _view.AppearanceDocumentCaption;
            var caption = new Label { Text = _document.Caption, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0) };
            caption.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) _view.ShowDocumentMenu(_document, caption, e.Location); };
            if (appearance.Options.UseFont) caption.Font = appearance.Font;
            _header.Controls.Add(caption);
            caption.BringToFront();
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A menu item that runs one of the document manager's commands.</summary>
    public class CommandMenuItem : DXMenuItem
    {
        public CommandMenuItem(string caption) : base(caption) { }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, BaseDocument document)
        {
            Menu = menu;
            Document = document;
        }

        public DXPopupMenu Menu { get; }

        public BaseDocument Document { get; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum DocumentManagerStringId { CommandClose }

    /// <summary>The document manager's user interface strings.</summary>
    public static class DocumentManagerLocalizer
    {
        public static string GetString(DocumentManagerStringId id)
        {
            switch (id)
            {
                case DocumentManagerStringId.CommandClose: return "Close";
                default: return id.ToString();
            }
        }
    }
}
