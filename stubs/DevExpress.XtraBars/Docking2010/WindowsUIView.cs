// Stand-in for the DevExpress WindowsUIView: a view that shows one content container at a time in
// its host panel (a tile container as a flow of tiles, a page group as page headers over the active
// document, a page as its document). Activation raises the view's and the manager's events at once;
// the screen follows after the current message, with no transition.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class WindowsUIView : BaseView
    {
        readonly Dictionary<BaseDocument, Page> _implicitPages = new Dictionary<BaseDocument, Page>();
        Control _content;
        bool _started, _renderPosted;

        public WindowsUIView()
        {
            ContentContainers = new ContentContainerCollection(this);
            Tiles = new BaseTileCollection(null, this);
            Controller = new WindowsUIViewController(this);
        }

        public WindowsUIView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ContentContainerCollection ContentContainers { get; }

        public BaseTileCollection Tiles { get; }

        public WindowsUIViewController Controller { get; }

        public IContentContainer ActiveContentContainer { get; private set; }

        public BaseDocument ActiveDocument { get; private set; }

        /// <summary>
        /// Never read in this stub, which draws no container caption. DevExpress uses it for the
        /// caption shown above the active container.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public PageGroupProperties PageGroupProperties { get; } = new PageGroupProperties();

        /// <summary>
        /// Read by nothing in this stub, which has no search panel.
        /// </summary>
        public SearchPanelProperties SearchPanelProperties { get; } = new SearchPanelProperties();

        /// <summary>
        /// Read by nothing in this stub, which shows no tabbed groups.
        /// </summary>
        public TabbedGroupProperties TabbedGroupProperties { get; } = new TabbedGroupProperties();

        public TileContainerProperties TileContainerProperties { get; } = new TileContainerProperties();

        public TileProperties TileProperties { get; } = new TileProperties();

        /// <summary>
        /// Ignored in this stub. DevExpress can show a splash screen while a document's content
        /// loads.
        /// </summary>
        public DefaultBoolean UseSplashScreen { get; set; }

        public event DocumentEventHandler DocumentActivated;
        public event DocumentEventHandler DocumentDeactivated;
        public event NavigationEventHandler NavigatedTo;
        /// <summary>
        /// Never raised in this stub, which has no navigation bars. DevExpress raises it before
        /// showing them.
        /// </summary>
        public event NavigationBarsCancelEventHandler NavigationBarsShowing;
        public event TileClickEventHandler TileClick;
        public event ContentContainerEventHandler ContentContainerActivated;
        /// <summary>
        /// Never raised: this stub draws no back button, while DevExpress raises it when painting
        /// one.
        /// </summary>
        public event CustomDrawBackButtonEventHandler CustomDrawBackButton;

        public bool ActivateContainer(IContentContainer container) => Controller.Activate(container);

        public bool ActivateDocument(BaseDocument document) => Controller.Activate(document);

        protected override BaseDocument CreateDocument() => new Document();

        protected internal override bool IsDocumentActive(BaseDocument document) => document != null && document == ActiveDocument;

        protected override void OnAttached()
        {
            if (Host.IsHandleCreated)
            {
                start();
                render();
            }
            else Host.HandleCreated += (s, e) => { start(); render(); };
        }

        /// <summary>With nothing activated yet, the view opens its root container when first shown.</summary>
        void start()
        {
            if (_started) return;
            _started = true;
            if (ActiveContentContainer != null || ContentContainers.Count == 0) return;
            var root = ContentContainers.FirstOrDefault(x => x.Parent == null) ?? ContentContainers[0];
            navigate(root, (root as BaseContentContainer)?.DefaultDocument);
        }

        internal bool Activate(IContentContainer container)
        {
            if (container == null) return false;
            var document = (container as BaseContentContainer)?.DefaultDocument;
            return navigate(container, document);
        }

        internal bool Activate(BaseDocument document)
        {
            if (document == null) return false;
            IContentContainer container = ActiveContentContainer as BaseContentContainer;
            if (container == null || !((BaseContentContainer)container).Contains(document))
                container = ContentContainers.OfType<BaseContentContainer>().FirstOrDefault(x => x.Contains(document));
            if (container == null)
            {
                // A document outside every container is shown on a page of its own.
                Page page;
                if (!_implicitPages.TryGetValue(document, out page))
                    _implicitPages[document] = page = new Page { Document = document as Document };
                container = page;
            }
            return navigate(container, document);
        }

        bool navigate(IContentContainer container, BaseDocument document)
        {
            var oldContainer = ActiveContentContainer;
            var oldDocument = ActiveDocument;
            _started = true;
            ActiveContentContainer = container;
            ActiveDocument = document;
            (container as PageGroup)?.Select(document as Document);
            requestRender();

            if (oldDocument != null && oldDocument != document)
                DocumentDeactivated?.Invoke(this, new DocumentEventArgs(oldDocument));
            if (container != oldContainer)
                ContentContainerActivated?.Invoke(this, new ContentContainerEventArgs(container));
            if (document != null && document != oldDocument)
            {
                DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
                Manager?.RaiseDocumentActivate(document);
            }
            if (container != oldContainer || document != oldDocument)
                NavigatedTo?.Invoke(this, new NavigationEventArgs(document as Document));
            return true;
        }

        /// <summary>
        /// Shows the active container once the current message is handled, so that a run of
        /// activations creates only the control of the document shown at the end.
        /// </summary>
        void requestRender()
        {
            if (Host == null || !Host.IsHandleCreated || _renderPosted) return;
            _renderPosted = true;
            Host.BeginInvoke(new Action(() =>
            {
                _renderPosted = false;
                render();
            }));
        }

        /// <summary>Rebuilds the host's content for the active container.</summary>
        void render()
        {
            if (Host == null || Host.IsDisposed) return;
            if (ActiveDocument != null) EnsureControl(ActiveDocument);
            var container = ActiveContentContainer as BaseContentContainer;
            Control content = container?.CreateContent(this);
            Host.SuspendLayout();
            if (_content != null)
            {
                // Under Mono the keyboard focus stays on a control of the removed content (the clicked
                // tile or button), where keys (F12) no longer reach the form, so the host takes it.
                if (_content.ContainsFocus)
                    Host.Focus();
                Host.Controls.Remove(_content);
                releaseContent(_content);
            }
            _content = content;
            if (_content != null)
            {
                _content.Dock = DockStyle.Fill;
                Host.Controls.Add(_content);
            }
            Host.ResumeLayout(true);
        }

        static void releaseContent(Control content)
        {
            // Document controls outlive the content panel that showed them.
            if (content is DocumentBody) content.Controls.Clear();
            foreach (var body in content.Controls.OfType<DocumentBody>().ToList()) body.Controls.Clear();
            content.Dispose();
        }

        internal void OnContainerChanged(BaseContentContainer container)
        {
            if (container != ActiveContentContainer) return;
            var group = container as PageGroup;
            // A page group that loses the page it shows goes on to its first page.
            if (group != null && (ActiveDocument == null || !group.Contains(ActiveDocument)) && ActiveDocument != group.DefaultDocument)
                navigate(group, group.DefaultDocument);
            else
                requestRender();
        }

        /// <summary>Once the container shown is removed, the view opens its root container again.</summary>
        internal void OnContainerRemoved(IContentContainer container)
        {
            if (container != ActiveContentContainer) return;
            ActiveContentContainer = null;
            ActiveDocument = null;
            requestRender();
            _started = false;
            if (Host != null && Host.IsHandleCreated) Host.BeginInvoke(new Action(start));
        }

        internal void OnTilesChanged()
        {
            if (ActiveContentContainer is TileContainer) requestRender();
        }

        protected internal override void OnDocumentRemoved(BaseDocument document)
        {
            base.OnDocumentRemoved(document);
            _implicitPages.Remove(document);
            if (document == ActiveDocument) ActiveDocument = null;
        }

        internal void OnTileClick(BaseTile tile)
        {
            var document = (tile as Tile)?.Document;
            // The tile's page is the one its page group turns to, so a handler that activates the
            // group and then the document opens that page without passing through another.
            foreach (var group in ContentContainers.OfType<PageGroup>().Where(x => x.Contains(document))) group.Select(document);
            var e = new TileClickEventArgs(tile);
            TileClick?.Invoke(this, e);
            if (e.Handled) return;
            var target = tile.ActivationTarget;
            if (target != null)
            {
                var c = target as BaseContentContainer;
                if (document != null && c != null && c.Contains(document)) navigate(target, document);
                else Activate(target);
            }
            else if (document != null)
                Activate(document);
        }

        internal Size TileSize
        {
            get
            {
                switch (TileProperties.ItemSize)
                {
                    case TileItemSize.Small: return new Size(70, 70);
                    case TileItemSize.Wide: return new Size(310, 150);
                    case TileItemSize.Large: return new Size(310, 310);
                    default: return new Size(150, 150);
                }
            }
        }
    }

    public class WindowsUIViewController
    {
        readonly WindowsUIView _view;

        internal WindowsUIViewController(WindowsUIView view)
        {
            _view = view;
        }

        public bool Activate(IContentContainer container) => _view.Activate(container);

        public bool Activate(BaseDocument document) => _view.Activate(document);
    }

    #region Containers

    public interface IContentContainer
    {
        string Caption { get; set; }
        string Name { get; set; }
        IContentContainer Parent { get; set; }
    }

    public abstract class BaseContentContainer : Component, IContentContainer, ISupportInitialize
    {
        protected BaseContentContainer() { }

        protected BaseContentContainer(IContainer container) : this()
        {
            container?.Add(this);
        }

        internal WindowsUIView View { get; set; }

        public string Caption { get; set; }

        public string Subtitle { get; set; }

        public string Name { get; set; }

        public IContentContainer Parent { get; set; }

        public object Tag { get; set; }

        public bool IsActive => View != null && View.ActiveContentContainer == this;

        internal virtual Document DefaultDocument => null;

        internal virtual bool Contains(BaseDocument document) => false;

        internal abstract Control CreateContent(WindowsUIView view);

        protected void OnChanged()
        {
            View?.OnContainerChanged(this);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ContentContainerCollection : Collection<IContentContainer>
    {
        readonly WindowsUIView _view;

        internal ContentContainerCollection(WindowsUIView view)
        {
            _view = view;
        }

        public void AddRange(IEnumerable<IContentContainer> containers)
        {
            foreach (var container in containers) Add(container);
        }

        protected override void InsertItem(int index, IContentContainer item)
        {
            base.InsertItem(index, item);
            var c = item as BaseContentContainer;
            if (c != null) c.View = _view;
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            _view.OnContainerRemoved(item);
        }

        protected override void ClearItems()
        {
            var items = this.ToList();
            base.ClearItems();
            foreach (var item in items) _view.OnContainerRemoved(item);
        }
    }

    public class TileContainer : BaseContentContainer
    {
        readonly Dictionary<BaseTile, int> _ids = new Dictionary<BaseTile, int>();

        public TileContainer()
        {
            Items = new BaseTileCollection(this, null);
        }

        public TileContainer(IContainer container) : this()
        {
            container?.Add(this);
        }

        public BaseTileCollection Items { get; }

        public TileContainerProperties Properties { get; } = new TileContainerProperties();

        public void SetID(BaseTile tile, int id)
        {
            _ids[tile] = id;
        }

        internal void OnItemsChanged() => OnChanged();

        internal override Control CreateContent(WindowsUIView view)
        {
            // Tiles flow left to right and wrap here, whatever the container's Properties
            // (ColumnCount, RowCount, Orientation) say. DevExpress arranges the tiles by those
            // settings.
            var panel = new FlowLayoutPanel { AutoScroll = true, Padding = new Padding(20), BackColor = Color.Transparent };
            // Every tile takes the view's TileProperties.ItemSize in this stub. A tile's own
            // Properties.ItemSize, which DevExpress uses in its place, is ignored.
            var size = view.TileSize;
            foreach (var tile in Items.Where(x => x.Visible != false))
                panel.Controls.Add(new TileButton(view, tile) { Size = size });
            return panel;
        }
    }

    public class PageGroup : BaseContentContainer
    {
        Document _selected;

        public PageGroup()
        {
            Items = new DocumentCollection(this);
        }

        public PageGroup(IContainer container) : this()
        {
            container?.Add(this);
        }

        public DocumentCollection Items { get; }

        public PageGroupProperties Properties { get; } = new PageGroupProperties();

        public ButtonAppearances AppearanceHeaderButton { get; } = new ButtonAppearances();

        internal void Select(Document document)
        {
            if (document != null) _selected = document;
        }

        internal override Document DefaultDocument => _selected != null && Items.Contains(_selected) ? _selected : Items.FirstOrDefault();

        internal override bool Contains(BaseDocument document) => document is Document && Items.Contains((Document)document);

        internal void OnItemsChanged() => OnChanged();

        internal override Control CreateContent(WindowsUIView view)
        {
            var panel = new Panel();
            var body = new DocumentBody { Dock = DockStyle.Fill };
            var active = view.ActiveDocument;
            if (active?.Control != null)
            {
                active.Control.Dock = DockStyle.Fill;
                body.Controls.Add(active.Control);
            }
            panel.Controls.Add(body);
            bool showHeaders = view.PageGroupProperties.ShowPageHeaders && Properties.ShowPageHeaders;
            if (showHeaders && Items.Count > 0)
            {
                var headers = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
                foreach (var document in Items)
                {
                    var d = document;
                    var appearance = d == active ? AppearanceHeaderButton.Pressed : AppearanceHeaderButton.Normal;
                    var header = new Label
                    {
                        Text = string.IsNullOrEmpty(d.Header) ? d.Caption : d.Header,
                        AutoSize = true,
                        Padding = new Padding(8, 4, 8, 4),
                        Cursor = Cursors.Hand,
                        Font = appearance.Options.UseFont ? appearance.Font : new Font(Control.DefaultFont, d == active ? FontStyle.Bold : FontStyle.Regular),
                    };
                    if (d == active) header.Font = new Font(header.Font, FontStyle.Bold | FontStyle.Underline);
                    header.Click += (s, e) => view.Controller.Activate(d);
                    headers.Controls.Add(header);
                }
                panel.Controls.Add(headers);
            }
            return panel;
        }
    }

    public class Page : BaseContentContainer
    {
        Document _document;

        public Page() { }

        public Page(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Document Document
        {
            get { return _document; }
            set { _document = value; OnChanged(); }
        }

        internal override Document DefaultDocument => _document;

        internal override bool Contains(BaseDocument document) => document != null && document == _document;

        internal override Control CreateContent(WindowsUIView view)
        {
            var body = new DocumentBody();
            var control = view.ActiveDocument?.Control;
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                body.Controls.Add(control);
            }
            return body;
        }
    }

    /// <summary>The panel that holds a document's control.</summary>
    class DocumentBody : Panel { }

    public class DocumentCollection : Collection<Document>
    {
        readonly PageGroup _owner;

        internal DocumentCollection(PageGroup owner)
        {
            _owner = owner;
        }

        public void AddRange(IEnumerable<Document> documents)
        {
            foreach (var document in documents) base.InsertItem(Count, document);
            _owner.OnItemsChanged();
        }

        protected override void InsertItem(int index, Document item)
        {
            base.InsertItem(index, item);
            _owner.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.OnItemsChanged();
        }
    }

    #endregion

    #region Documents and tiles

    public class Document : BaseDocument
    {
        public Document() { }

        public Document(IContainer container) : this()
        {
            container?.Add(this);
        }

        public string Header { get; set; }
    }

    public abstract class BaseTile : Component, ISupportInitialize
    {
        bool _enabled = true;
        bool? _visible = true;

        protected BaseTile() { }

        protected BaseTile(IContainer container) : this()
        {
            container?.Add(this);
        }

        internal event EventHandler Changed;

        public string Name { get; set; }

        public IContentContainer ActivationTarget { get; set; }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool? Visible
        {
            get { return _visible; }
            set { _visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public TileItemAppearances Appearances { get; } = new TileItemAppearances();

        public TileItemElementCollection Elements { get; } = new TileItemElementCollection();

        public TileProperties Properties { get; } = new TileProperties();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class Tile : BaseTile
    {
        public Tile() { }

        public Tile(IContainer container) : base(container) { }

        public Document Document { get; set; }
    }

    public class BaseTileCollection : Collection<BaseTile>
    {
        readonly TileContainer _owner;
        readonly WindowsUIView _view;

        internal BaseTileCollection(TileContainer owner, WindowsUIView view)
        {
            _owner = owner;
            _view = view;
        }

        public BaseTile this[string name] => this.FirstOrDefault(x => x.Name == name);

        public void AddRange(IEnumerable<BaseTile> tiles)
        {
            foreach (var tile in tiles) Add(tile);
        }

        void changed(object sender, EventArgs e)
        {
            _owner?.OnItemsChanged();
            _view?.OnTilesChanged();
        }

        protected override void InsertItem(int index, BaseTile item)
        {
            base.InsertItem(index, item);
            item.Changed += changed;
            changed(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= changed;
            base.RemoveItem(index);
            changed(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (var item in this) item.Changed -= changed;
            base.ClearItems();
            changed(this, EventArgs.Empty);
        }
    }

    /// <summary>Draws one tile: its colour, element images and texts; a click runs the tile.</summary>
    class TileButton : Control
    {
        readonly WindowsUIView _view;
        readonly BaseTile _tile;

        public TileButton(WindowsUIView view, BaseTile tile)
        {
            _view = view;
            _tile = tile;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Margin = new Padding(4);
            Cursor = tile.Enabled ? Cursors.Hand : Cursors.Default;
            Text = string.Join(" ", tile.Elements.Select(x => x.Text));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_tile.Enabled) _view.OnTileClick(_tile);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var normal = _tile.Appearances.Normal;
            var back = normal.BackColor.IsEmpty ? Color.SteelBlue : normal.BackColor;
            if (!_tile.Enabled) back = ControlPaint.Light(Color.Gray);
            var g = e.Graphics;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
            if (!normal.BorderColor.IsEmpty)
                using (var p = new Pen(normal.BorderColor)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            var fore = normal.ForeColor.IsEmpty ? Color.White : normal.ForeColor;
            foreach (var element in _tile.Elements)
            {
                if (element.Image != null)
                {
                    var size = element.ImageSize.IsEmpty ? element.Image.Size : element.ImageSize;
                    size = new Size(Math.Min(size.Width, Width - 8), Math.Min(size.Height, Height - 28));
                    g.DrawImage(element.Image, new Rectangle((Width - size.Width) / 2, (Height - 20 - size.Height) / 2, size.Width, size.Height));
                }
                if (!string.IsNullOrEmpty(element.Text))
                {
                    var font = element.Appearance.Normal.Options.UseFont ? element.Appearance.Normal.Font : Font;
                    // A text wider than the tile wraps, its lines growing upwards from the bottom.
                    var height = Math.Max(22, g.MeasureString(element.Text, font, Width - 12).Height);
                    using (var b = new SolidBrush(fore))
                        g.DrawString(element.Text, font, b, new RectangleF(6, Height - 2 - height, Width - 12, height));
                }
            }
        }
    }

    #endregion

    #region Properties

    public class PageGroupProperties
    {
        public int HeaderOffset { get; set; }
        public bool ShowPageHeaders { get; set; } = true;
        public Customization.TransitionAnimation SwitchDocumentAnimationMode { get; set; }
    }

    public class SearchPanelProperties
    {
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public string HeaderCategoryActive { get; set; }
        public string HeaderCategoryChildren { get; set; }
        public string HeaderCategoryOther { get; set; }
        public string NullValuePrompt { get; set; }
    }

    public class TabbedGroupProperties
    {
        public Orientation Orientation { get; set; }
    }

    public class TileContainerProperties
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public DefaultBoolean ShowCaption { get; set; }
    }

    public class TileProperties
    {
        /// <summary>
        /// Never read in this stub: tiles cannot be checked, and their glyphs keep their own
        /// colours. DevExpress uses these settings for checking tiles and tinting their glyphs.
        /// </summary>
        public bool AllowGlyphSkinning { get; set; }
        public DefaultBoolean AllowCheck { get; set; }
        public TileItemSize ItemSize { get; set; }
    }

    public class ButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    #endregion

    #region Events

    public delegate void NavigationEventHandler(object sender, NavigationEventArgs e);

    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
    }

    public delegate void NavigationBarsCancelEventHandler(object sender, NavigationBarsCancelEventArgs e);

    public class NavigationBarsCancelEventArgs : CancelEventArgs
    {
    }

    public delegate void TileClickEventHandler(object sender, TileClickEventArgs e);

    public class TileClickEventArgs : EventArgs
    {
        public TileClickEventArgs(BaseTile tile)
        {
            Tile = tile;
        }

        public BaseTile Tile { get; }

        public bool Handled { get; set; }
    }

    public delegate void ContentContainerEventHandler(object sender, ContentContainerEventArgs e);

    public class ContentContainerEventArgs : EventArgs
    {
        public ContentContainerEventArgs(IContentContainer container)
        {
            ContentContainer = container;
        }

        public IContentContainer ContentContainer { get; }
    }

    public delegate void CustomDrawBackButtonEventHandler(object sender, CustomDrawBackButtonEventArgs e);

    public class CustomDrawBackButtonEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    #endregion
}
