/*
 * Hosts the marketplace pages in a DevExpress WindowsUI view and connects each page control to its
 * child view model. Page controls are created on demand in the QueryControl handler from the
 * document's ControlTypeName. Each document's Tag serves as the key into ViewModel.Children and as
 * the SelectedId value. Assigning ViewModel pushes child view models into controls that already
 * exist, binds SelectedId both ways, ties license polling to Load and Unload, and filters the
 * visible pages.
 */
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Marketplace
{
    public partial class MarketplaceView : ModuleBase
    {
        private MarketplaceViewModel _viewModel;
        private Document[] _documents;

        public MarketplaceView()
        {
            InitializeComponent();
            // Must follow InitializeComponent because the array reads the document fields that the
            // designer creates.
            initDocuments();
        }

        #region Public properties

        public MarketplaceViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        public string SelectedId
        {
            // Returns the active document's Tag text, for example "Catalogue", or null when no
            // document is active.
            get => windowsUIView1.ActiveDocument?.Tag.ToString();
            set
            {
                // Setting the tag already shown, or a tag no document carries, leaves the view
                // unchanged.
                if (windowsUIView1.ActiveDocument == null || windowsUIView1.ActiveDocument.Tag.ToString() != value)
                {
                    Document newDocument = windowsUIView1.Documents.FirstOrDefault(x => x.Tag.ToString() == value) as Document;
                    if (newDocument != null)
                        windowsUIView1.ActivateDocument(newDocument);
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler SelectedIdChanged;

        #endregion

        #region Private methods

        private void initDocuments()
        {
            _documents = new[] { documentCatalog, documentDevice, documentOrders };
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            // Load view model on child controls.
            setChildViewModels();

            // Performs databindings that cannot be done in declarative way.
            bindView();
        }

        private void setChildViewModels()
        {
            if (_viewModel == null)
            {
                return;
            }

            // Set views model on active documents.
            foreach (Document tile in _documents)
            {
                // Documents without a control yet are skipped; QueryControl assigns their view
                // model when it builds them.
                if (tile.Control != null)
                {
                    setChildViewModel(tile.Control, (string)tile.Tag);
                }
            }
        }

        private void setChildViewModel(Control control, string key)
        {
            if (_viewModel == null)
            {
                return;
            }

            // Only tags present in ViewModel.Children get a view model; other controls are left
            // untouched.
            if (key == null || !_viewModel.Children.Contains(key))
            {
                return;
            }

            // Found by reflection, so any control with a writable ViewModel property of a
            // compatible type can receive the child.
            var propViewModel = control.GetType().GetProperty("ViewModel");
            if (propViewModel == null)
            {
                return;
            }

            ViewModelBase viewModel = _viewModel.Children[key];
            propViewModel.SetValue(control, viewModel);
        }

        private void refreshView()
        {
            if (_viewModel != null)
            {
                // Rebuilds the page group in the fixed document order, keeping only the pages that
                // ChildrenVisibleByName accepts for their tag, then shows the group.
                pageGroup1.Items.Clear();
                pageGroup1.Items.AddRange(_documents.Where(x => _viewModel.ChildrenVisibleByName((string)x.Tag)));
                windowsUIView1.ActivateContainer(pageGroup1);
            }
        }

        private void bindView()
        {
            // SelectedId.
            DataBinder.SetBinding(this, nameof(SelectedId), _viewModel, nameof(_viewModel.SelectedId),
                BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            this.Load += (s, e) =>
            {
                _viewModel.StartPollLicenseProvider();
            };

            this.Unload += (s, e) =>
            {
                _viewModel.StopPollLicenseProvider();
            };

            // Make ChildVisible.
            refreshView();
            // Page visibility is recomputed whenever the view model reports a change.
            _viewModel.ChildVisibleChanged += (s, e) => { refreshView(); };
        }

        private void windowsUIView1_DocumentActivated(object sender, DocumentEventArgs e)
        {
            // Raised on every activation so the binding can copy SelectedId back to the view
            // model.
            SelectedIdChanged?.Invoke(this, EventArgs.Empty);
        }

        private void windowsUIView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            if (e.Control == null)
            {
                // Types are resolved by name within this namespace of the executing assembly. A
                // ControlTypeName such as "DeviceView" must therefore match a class here that has
                // a parameterless constructor.
                Type controlType = System.Reflection.Assembly.GetExecutingAssembly().GetType("EkipConnect.Modules.Marketplace." + e.Document.ControlTypeName);
                e.Control = Activator.CreateInstance(controlType) as Control;

                string key = (string)e.Document.Tag;
                setChildViewModel(e.Control, key);
            }
        }

        #endregion
    }
}
