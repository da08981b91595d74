/*
 * Presents a tile menu whose tiles open page groups of module documents, and builds each
 * document's control only when it is first shown. The control's type comes from the document's
 * ControlTypeName, and its view model is taken from ModulesViewModel.Children using the document's
 * Tag as the key. Which documents appear, and which tiles are enabled, follows
 * ChildrenVisibleByName. This is recomputed when a view model is assigned and again on every
 * ModuleVisibilityChanged event. Navigation reports the shown document's Tag back as SelectedId,
 * and the caption and back permission follow the active container.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Helpers;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class ModulesView : ModuleBase
    {
        #region Public Properties

        public ModulesViewModel ViewModel
        {
            // The value must be non-null, because onSetViewModel dereferences it straight away
            // through updateVisibility and bindView. Assigning the same instance again does
            // nothing.
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
            get { return _viewModel; }
        }

        public bool? CommunicationVisible
        {
            set { communicationTile.Visible = value; }
            get { return communicationTile.Visible; }
        }

        public bool? SignallingVisible
        {
            set { signallingTile.Visible = value; }
            get { return signallingTile.Visible; }
        }

        public bool? SynchrocheckVisible
        {
            set { synchrocheckTile.Visible = value; }
            get { return synchrocheckTile.Visible; }
        }

        public bool? MultimeterVisible
        {
            set { multimeterTile.Visible = value; }
            get { return multimeterTile.Visible; }
        }


        public bool? EHub2IOVisible
        {
            set { EHub2IOTile.Visible = value; }
            get { return EHub2IOTile.Visible; }
        }

        public bool? EHub2LoRaVisible
        {
            set { EHub2LoRaTile.Visible = value; }
            get { return EHub2LoRaTile.Visible; }
        }

        #endregion Public Properties

        public ModulesView()
        {
            InitializeComponent();
            // The order must match tileCaptions and tileImages, because initTiles pairs all three
            // by index. If a tile is added, all three arrays need the new entry.
            _tiles = new[]
            {
                communicationTile,
                signallingTile,
                synchrocheckTile,
                multimeterTile,
                EHub2IOTile,
                EHub2LoRaTile
            };
            // This hides every tile and overrides the Visible values set by the designer. A tile
            // shows only after its matching *Visible property is set.
            foreach (var tile in _tiles)
                tile.Visible = false;

            initTiles();
            initDocumentGroups();
            initModule();
        }

        #region Event handlers

        private void windowsUIView1_NavigatedTo(object sender, NavigationEventArgs e)
        {
            setSelectedId(e.Document);
        }

        private void windowsUIView1_QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (e.Control == null)
            {
                // The type name is built from the namespace and ControlTypeName. For example,
                // "EHub.IOView" becomes "EkipConnect.Modules.EHub.IOView". The type must exist in
                // this assembly and have a public parameterless constructor.
                string str = nameof(EkipConnect) + "." + nameof(EkipConnect.Modules) + "." + e.Document.ControlTypeName;
                Type type = Assembly.GetExecutingAssembly().GetType(str);

                e.Control = Activator.CreateInstance(type) as Control;

                // Several documents share one view type, such as xKView. The Tag key is what gives
                // each of them a different child view model. Multimeter documents have no Tag, so
                // they get none.
                string key = e.Document.Tag as string;
                setChildViewModel(e.Control, key);
            }
        }

        private void windowsUIView1_NavigationBarsShowing(object sender, NavigationBarsCancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void _viewModel_ModuleVisibilityChanged(object sender, EventArgs e)
        {
            updateVisibility();
        }

        private void windowsUIView1_CustomDrawBackButton(object sender, CustomDrawBackButtonEventArgs e)
        {
            // The built-in back button is suppressed, so going back relies on BackHandler.
            e.Handled = true;
        }

        #endregion Event handlers

        #region Private methods

        private void initTiles()
        {
            // The index runs over all six view tiles, and _tiles, tileImages and tileCaptions are
            // read at the same position.
            for (int i = 0; i < windowsUIView1.Tiles.Count; ++i)
            {
                var tile = _tiles[i];
                var element = new DevExpress.XtraEditors.TileItemElement
                {
                    Appearance =
                    {
                        Normal =
                        {
                            Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F),
                            Options = { UseFont = true }
                        }
                    },
                    Image = ImageHelper.GetImageFromResources(tileImages[i]),
                    ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter,
                    ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze,
                    ImageSize = new System.Drawing.Size(72, 72),
                    Text = System.Net.WebUtility.HtmlDecode(tileCaptions[i])
                };
                tile.Elements.Add(element);
            }
        }

        private void initModule()
        {
            Caption = Resources.Localization.SharedLocals.Modules;
            AllowBack = false;
            // Back is allowed on every container except the root tile container. The caption is
            // refreshed on each activation.
            windowsUIView1.ContentContainerActivated += (s, e) =>
            {
                Caption = getContentContainerCaption(e.ContentContainer);
                AllowBack = e.ContentContainer != tileContainer1;
            };
        }

        private void initDocumentGroups()
        {
            // These arrays hold every candidate document, including some that are not initially in
            // the designer groups. updateVisibility rebuilds both groups only from these arrays,
            // so a document missing here never appears.
            _signallingGroupDocuments = new[]
            {
                document2K1, document2K2, document2K3, document4K, document10K1, document10K2, document10K3,
                document3T1, document3T2, documentCI, document2K1OX, document2K2OX, document2K3OX
            };
            _communicationGroupDocuments = new[]
            {
                documentModbusRtu, documentModbusRtuRedundant, documentModbusTcp, documentModbusTcpRedundant,
                documentProfibus, documentProfibusRedundant, documentProfinet, documentProfinetRedundant,
                documentDeviceNet, documentDeviceNetRedundant, documentEthernetIp, documentEthernetIpRedundant,
                documentLink, documentIEC61850, documentIEC61850Redundant, documentHub
            };
        }

        private string getContentContainerCaption(IContentContainer contentContainer)
        {
            if (contentContainer == tileContainer1)
                return Resources.Localization.SharedLocals.Modules;
            if (contentContainer == communicationGroup)
                return Resources.Localization.SharedLocals.Communication;
            if (contentContainer == signallingGroup)
                return Resources.Localization.SharedLocals.ModulesSignModules;
            if (contentContainer == synchrocheckPage)
                return Resources.Localization.SharedLocals.ModulesSynchrocheck;
            if (contentContainer == multimeterGroup)
                return Resources.Localization.SharedLocals.ModulesMultimeters;
            if (contentContainer == pageGroup1)
                return Resources.Localization.SharedLocals.ModulesIOModule;
            if (contentContainer == pageGroup2)
                return System.Net.WebUtility.HtmlDecode(Resources.Localization.SharedLocals.ModulesLoRaModule);

            // Any container not listed here gets a null caption.
            return null;
        }

        private void onSetViewModel()
        {
            updateVisibility();
            bindView();
        }

        private void updateVisibility()
        {
            // The active group is captured before the items are cleared. This lets the view move
            // away from a group that has just emptied.
            var activeGroup = windowsUIView1.ActiveContentContainer as PageGroup;

            signallingGroup.Items.Clear();
            // Every document in these arrays needs a string Tag, because it is cast and passed as
            // the child name.
            signallingGroup.Items.AddRange(_signallingGroupDocuments.Where(x => _viewModel.ChildrenVisibleByName((string)x.Tag)));

            communicationGroup.Items.Clear();
            communicationGroup.Items.AddRange(_communicationGroupDocuments.Where(x => _viewModel.ChildrenVisibleByName((string)x.Tag)));
            // If the open page group now has no documents, the view returns to the tiles.
            // Otherwise it activates the group's first document.
            if (activeGroup != null)
            {
                if (activeGroup.Items.Count == 0)
                    windowsUIView1.Controller.Activate(tileContainer1);
                else
                    windowsUIView1.Controller.Activate(activeGroup.Items[0]);
            }

            // Tiles are looked up by their designer Name strings, so renaming a tile breaks this
            // lookup. A group tile is enabled only when at least one of its documents survives the
            // filter.
            tileContainer1.Items["signallingTile"].Enabled = signallingGroup.Items.Count > 0;
            tileContainer1.Items["communicationTile"].Enabled = communicationGroup.Items.Count > 0;
            tileContainer1.Items["synchrocheckTile"].Enabled = _viewModel.ChildrenVisibleByName("Synchrocheck");
            tileContainer1.Items["multimeterTile"].Enabled = false;

            tileContainer1.Items["EHub2IOTile"].Enabled = _viewModel.ChildrenVisibleByName("EHub2IO");
            tileContainer1.Items["EHub2LoRaTile"].Enabled = _viewModel.ChildrenVisibleByName("LoRa");
        }

        private void bindView()
        {
            _viewModel.ModuleVisibilityChanged += _viewModel_ModuleVisibilityChanged;
        }

        private void setChildViewModel(Control control, string key)
        {
            // Controls created before a view model is assigned, or whose key is missing from
            // Children, are left without one.
            if (_viewModel == null)
                return;
            if ((key == null) || (!_viewModel.Children.Contains(key)))
                return;
            // The child view model is injected by reflection through any public property named
            // ViewModel. Controls that have no such property are skipped.
            var property = control.GetType().GetProperty("ViewModel");
            if (property == null)
                return;
            var value = _viewModel.Children[key];
            property.SetValue(control, value);
        }

        private void setSelectedId(Document document)
        {
            // A null document, or a document without a string Tag, sets SelectedId to null.
            var id = document?.Tag as string;
            if (_viewModel != null)
                _viewModel.SelectedId = id;
        }

        #endregion Private methods

        #region Themes
        protected override void ApplyTheme(Theme theme)
        {
            // Each tile's back and border colours are both set to the theme colour, so the border
            // blends into the tile.
            foreach (Tile tile in windowsUIView1.Tiles)
                tile.Appearances.Normal.BackColor = tile.Appearances.Normal.BorderColor = theme.Color;
        }

        /// <summary>
        /// A new handler is created on each read. It returns the view to the root tile container.
        /// </summary>
        public override EventHandler BackHandler => new EventHandler((s, e) => windowsUIView1.Controller.Activate(tileContainer1));
        #endregion
    }
}
