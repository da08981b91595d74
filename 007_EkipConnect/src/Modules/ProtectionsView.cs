/*
 * Hosts one ProtectionSetView for each ProtectionSetViewModel child of the module view model and
 * shows in the page group only the sets the view model reports visible. Setting ViewModel
 * unsubscribes from the old instance, rebuilds the documents, subscribes to
 * ProtectionSetValidityChanged and filters visibility. Each later validity change filters again.
 * Activating a document writes its set's Id to ProtectionSetName and refreshes that set's view.
 */
#region Using directives

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

using EkipConnect.Resources.Localization;

#endregion

namespace EkipConnect.Modules
{
	public class ProtectionsView : ModuleBase
	{
		#region Fields

		ProtectionsViewModel _viewModel;		/// view model

		#endregion

		#region Designer fields

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView1;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup1;

		#endregion

		#region Construction and initialization

		public ProtectionsView() : base()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
			//
			this.initButtons();
			//
		}

		#endregion

		#region Destructor

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Unsubscribing stops the view model from calling back into this disposed view.
				if (_viewModel != null) _viewModel.ProtectionSetValidityChanged -= _protectionsViewModel_ProtectionSetValidityChanged;
				if(components!=null) components.Dispose();
			}
			//
			base.Dispose(disposing);
		}

		#endregion

		#region ModuleBase properties

		public override string Caption { get { return SharedLocals.Protections; } }

		#endregion

		#region View model

		/// <summary>
		/// The old instance is unsubscribed here and the new one is subscribed in bindView, so only
		/// the current view model notifies this view.
		/// </summary>
		public ProtectionsViewModel ViewModel { get { return _viewModel; } set { if (_viewModel != value) { if (_viewModel != null) _viewModel.ProtectionSetValidityChanged -= _protectionsViewModel_ProtectionSetValidityChanged; _viewModel = value; onSetViewModel(); } } }

		#endregion

		#region Private methods

		private void initButtons()
		{

		}

		private void onSetViewModel()
		{
			this.initView();
			//
			this.bindView();
			//
			updateVisibility();
		}

		private void initView()
		{
			windowsUIView1.Documents.Clear();
			//
			foreach (ProtectionSetViewModel vm in ViewModel.Children.OfType<ProtectionSetViewModel>())
			{
				// Documents are added in child order, and updateVisibility relies on this order
				// when it passes a document's index to ProtectionSetVisible.
				var document = windowsUIView1.AddDocument(new ProtectionSetView() { ViewModel = vm }) as Document;
				document.Caption = vm.Caption;
			}
			//
			windowsUIView1.ActivateContainer(pageGroup1);
		}

		private void bindView()
		{
			_viewModel.ProtectionSetValidityChanged += _protectionsViewModel_ProtectionSetValidityChanged;
		}

		private void updateVisibility()
		{
			// The page group is rebuilt from scratch: for three documents where
			// ProtectionSetVisible(1) is false, it ends up holding documents 0 and 2 in that
			// order.
			this.pageGroup1.Items.Clear();
			for (int i = 0; i < windowsUIView1.Documents.Count; i++)
			{
				if (_viewModel.ProtectionSetVisible(i))
					this.pageGroup1.Items.Add(windowsUIView1.Documents[i] as Document);
			}
		}

		private void _protectionsViewModel_ProtectionSetValidityChanged()
		{
			this.updateVisibility();
		}

		#endregion

		private void windowsUIView1_QueryControl(object sender, QueryControlEventArgs e)
		{
			if (e.Control == null)
			{
				// Builds the control by type name from EkipConnect.Modules in the executing
				// assembly; no view model is given to it here.
				Type t = System.Reflection.Assembly.GetExecutingAssembly().GetType("EkipConnect.Modules." + e.Document.ControlTypeName);
				e.Control = Activator.CreateInstance(t) as Control;
			}
		}

		private void documentManager1_DocumentActivate(object sender, DocumentEventArgs e)
		{
			if(e.Document == null)
				return;

			// The activated control is taken as a ProtectionSetView, which is the type that
			// initView creates for every document.
			ProtectionSetView protectionSetView = e.Document.Control as ProtectionSetView;
			ViewModel.ProtectionSetName = protectionSetView.ViewModel.Id;
			protectionSetView.RefreshData();
		}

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
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).BeginInit();
			this.SuspendLayout();
			// 
			// documentManager1
			// 
			this.documentManager1.ContainerControl = this;
			this.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
			this.documentManager1.View = this.windowsUIView1;
			this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
				this.windowsUIView1});
			this.documentManager1.DocumentActivate += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.documentManager1_DocumentActivate);
			// 
			// windowsUIView1
			// 
			this.windowsUIView1.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
				this.pageGroup1});
			this.windowsUIView1.SearchPanelProperties.Enabled = false;
			this.windowsUIView1.UseSplashScreen = DevExpress.Utils.DefaultBoolean.False;
			this.windowsUIView1.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView1_QueryControl);
			// 
			// pageGroup1
			// 
			this.pageGroup1.AppearanceHeaderButton.Hovered.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F);
			this.pageGroup1.AppearanceHeaderButton.Hovered.Options.UseFont = true;
			this.pageGroup1.AppearanceHeaderButton.Normal.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F);
			this.pageGroup1.AppearanceHeaderButton.Normal.Options.UseFont = true;
			this.pageGroup1.AppearanceHeaderButton.Pressed.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F);
			this.pageGroup1.AppearanceHeaderButton.Pressed.Options.UseFont = true;
			this.pageGroup1.Name = "pageGroup1";
			// 
			// ProtectionsView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ProtectionsView";
			this.Size = new System.Drawing.Size(590, 453);
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.windowsUIView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pageGroup1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
