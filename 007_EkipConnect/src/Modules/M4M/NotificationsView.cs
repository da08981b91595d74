/*
 * A tabbed WindowsUI page that shows one document per notification child view model. Assigning
 * ViewModel clears the designer-created documents, adds a document for each
 * MonitoringChildViewModel child with the child's Id in its Tag, and binds SelectedId two-way to
 * the view model's SelectedId. SelectedId reads and writes the active document through that Tag,
 * and each document activation raises SelectedIdChanged. Documents that still lack a control get
 * one through QueryControl, which creates the control by type name and passes it a child view
 * model by reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

using Window = DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document;

using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace EkipConnect.Modules.M4M
{
    public class NotificationsView : ModuleBase
    {
        /// <summary>
        /// Stays null until assigned; setChildViewModel does nothing while it is null.
        /// </summary>
        private NotificationsViewModel _viewModel;

        private IContainer components;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private WindowsUIView windowsUIView1;
        private PageGroup pageGroup1;
        private Document documentMeasures;
        private Document documentWarnings;
        private Document documentEvents;
        private Document documentTrips;

        public NotificationsView()
        {
            InitializeComponent();
            initEventHandlers();
        }

        public NotificationsViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // Assigning the same instance again does not rebuild. Assigning null stores it,
                // but onSetViewModel returns early, so the existing documents stay in place.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public event EventHandler SelectedIdChanged;

        public override string Caption
        {
            get
            {
                return SharedLocals.Notifications;
            }
        }

        public string SelectedId
        {
            get
            {
                // With no active document the selection reads as null.
                if (windowsUIView1.ActiveDocument == null)
                    return null;
                return windowsUIView1.ActiveDocument.Tag.ToString();
            }
            set
            {
                // A value that matches no document's Tag is ignored, and the current document
                // stays active.
                if (windowsUIView1.ActiveDocument == null || windowsUIView1.ActiveDocument.Tag.ToString() != value)
                {
                    var toActivate = windowsUIView1.Documents.FirstOrDefault(x => x.Tag.ToString() == value);
                    if (toActivate != null)
                    {
                        windowsUIView1.ActivateDocument(toActivate);
                    }
                }
            }
        }

        private void windowsUIView1_QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (e.Control == null)
            {
                // The type name is built from the namespace prefix plus ControlTypeName, so
                // "WarningsView" resolves to "EkipConnect.Modules.WarningsView".
                var controlType = Assembly.GetExecutingAssembly().GetType("EkipConnect.Modules." + e.Document.ControlTypeName);
                e.Control = Activator.CreateInstance(controlType) as Control;
                // Designer documents get no Tag in InitializeComponent, so their key is null and
                // setChildViewModel leaves their control without a view model.
                var key = (string)e.Document.Tag;
                setChildViewModel(e.Control, key);
            }
        }

        private void initEventHandlers()
        {
            // Fires on every activation, whether it comes from a user click or from the SelectedId
            // setter.
            documentManager1.DocumentActivate += (s, e) => SelectedIdChanged?.Invoke(this, EventArgs.Empty);
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            buildView();
            bindView();
        }

        private void buildView()
        {
            // Removes the four designer documents as well, so after a view model is set only
            // runtime-built documents remain.
            clearDocuments();
            // createControl returns null for subtypes it does not handle, and addDocument skips
            // those children.
            foreach (var child in _viewModel.Children.OfType<MonitoringChildViewModel>())
            {
                addDocument(child);
            }
            windowsUIView1.Controller.Activate(pageGroup1);
        }

        private void clearDocuments()
        {
            // The controls are gathered before Clear because the cleared collection can no longer
            // reach them. They are disposed only after they leave the view.
            var controlsToDispose = windowsUIView1.Documents.Where(x => x.Control != null).Select(x => x.Control).ToList();
            windowsUIView1.Documents.Clear();
            pageGroup1.Items.Clear();
            foreach (var toDispose in controlsToDispose)
            {
                toDispose.Dispose();
            }
        }

        private void addDocument(MonitoringChildViewModel viewModel)
        {
            var control = createControl(viewModel);
            if (control != null)
            {
                var document = (Window)windowsUIView1.AddDocument(control);
                document.Tag = viewModel.Id;
                document.Caption = viewModel.Caption;
                pageGroup1.Items.Add(document);
            }
        }

        /// <summary>
        /// The checks run in order, so the ActiveNotificationsViewModel branch runs last.
        /// </summary>
        private Control createControl(MonitoringChildViewModel viewModel)
        {
            Control control = null;
            if (viewModel is NotificationsHistoricalViewModel)
            {
                control = new NotificationsHistoricalView()
                {
                    ViewModel = viewModel as NotificationsHistoricalViewModel
                };
            }
            if (viewModel is ActiveNotificationsViewModel)
            {
                control = new WarningsView
                {
                    ViewModel = viewModel as ActiveNotificationsViewModel
                };
            }
            return control;
        }

        private void bindView()
        {
            // Bound only after buildView, so the initial selection can match a document Tag that
            // already exists.
            DataBinder.SetBinding(this, "SelectedId", _viewModel, "SelectedId", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void setChildViewModel(Control control, string key)
        {
            if (_viewModel == null)
                return;
            // Children is looked up by string key, the same value that addDocument writes to Tag.
            if (key == null || !_viewModel.Children.Contains(key))
                return;
            // Reflection means any control with a public ViewModel property can receive a child,
            // whatever its type. A control without one is left as created.
            var property = control.GetType().GetProperty("ViewModel");
            if (property == null)
                return;

            var viewModel = _viewModel.Children[key];
            property.SetValue(control, viewModel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(NotificationsView));
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            windowsUIView1 = new WindowsUIView(components);
            pageGroup1 = new PageGroup(components);
            documentMeasures = new Document(components);
            documentWarnings = new Document(components);
            documentEvents = new Document(components);
            documentTrips = new Document(components);
            ((ISupportInitialize)documentManager1).BeginInit();
            ((ISupportInitialize)windowsUIView1).BeginInit();
            ((ISupportInitialize)pageGroup1).BeginInit();
            ((ISupportInitialize)documentMeasures).BeginInit();
            ((ISupportInitialize)documentWarnings).BeginInit();
            ((ISupportInitialize)documentEvents).BeginInit();
            ((ISupportInitialize)documentTrips).BeginInit();
            SuspendLayout();

            documentManager1.ContainerControl = this;
            documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            documentManager1.View = windowsUIView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { windowsUIView1 });

            resources.ApplyResources(windowsUIView1, "windowsUIView1");
            windowsUIView1.ContentContainers.AddRange(new IContentContainer[] { pageGroup1 });
            windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] { documentMeasures, documentWarnings, documentEvents, documentTrips });
            windowsUIView1.SearchPanelProperties.Caption = resources.GetString("windowsUIView1.SearchPanelProperties.Caption");
            windowsUIView1.SearchPanelProperties.Enabled = false;
            windowsUIView1.SearchPanelProperties.HeaderCategoryActive = resources.GetString("windowsUIView1.SearchPanelProperties.HeaderCategoryActive");
            windowsUIView1.SearchPanelProperties.HeaderCategoryChildren = resources.GetString("windowsUIView1.SearchPanelProperties.HeaderCategoryChildren");
            windowsUIView1.SearchPanelProperties.HeaderCategoryOther = resources.GetString("windowsUIView1.SearchPanelProperties.HeaderCategoryOther");
            windowsUIView1.SearchPanelProperties.NullValuePrompt = resources.GetString("windowsUIView1.SearchPanelProperties.NullValuePrompt");
            windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
            windowsUIView1.QueryControl += windowsUIView1_QueryControl;

            pageGroup1.AppearanceHeaderButton.Hovered.Font = (System.Drawing.Font)resources.GetObject("pageGroup1.AppearanceHeaderButton.Hovered.Font");
            pageGroup1.AppearanceHeaderButton.Hovered.Options.UseFont = true;
            pageGroup1.AppearanceHeaderButton.Normal.Font = (System.Drawing.Font)resources.GetObject("pageGroup1.AppearanceHeaderButton.Normal.Font");
            pageGroup1.AppearanceHeaderButton.Normal.Options.UseFont = true;
            pageGroup1.AppearanceHeaderButton.Pressed.Font = (System.Drawing.Font)resources.GetObject("pageGroup1.AppearanceHeaderButton.Pressed.Font");
            pageGroup1.AppearanceHeaderButton.Pressed.Options.UseFont = true;
            resources.ApplyResources(pageGroup1, "pageGroup1");
            pageGroup1.Items.AddRange(new Document[] { documentMeasures, documentWarnings, documentEvents, documentTrips });
            pageGroup1.Name = "pageGroup1";
            pageGroup1.Properties.HeaderOffset = 0;

            resources.ApplyResources(documentMeasures, "documentMeasures");
            documentMeasures.ControlTypeName = "MeasureView";

            resources.ApplyResources(documentWarnings, "documentWarnings");
            documentWarnings.ControlTypeName = "WarningsView";

            resources.ApplyResources(documentEvents, "documentEvents");
            documentEvents.ControlTypeName = "EventsView";

            resources.ApplyResources(documentTrips, "documentTrips");
            documentTrips.ControlName = "";
            documentTrips.ControlTypeName = "TripsView";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "NotificationsView";
            ((ISupportInitialize)documentManager1).EndInit();
            ((ISupportInitialize)windowsUIView1).EndInit();
            ((ISupportInitialize)pageGroup1).EndInit();
            ((ISupportInitialize)documentMeasures).EndInit();
            ((ISupportInitialize)documentWarnings).EndInit();
            ((ISupportInitialize)documentEvents).EndInit();
            ((ISupportInitialize)documentTrips).EndInit();
            ResumeLayout(false);
        }
    }
}
