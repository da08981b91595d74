/*
 * Hosts a page group of monitoring child views, one document per child view model, and keeps the
 * active document in step with the view model's SelectedId. Setting ViewModel disposes the
 * existing document controls and builds a control for each MonitoringChildViewModel child, chosen
 * by its concrete type. Each document is tagged with its child's Id, and then SelectedId is bound
 * two-way. Activating a document raises SelectedIdChanged, and the SelectedId setter activates the
 * document whose tag matches. A document that reaches the view without a control gets one built by
 * reflection from its ControlTypeName, with the child view model looked up by the document tag.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

using EkipConnect.Resources.Localization;
using EkipConnect.Modules.M4M;

using DevExpress.XtraEditors.Repository;


#endregion

namespace EkipConnect.Modules
{
	public class MonitoringView : ModuleBase
	{
		#region Fields

		MonitoringViewModelBase _viewModel;		/// view model

		#endregion

		#region Designer fields

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup1;
		/// <summary>
		/// Designer-placed documents; buildView clears them along with all other documents the
		/// first time a non-null view model is set.
		/// </summary>
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentMeasures;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentWarnings;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentEvents;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document documentTrips;

		#endregion

		#region Construction and initialization

		public MonitoringView() : base()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
			//
			initEventHandlers();
		}

		#endregion

		#region Destructor

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{ if( components != null ) components.Dispose(); }
			//
			base.Dispose(disposing);
		}

		#endregion

		#region View model

		/// <summary>
		/// Rebuilds and rebinds only when a different instance is assigned; assigning null keeps
		/// the current documents.
		/// </summary>
		public MonitoringViewModelBase ViewModel { get { return _viewModel; } set { if (_viewModel != value) { _viewModel = value; onSetViewModel(); } } }

		#endregion

		#region ModuleBase implementation

		public override string Caption { get { return SharedLocals.Monitoring; } }

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets a selected child id.
		/// </summary>
		public String SelectedId 
		{
			// Returns the Id that addDocument stored in the active document's Tag, or null when no
			// document is active.
			get { return ((windowsUIView1.ActiveDocument==null) ? null : windowsUIView1.ActiveDocument.Tag.ToString()); }
			set 
			{
				// Does nothing when the requested Id is already active; an Id with no matching
				// document leaves the active document unchanged.
				if ( windowsUIView1.ActiveDocument == null || windowsUIView1.ActiveDocument.Tag.ToString()!=value )
				{
					Document doc = windowsUIView1.Documents.FirstOrDefault(x=>x.Tag.ToString()==value) as Document;
					if (doc!=null)
						windowsUIView1.ActivateDocument(doc);
				}
			}
		}

		#endregion

		#region Event handling
		
		public event EventHandler SelectedIdChanged;

		private void windowsUIView1_QueryControl(object sender, QueryControlEventArgs e)
		{
			if (e.Control == null)
			{
				// The name is resolved in the executing assembly under EkipConnect.Modules, so
				// ControlTypeName "TripsView" becomes EkipConnect.Modules.TripsView.
				Type t = Assembly.GetExecutingAssembly().GetType("EkipConnect.Modules." + e.Document.ControlTypeName);
				e.Control = Activator.CreateInstance(t) as Control;
				var key = e.Document.Tag as string;
				setChildViewModel(e.Control,key);
			}
		}

		#endregion

		#region Private methods

		private void initEventHandlers()
		{
			documentManager1.DocumentActivate += (s, e) =>
				{
					// Activation is the only source of SelectedIdChanged, so user clicks and the
					// SelectedId setter both report through it.
					SelectedIdChanged?.Invoke(this, EventArgs.Empty);
				};
		}

		private void onSetViewModel()
		{
			if (_viewModel == null) return;
			//
			buildView();
			//
			bindView();
		}

		/// <summary>
		/// Clears and builds view.
		/// </summary>
		private void buildView()
		{
			clearDocuments();
			//
			foreach (MonitoringChildViewModel vm in _viewModel.Children.OfType<MonitoringChildViewModel>())
			{
				addDocument(vm);
			}
			//
			windowsUIView1.Controller.Activate(pageGroup1);
		}

		private void clearDocuments()
		{
			// Controls are captured first because the cleared documents no longer reach them; they
			// are disposed last.
			var controls  = windowsUIView1.Documents.Where(x=> x.Control!=null).Select(x=>x.Control).ToList();
			//
			windowsUIView1.Documents.Clear();
			// The page group keeps its own item list, so it is emptied as well as the view's
			// documents.
			pageGroup1.Items.Clear();
			//
			foreach (var ctrl in controls)
				ctrl.Dispose();
		}

		private void addDocument(MonitoringChildViewModel viewModel)
		{
			Control control = createControl(viewModel);
			//
			if (control != null)
			{
				var doc = windowsUIView1.AddDocument(control)  as Document;
				doc.Tag = viewModel.Id;
				doc.Caption = viewModel.Caption;
				//
				pageGroup1.Items.Add(doc);
			}
		}

		/// <summary>
		/// The checks are independent ifs, so a view model matching several types gets the control
		/// of the last match; a type matching none returns null and addDocument adds no document.
		/// </summary>
		private Control createControl(MonitoringChildViewModel viewModel)
		{
			Control result = null;
			//
			if (viewModel is MeasuresViewModelBase )
			{ result = new MeasureView() { ViewModel = viewModel as MeasuresViewModelBase }; }
			//
			if ( viewModel is WarningViewModelBase )
			{ result = new WarningsView() { ViewModel = viewModel as WarningViewModelBase }; }
			//
			if ( viewModel is EventsViewModel )
			{ result = new EventsView() { ViewModel = viewModel as EventsViewModel }; }
			//
			if (viewModel is TripsViewModel)
			{ result = new TripsView() { ViewModel = viewModel as TripsViewModel }; }
			//

			if (viewModel is DemandViewModel)
			{ result = new DemandView() { ViewModel = viewModel as DemandViewModel }; }			
			
			//
			if (viewModel is LoadProfileViewModel)
			{ result = new LoadProfileView() { ViewModel = viewModel as LoadProfileViewModel }; }
			//

			if (viewModel is MonitoringTabViewModel)
            { result = new MonitoringTabView() { ViewModel = viewModel as MonitoringTabViewModel }; }
            //

			
			if (viewModel is RealTimeViewModel)
			{ result = new RealTimeView() { ViewModel = viewModel as RealTimeViewModel }; }
			//
			if (viewModel is NotificationsHistoricalViewModel)
			{ result = new NotificationsHistoricalView() { ViewModel = viewModel as NotificationsHistoricalViewModel }; }
			//

			return result;
		}

		private void bindView()
		{
			// OnPropertyChanged pushes each activation to the view model at once; changes made in
			// the view model come back through the SelectedId setter.
			DataBinder.SetBinding(this, nameof(SelectedId), _viewModel, nameof(_viewModel.SelectedId), BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
		}

		private void setChildViewModel(Control control, string key)
		{
			if (_viewModel == null)
				return;

			// Each guard returns quietly and leaves the new control without a view model: no
			// module view model, no tag, an unknown key, or a control type without a ViewModel
			// property.
			if (key == null || !_viewModel.Children.Contains(key))
				return;

			var propInfo = control.GetType().GetProperty("ViewModel");
			if (propInfo == null)
				return;

			var vm = _viewModel.Children[key];

			propInfo.SetValue(control, vm);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
			this.windowsUIView1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView(this.components);
			this.pageGroup1 = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup(this.components);
			this.documentMeasures = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
			this.documentWarnings = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
			this.documentEvents = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
			this.documentTrips = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document(this.components);
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentMeasures)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentWarnings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentTrips)).BeginInit();
			this.SuspendLayout();
			// 
			// documentManager1
			// 
			this.documentManager1.ContainerControl = this;
			this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
			this.documentManager1.View = this.windowsUIView1;
			this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
				this.windowsUIView1});
			// 
			// windowsUIView1
			// 
			this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
				this.pageGroup1});
			this.windowsUIView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
				this.documentMeasures,
				this.documentWarnings,
				this.documentEvents,
				this.documentTrips});
			this.windowsUIView1.SearchPanelProperties.Enabled = false;
			this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
			this.windowsUIView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView1_QueryControl);
			// 
			// pageGroup1
			// 
			this.pageGroup1.AppearanceHeaderButton.Hovered.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.pageGroup1.AppearanceHeaderButton.Hovered.Options.UseFont = true;
			this.pageGroup1.AppearanceHeaderButton.Normal.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.pageGroup1.AppearanceHeaderButton.Normal.Options.UseFont = true;
			this.pageGroup1.AppearanceHeaderButton.Pressed.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.pageGroup1.AppearanceHeaderButton.Pressed.Options.UseFont = true;
			this.pageGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document[] {
				this.documentMeasures,
				this.documentWarnings,
				this.documentEvents,
				this.documentTrips});
			this.pageGroup1.Name = "pageGroup1";
			this.pageGroup1.Properties.HeaderOffset = 0;
			// 
			// documentMeasures
			// 
			this.documentMeasures.Caption = "Measures";
			this.documentMeasures.ControlTypeName = "MeasureView";
			// 
			// documentWarnings
			// 
			this.documentWarnings.Caption = "Warnings";
			this.documentWarnings.ControlTypeName = "WarningsView";
			// 
			// documentEvents
			// 
			this.documentEvents.Caption = "Events";
			this.documentEvents.ControlTypeName = "EventsView";
			// 
			// documentTrips
			// 
			this.documentTrips.Caption = "Trips";
			this.documentTrips.ControlName = "";
			this.documentTrips.ControlTypeName = "TripsView";
			// 
			// MonitoringView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MonitoringView";
			this.Size = new System.Drawing.Size(542, 497);
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentMeasures)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentWarnings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentTrips)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
