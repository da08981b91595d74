/*
 * Hosts a set of tool screens as tiles that open full pages, built from a view model's child
 * tools. Setting ViewModel rebuilds the designer's documents, tiles and containers from the
 * children that are ToolViewModel, then binds SelectedId both ways to the view model. Navigation
 * in the view writes SelectedId from the active document's Tag, and a new SelectedId activates the
 * matching document. Each page's control is created only when first requested, by reflection from
 * its type name, and is handed the child view model whose key matches the document Tag. Theme
 * changes and the Back action also act on the rebuilt tiles and tile container.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules
{
    public partial class ToolCollectionView : ModuleBase
    {
        /// <summary>
        /// Stays null until a non-null view model is assigned; every rebuild and binding reads it.
        /// </summary>
        private ToolCollectionViewModel _viewModel;
        /// <summary>
        /// Holds the Tag (child Id) of the shown document, or null while the tile grid is shown.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// Assigned only by initContainers, so activateDocument and BackHandler depend on a view
        /// model having been set first.
        /// </summary>
        private TileContainer _tileContainer;
        private PageGroup _pageGroup;
        /// <summary>
        /// Keeps the DocumentActivate handler from being added again when ViewModel is replaced.
        /// </summary>
        private bool _documentActivateAttached;

        #region Constructors
        public ToolCollectionView()
        {
            InitializeComponent();
            initModule();
        }
        #endregion

        #region Properties
        public ToolCollectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Compares by reference, so assigning the same instance again skips the rebuild;
                // assigning null stores it but leaves the current tiles in place.
                if (!ReferenceEquals(_viewModel, value))
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public string SelectedId
        {
            get { return _selectedId; }
            set
            {
                // The equality check ends the round trip where activateDocument triggers
                // NavigatedTo, which writes back the same Id.
                if (_selectedId != value)
                {
                    _selectedId = value;
                    onSelectedIdChanged();
                }
            }
        }

        public event EventHandler SelectedIdChanged;
        #endregion

        #region Methods
        private void initModule()
        {
            Caption = Resources.Localization.SharedLocals.Tools;
            AllowBack = false;

            // While a document is open the caption shows its name and Back is enabled; closing it
            // restores the Tools caption.
            windowsUIView1.DocumentActivated += (s, e) =>
                {
                    Caption = e.Document.Caption;
                    AllowBack = true;
                };

            windowsUIView1.DocumentDeactivated += (s, e) =>
                {
                    Caption = Resources.Localization.SharedLocals.Tools;
                    AllowBack = false;
                };
        }

        #region Private methods
        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            initView();
            bindView();
        }

        private void initView()
        {
            // Documents must exist before tiles, because each tile looks up its document by Tag,
            // and both must exist before the containers copy them.
            initDocuments();
            initTiles();
            initContainers();
        }

        private void initDocuments()
        {
            windowsUIView1.Documents.Clear();

            // Every child tool gets a document, visible or not, so SelectedId can still activate a
            // tool that has no tile.
            foreach (var child in _viewModel.Children.OfType<ToolViewModel>())
            {
                var newDocument = new Document
                {
                    Caption = child.Name,
                    ControlTypeName = child.ControlTypeName,
                    Tag = child.Id
                };

                windowsUIView1.Documents.Add(newDocument);
            }
        }

        private void initTiles()
        {
            windowsUIView1.Tiles.Clear();

            foreach (var child in _viewModel.Children.OfType<ToolViewModel>().Where(x => x.Visible))
            {
                // Matches on Id, so a tool with a duplicated Id is linked to the first document
                // carrying it; a missing match would make First throw.
                var document = windowsUIView1.Documents.First(x => x.Tag as string == child.Id) as Document;
                var tile = new Tile { Document = document };

                tile.Appearances.Normal.BackColor = tile.Appearances.Normal.BorderColor = ThemeManager.Theme.Color;
                tile.Enabled = child.IsValid;
                tile.Properties.AllowCheck = DevExpress.Utils.DefaultBoolean.False;
               
                // Keeps the tile's enabled state following the tool's validity after creation; the
                // handler captures this child and tile.
                child.IsValidChanged += (s, e) => tile.Enabled = child.IsValid;

                var tileElement = new TileItemElement();
                tileElement.Appearance.Normal.Font = new Font("Helvetica Neue eText Pro Light", 14F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
                tileElement.Appearance.Normal.Options.UseFont = true;

                tileElement.Image = child.Image;
                tileElement.ImageAlignment = TileItemContentAlignment.MiddleCenter;
                tileElement.ImageScaleMode = TileItemImageScaleMode.ZoomOutside;
                tileElement.ImageSize = new Size(96, 96);
                tileElement.Text = child.Name;

                tile.Elements.Add(tileElement);
                windowsUIView1.Tiles.Add(tile);
            }
        }

        private void initContainers()
        {
            windowsUIView1.ContentContainers.Clear();

            _tileContainer = new TileContainer();
            // The tile container comes first in ContentContainers, then the page group holding
            // every document.
            _tileContainer.Items.AddRange(windowsUIView1.Tiles.Cast<BaseTile>());
           
            _pageGroup = new PageGroup();
            _pageGroup.Properties.SwitchDocumentAnimationMode = DevExpress.XtraBars.Docking2010.Customization.TransitionAnimation.Fade;
            _pageGroup.Items.AddRange(windowsUIView1.Documents.Cast<Document>());

            windowsUIView1.ContentContainers.Add(_tileContainer);
            windowsUIView1.ContentContainers.Add(_pageGroup);
        }

        private void bindView()
        {
            // Two-way binding pushes the view model's SelectedId into this control and copies
            // local changes back as soon as they happen.
            DataBinder.SetBinding(this, "SelectedId", _viewModel, "SelectedId", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            if (!_documentActivateAttached)
            {
                _documentActivateAttached = true;
                documentManager1.DocumentActivate += (s, e) =>
                {
                    if (e.Document != null)
                    {
                        // The handler reads _viewModel when it fires, so it always acts on the
                        // current view model even though it was attached once.
                        _viewModel.ExecuteActivationAction(e.Document.Tag as string);
                    }
                };
            }
        }

        private void onSelectedIdChanged()
        {
            activateDocument();

            SelectedIdChanged?.Invoke(this, EventArgs.Empty);

            // No page is tracked for the tile grid; for example SelectedId "Reports" is recorded
            // as "[Tool] Reports".
            if (!string.IsNullOrEmpty(SelectedId))
            {
                Telemetry.TrackPage($"[Tool] {SelectedId}", "Name", SelectedId);
            }
        }

        private void activateDocument()
        {
            // An empty Id means the tile grid; it is activated only if not already active to avoid
            // a redundant navigation.
            if (string.IsNullOrEmpty(_selectedId) && !_tileContainer.IsActive)
            {
                windowsUIView1.Controller.Activate(_tileContainer);
                return;
            }

            var document = windowsUIView1.Documents.FirstOrDefault(x => x.Tag as string == _selectedId);

            if (document != null && !document.IsActive)
            {
                // The page group is activated before the document so the document opens inside it;
                // an unknown Id changes nothing.
                windowsUIView1.Controller.Activate(_pageGroup);
                windowsUIView1.Controller.Activate(document);
            }
        }

        private void setChildViewModel(Control control, string key)
        {
            if (_viewModel == null)
            {
                return;
            }

            // Returns without assigning anything when there is no view model, no key, or no child
            // with that key.
            if ((key == null) || (!_viewModel.Children.Contains(key)))
            {
                return;
            }

            // Looks up a public instance property named ViewModel, so any control exposing one
            // receives its child view model without a shared interface.
            var viewModelProperty = control.GetType().GetProperty("ViewModel");
            if (viewModelProperty == null)
            {
                return;
            }

            var childViewModel = _viewModel.Children[key];
            viewModelProperty.SetValue(control, childViewModel);
        }
        #endregion

        #region Event handling
        private void windowsUIView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            // Runs only when the view has no control yet, so each document's control is created
            // once and reused.
            if (e.Control == null)
            {
                // Resolves the type name only in the executing assembly, so every ControlTypeName
                // must name a type defined there.
                var controlType = Assembly.GetExecutingAssembly().GetType(e.Document.ControlTypeName); 
                e.Control = Activator.CreateInstance(controlType) as Control;

                var key = e.Document.Tag as string;
                setChildViewModel(e.Control, key);
            }
        }

        private void windowsUIView1_TileClick(object sender, TileClickEventArgs e)
        {
            var tile = e.Tile as Tile;

            if ((tile != null) && (tile.Document != null))
            {
                windowsUIView1.Controller.Activate(_pageGroup);
                windowsUIView1.Controller.Activate(tile.Document);
            }

            // Marks the click handled so the view does not run its own navigation after the
            // activation above.
            e.Handled = true;
        }

        private void windowsUIView1_NavigatedTo(object sender, NavigationEventArgs e)
        {
            // A null document means navigation reached a container, such as the tile grid, so the
            // selection is cleared.
            if (e.Document == null)
            {
                SelectedId = null;
            }
            else
            {
                SelectedId = e.Document.Tag as string;
            }
        }

        private void windowsUIView1_NavigationBarsShowing(object sender, NavigationBarsCancelEventArgs e)
        {
            // Cancels every request, so the view's navigation bars never appear; Back is offered
            // through BackHandler instead.
            e.Cancel = true;
        }
        #endregion

        #region Overrides
        protected override void ApplyTheme(Theme theme)
        {
            foreach (var tile in windowsUIView1.Tiles)
            {
                // Applies the same colour to background and border, as initTiles does with the
                // current theme.
                tile.Appearances.Normal.BackColor = tile.Appearances.Normal.BorderColor = theme.Color;
            }
        }

        public override EventHandler BackHandler
        {
            // Returns a new handler on each read; activating the tile container deactivates the
            // document, which resets the caption and AllowBack.
            get { return new EventHandler((s, e) => windowsUIView1.Controller.Activate(_tileContainer)); }
        }
        #endregion
        #endregion
    }
}
