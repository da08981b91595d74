/*
 * Shows service sections as a tile screen, and each tile opens its section as a full page; both
 * are built from a ServiceCollectionViewModel. Assigning ViewModel rebuilds one document per
 * ServiceViewModel child, one tile per visible child, and a tile container plus a page group that
 * hold them. It then binds SelectedId two-way to the view model. Navigation and SelectedId drive
 * each other: reaching a document sets SelectedId from its Tag, and setting SelectedId activates
 * the matching document or returns to the tiles. Each page's control is created only when first
 * shown, by type name, and receives its child view model through a ViewModel property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using EkipConnect.Resources.Localization;
using EkipConnect.Properties;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules.Service
{
    public class ServiceCollectionView : ModuleBase
    {
        private ServiceCollectionViewModel _viewModel;
        /// <summary>
        /// Tag of the active document, or null while the tile screen is shown.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// These are set by initContainers, and navigation activates them rather than the
        /// designer's tileContainer1 and pageGroup1.
        /// </summary>
        private TileContainer _tileContainer;
        private PageGroup _pageGroup;
        /// <summary>
        /// Keeps the DocumentActivate handler from being attached again when ViewModel is replaced.
        /// </summary>
        private bool _documentActivateHooked;

        public ServiceCollectionView()
        {
            InitializeComponent();
            initModule();
        }

        /// <summary>
        /// Only a changed value triggers a rebuild; assigning null stores it but leaves the
        /// existing documents and tiles in place.
        /// </summary>
        public ServiceCollectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        /// <summary>
        /// The equality check stops the round trip between the two-way binding and NavigatedTo from
        /// repeating.
        /// </summary>
        public string SelectedId
        {
            get { return _selectedId; }
            set
            {
                if (_selectedId != value)
                {
                    _selectedId = value;
                    onSelectedIdChanged();
                }
            }
        }

        private void initModule()
        {
            Caption = SharedLocals.Service;
            AllowBack = false;

            // While a page is active, the caption follows that document and AllowBack is enabled.
            windowsUIView1.DocumentActivated += (s, e) =>
                {
                    Caption = e.Document.Caption;
                    AllowBack = true;
                };

            // Returning to the tiles restores the Service caption and disables AllowBack.
            windowsUIView1.DocumentDeactivated += (s, e) =>
                {
                    Caption = SharedLocals.Service;
                    AllowBack = false;
                };
        }

        #region ViewModel

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            initView();
            bindView();
        }

        /// <summary>
        /// The order matters: tiles look up documents, and containers copy both tiles and
        /// documents.
        /// </summary>
        private void initView()
        {
            initDocuments();
            initTiles();
            initContainers();
        }

        /// <summary>
        /// Every ServiceViewModel child gets a document, hidden ones included, so a hidden child
        /// can still be opened by setting SelectedId.
        /// </summary>
        private void initDocuments()
        {
            windowsUIView1.Documents.Clear();
            Document document;
            foreach (ServiceViewModel child in _viewModel.Children.OfType<ServiceViewModel>())
            {
                document = new Document();
                document.Caption = child.Name;
                document.ControlTypeName = child.ControlTypeName;
                document.Tag = child.Id;
                windowsUIView1.Documents.Add(document);
            }
        }

        /// <summary>
        /// Only visible children get tiles; a tile is enabled only while its child reports IsValid.
        /// </summary>
        private void initTiles()
        {
            windowsUIView1.Tiles.Clear();
            foreach (ServiceViewModel child
                in _viewModel.Children.OfType<ServiceViewModel>().Where(x => x.Visible))
            {
                Tile tile = new Tile();
                // A document exists for every child Id, so First finds one; with duplicate Ids the
                // tile binds to the first match.
                tile.Document = windowsUIView1.Documents.First(x => (string)x.Tag == child.Id) as Document;

                tile.Appearances.Normal.BackColor = 
                    tile.Appearances.Normal.BorderColor = ThemeManager.Theme.Color;
                tile.Enabled = child.IsValid;
                child.IsValidChanged += (s, e) =>
                {
                    tile.Enabled = child.IsValid;
                };

                TileItemElement element = new TileItemElement();
                element.Appearance.Normal.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
                element.Appearance.Normal.Options.UseFont = true;
                element.Image = child.Image;
                element.ImageAlignment = TileItemContentAlignment.MiddleCenter;
                element.ImageScaleMode = TileItemImageScaleMode.ZoomInside;
                element.ImageSize = new System.Drawing.Size(96, 96);
                element.Text = child.Name;
                tile.Elements.Add(element);

                windowsUIView1.Tiles.Add(tile);
            }
        }

        /// <summary>
        /// Replaces the designer containers with a fresh tile container and a page group that
        /// slides between documents.
        /// </summary>
        private void initContainers()
        {
            windowsUIView1.ContentContainers.Clear();

            _tileContainer = new TileContainer();
            _tileContainer.Items.AddRange(windowsUIView1.Tiles.Cast<BaseTile>());

            _pageGroup = new PageGroup();
            _pageGroup.Properties.SwitchDocumentAnimationMode = TransitionAnimation.Slide;
            _pageGroup.Items.AddRange(windowsUIView1.Documents.Cast<Document>());

            windowsUIView1.ContentContainers.Add(_tileContainer);
            windowsUIView1.ContentContainers.Add(_pageGroup);
        }

        /// <summary>
        /// The binding keeps this view's SelectedId and the view model's SelectedId in step in both
        /// directions.
        /// </summary>
        private void bindView()
        {
            DataBinder.SetBinding(this, "SelectedId", _viewModel, "SelectedId", BindingType.TwoWay, null, null,
                DataSourceUpdateMode.OnPropertyChanged);
            if (_documentActivateHooked)
            {
                return;
            }
            _documentActivateHooked = true;
            // The handler reads _viewModel when it fires, so a replacement view model receives
            // activations without being hooked again.
            documentManager1.DocumentActivate += (s, e) =>
                {
                    if (e.Document != null)
                    {
                        _viewModel.ExecuteActivationAction((string)e.Document.Tag);
                    }
                };
        }

        public event EventHandler SelectedIdChanged;

        /// <summary>
        /// The matching document is activated before listeners are told, so they see the new page.
        /// Telemetry tracks a non-empty id such as "LocalView" as the page "[Service] LocalView",
        /// with Name set to LocalView.
        /// </summary>
        private void onSelectedIdChanged()
        {
            activateDocument();

            if (SelectedIdChanged != null)
            {
                SelectedIdChanged(this, EventArgs.Empty);
            }

            // Telemetry
            if (!string.IsNullOrEmpty(SelectedId))
            {
                Telemetry.TrackPage("[Service] " + SelectedId, "Name", SelectedId);
            }
        }

        private void activateDocument()
        {
            // Requires initContainers to have run, because _tileContainer is dereferenced here.
            if (string.IsNullOrEmpty(_selectedId) && !_tileContainer.IsActive)
            {
                windowsUIView1.Controller.Activate(_tileContainer);
                return;
            }

            // The IsActive check skips a document already shown, as when NavigatedTo set the id.
            // The page group is activated first so that the document opens inside it.
            BaseDocument document = windowsUIView1.Documents.FirstOrDefault(x => (string)x.Tag == _selectedId);
            if ((document != null) && (!document.IsActive))
            {
                windowsUIView1.Controller.Activate(_pageGroup);
                windowsUIView1.Controller.Activate(document);
            }
        }

        /// <summary>
        /// The control receives its view model only if it has a public ViewModel property and the
        /// key names one of the view model's children.
        /// </summary>
        private void setChildViewModel(Control control, string key)
        {
            if (_viewModel == null)
            {
                return;
            }

            if ((key == null) || (!_viewModel.Children.Contains(key)))
            {
                return;
            }

            PropertyInfo property = control.GetType().GetProperty("ViewModel");
            if (property == null)
            {
                return;
            }

            ViewModelBase viewModel = _viewModel.Children[key];
            property.SetValue(control, viewModel);
        }

        #endregion

        #region Windows UI View

        /// <summary>
        /// Recolors only the tiles present now; tiles built later take the theme color in
        /// initTiles.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            foreach (var content in windowsUIView1.Tiles)
            {
                content.Appearances.Normal.BackColor = content.Appearances.Normal.BorderColor = theme.Color;
            }
        }

        /// <summary>
        /// Each read returns a new handler that goes back to the tile container, which raises
        /// DocumentDeactivated and resets the caption.
        /// </summary>
        public override EventHandler BackHandler
        {
            get
            {
                return new EventHandler((s, e) =>
                {
                    windowsUIView1.Controller.Activate(_tileContainer);
                });
            }
        }

        /// <summary>
        /// The control is created lazily, only on a document's first display. ControlTypeName must
        /// name a type in this assembly that has a parameterless constructor.
        /// </summary>
        private void windowsUIView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            if (e.Control == null)
            {
                Type type = Assembly.GetExecutingAssembly().GetType(e.Document.ControlTypeName);
                e.Control = Activator.CreateInstance(type) as Control;

                string key = (string)e.Document.Tag;
                setChildViewModel(e.Control, key);
            }
        }

        /// <summary>
        /// Setting Handled stops the default tile navigation, so the page group is activated before
        /// the document, as in activateDocument.
        /// </summary>
        private void windowsUIView1_TileClick(object sender, TileClickEventArgs e)
        {
            Tile tile = e.Tile as Tile;
            if (tile != null)
            {
                if (tile.Document != null)
                {
                    windowsUIView1.Controller.Activate(_pageGroup);
                    windowsUIView1.Controller.Activate(tile.Document);
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Navigating to the tile container gives a null Document, which clears SelectedId.
        /// </summary>
        private void windowsUIView1_NavigatedTo(object sender, NavigationEventArgs e)
        {
            SelectedId = e.Document == null ? null : (string)e.Document.Tag;
        }

        /// <summary>
        /// Cancelling keeps the WindowsUI navigation bars from appearing.
        /// </summary>
        private void windowsUIView1_NavigationBarsShowing(object sender, NavigationBarsCancelEventArgs e)
        {
            e.Cancel = true;
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a default layout with two documents, tagged Diana and LocalView, and a 4 by 3
        /// tile grid. initDocuments, initTiles and initContainers clear and replace these once a
        /// view model is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
            this.tileContainer1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer(this.components);
            this.document1Tile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.document2Tile = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile(this.components);
            this.document2 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
            this.pageGroup1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1Tile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2Tile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).BeginInit();
            this.SuspendLayout();
            this.documentManager1.ContainerControl = this;
            this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager1.View = this.windowsUIView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView1});
            this.windowsUIView1.AppearanceCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.windowsUIView1.AppearanceCaption.Options.UseFont = true;
            this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.tileContainer1,
            this.pageGroup1});
            this.windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.document1,
            this.document2});
            this.windowsUIView1.PageGroupProperties.HeaderOffset = -30;
            this.windowsUIView1.PageGroupProperties.ShowPageHeaders = false;
            this.windowsUIView1.SearchPanelProperties.Enabled = false;
            this.windowsUIView1.TabbedGroupProperties.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.windowsUIView1.TileContainerProperties.ColumnCount = 4;
            this.windowsUIView1.TileContainerProperties.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.windowsUIView1.TileContainerProperties.RowCount = 3;
            this.windowsUIView1.TileContainerProperties.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            this.windowsUIView1.TileProperties.AllowGlyphSkinning = true;
            this.windowsUIView1.TileProperties.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.windowsUIView1.Tiles.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.document1Tile,
            this.document2Tile});
            this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
            this.windowsUIView1.TileClick += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.windowsUIView1_TileClick);
            this.windowsUIView1.NavigationBarsShowing += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationBarsCancelEventHandler(this.windowsUIView1_NavigationBarsShowing);
            this.windowsUIView1.NavigatedTo += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationEventHandler(this.windowsUIView1_NavigatedTo);
            this.windowsUIView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView1_QueryControl);
            this.tileContainer1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseTile[] {
            this.document1Tile,
            this.document2Tile});
            this.tileContainer1.Name = "tileContainer1";
            this.document1Tile.Document = this.document1;
            this.tileContainer1.SetID(this.document1Tile, 1);
            this.document1Tile.Name = "document1Tile";
            this.document1.Caption = "Diana";
            this.document1.ControlName = "";
            this.document1.ControlTypeName = "EkipConnect.Modules.DianaView";
            this.document1.Tag = "Diana";
            this.document2Tile.Document = this.document2;
            this.tileContainer1.SetID(this.document2Tile, 2);
            this.document2Tile.Name = "document2Tile";
            this.document2.Caption = "Local View";
            this.document2.ControlName = "";
            this.document2.ControlTypeName = "EkipConnect.Modules.LocalViewView";
            this.document2.Tag = "LocalView";
            this.pageGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
            this.document1,
            this.document2});
            this.pageGroup1.Name = "pageGroup1";
            this.pageGroup1.Properties.SwitchDocumentAnimationMode = DevExpress.XtraBars.Docking2010.Customization.TransitionAnimation.Slide;
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ServiceCollectionView";
            this.Size = new System.Drawing.Size(734, 597);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1Tile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2Tile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private DocumentManager documentManager1;
        private WindowsUIView windowsUIView1;
        private Document document1;
        private Document document2;
        private TileContainer tileContainer1;
        private Tile document1Tile;
        private Tile document2Tile;
        private PageGroup pageGroup1;
 
        #endregion
    }
}
