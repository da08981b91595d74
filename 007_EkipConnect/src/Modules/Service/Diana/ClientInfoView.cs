/*
 * Shows a maintenance record's plant, owner, technician and maintenance data in a DevExpress table
 * layout with a map, and keeps the editors bound to a ClientInfoViewModel. Assigning ViewModel
 * runs initView and then bindView. initView fills the preset combo and arranges the right-hand
 * groups. bindView rebinds every editor through DataBinder and places a plant callout on the map.
 * The same pair runs again whenever the view model raises MaintenanceChanged. The map layers are
 * built once in OnLoad, and the vector layer field is shared by initMap and bindMap, so whichever
 * runs first creates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraMap;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;



namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Reads every displayed value through _viewModel; the view keeps no copy of the data beyond
    /// the map layer it fills.
    /// </summary>
    public class ClientInfoView : MaintenanceChildView
    {
        /// <summary>
        /// Null until the ViewModel setter receives a value; initView and bindView dereference it,
        /// so they are only reached after onSetViewModel's null guard.
        /// </summary>
        private ClientInfoViewModel _viewModel;
        /// <summary>
        /// Assigned to BingMapDataProvider.BingKey in initMap.
        /// </summary>
        private const string bingKey = "YOUR_BING_MAPS_KEY";
        /// <summary>
        /// Set after the first OnLoad so the layer stack is added to mapControl1 only once, even if
        /// the control loads again.
        /// </summary>
        private bool mapInitialized;
        /// <summary>
        /// Shared by initMap and bindMap: whichever runs first creates it. This lets bindMap fill
        /// it when the view model is set before the control has loaded.
        /// </summary>
        private VectorItemsLayer _vectorItemsLayer;

        public ClientInfoView()
        {
            InitializeComponent();
        }

        public ClientInfoViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Assigning the same instance is a no-op; a different one first detaches the old
                // model's MaintenanceChanged handler, so the old model can no longer rebind this
                // view.
                if (_viewModel != value)
                {
                    if (_viewModel != null) _viewModel.MaintenanceChanged -= onMaintenanceChanged;
                    _viewModel = value;
                    // With a null value, onSetViewModel returns at once, so the existing bindings
                    // stay in place.
                    onSetViewModel();
                }
            }
        }

        public bool ShowOwnerInformation
        {
            // Reads the layout group's own state rather than a stored flag, so it reflects
            // whatever set Visibility last.
            get => layoutGroupOwner.Visible;
            set => layoutGroupOwner.Visibility = LayoutVisibilityConvertor.FromBoolean(value);
        }

        


        private void onSetViewModel()
        {
            if (_viewModel == null) return;

            // Init comes before bind so the combo already holds its items when EditValue is bound
            // to EnvironmentalPresetId, and the bound id can show its description.
            initView();
            bindView();

            // Every later MaintenanceChanged reruns the same init-and-bind pair through
            // onMaintenanceChanged.
            _viewModel.MaintenanceChanged += onMaintenanceChanged;
        }

        private void onMaintenanceChanged(object s, EventArgs e)
        {
            // Rebuilds the items and bindings from scratch; bindView clears the old bindings
            // first, so repeated calls don't stack.
            initView();
            bindView();
        }

        private void initView()
        {
            // Without a maintenance the controls keep their previous items and values.
            if (_viewModel.Maintenance == null) return;

            cmbApplication.Properties.Items.Clear();
            // OfType keeps only EnvironmentalPreset entries. Each item shows the description and
            // carries the Id as its value, which is the same value type bound to
            // EnvironmentalPresetId.
            foreach (var preset in _viewModel.Maintenance.Plant.AvailableEnvironmentalPresets.OfType<EnvironmentalPreset>())
                cmbApplication.Properties.Items.Add(new ImageComboBoxItem(preset.Description, preset.Id));
            
            // Recomputed on every init, so a future maintenance date can't be picked.
            dateEditMaintenanceDate.Properties.MaxValue = DateTime.Now.Date;
            
            ShowOwnerInformation = _viewModel.ShowOwnerInformation;
            // The root table has rows 0–11 and each right-hand group spans 4 rows. With the owner
            // shown, owner takes rows 0–3, contact 4–7 and maintenance 8–11. With the owner
            // hidden, contact moves to 0–3 and maintenance to 4–7.
            layoutGroupContact.OptionsTableLayoutItem.RowIndex = _viewModel.ShowOwnerInformation ? 4 : 0;
            layoutGroupMaintenance.OptionsTableLayoutItem.RowIndex = _viewModel.ShowOwnerInformation ? 8 : 4;
        }

        private void bindView()
        {
            if (_viewModel.Maintenance == null) return;

            layoutControl1.UseLocalBindingContext = true; // <-- Have the controls use their parent's binding context

            // Drops the bindings made for the previous Maintenance, so editors don't stay attached
            // to the old objects after a rebind.
            DataBinder.ClearBindings(this);

            // --Plant
            DataBinder.SetBinding(txtCompanyName, "Text", _viewModel.Maintenance.Plant, "CompanyName", BindingType.TwoWay);
            DataBinder.SetBinding(txtClientCode, "Text", _viewModel.Maintenance.Plant, "ClientCode", BindingType.TwoWay);
            DataBinder.SetBinding(txtSiteId, "Text", _viewModel.Maintenance.Plant, "SiteId", BindingType.TwoWay);
            DataBinder.SetBinding(txtPlantID, "Text", _viewModel.Maintenance.Plant, "Id", BindingType.TwoWay);
            DataBinder.SetBinding(cmbApplication, "EditValue", _viewModel.Maintenance.Plant, "EnvironmentalPresetId", BindingType.TwoWay);
            //--Owner
            DataBinder.SetBinding(txtOwnerName, "Text", _viewModel.Maintenance.Plant.Owner, "Name");
            // Owner bindings, like the one above, pass no BindingType, unlike the plant and
            // technician ones; their editors are ReadOnly in InitializeComponent.
            DataBinder.SetBinding(txtOwnerSurname, "Text", _viewModel.Maintenance.Plant.Owner, "Surname");
            DataBinder.SetBinding(txtOwnerPhone, "Text", _viewModel.Maintenance.Plant.Owner, "Phone");
            DataBinder.SetBinding(txtOwnerEmail, "Text", _viewModel.Maintenance.Plant.Owner, "Email");
            //--Tecnician
            DataBinder.SetBinding(txtContactName, "Text", _viewModel.Maintenance.Plant.Technician, "Name", BindingType.TwoWay);
            DataBinder.SetBinding(txtContactSurname, "Text", _viewModel.Maintenance.Plant.Technician, "Surname", BindingType.TwoWay);
            DataBinder.SetBinding(txtContactPhone, "Text", _viewModel.Maintenance.Plant.Technician, "Phone", BindingType.TwoWay);
            DataBinder.SetBinding(txtContactEmail, "Text", _viewModel.Maintenance.Plant.Technician, "Email", BindingType.TwoWay);
            //--Maintenance
            DataBinder.SetBinding(txtMaintenanceID, "Text", _viewModel.Maintenance, "RMO", BindingType.TwoWay);
            DataBinder.SetBinding(dateEditMaintenanceDate, "DateTime", _viewModel.Maintenance, "StartDate", BindingType.TwoWay);

            // Both maintenance editors take their Enabled state from the view model's
            // IsMaintenanceEditable, not from Maintenance itself.
            DataBinder.SetBinding(txtMaintenanceID, "Enabled", _viewModel, "IsMaintenanceEditable");
            DataBinder.SetBinding(dateEditMaintenanceDate, "Enabled", _viewModel, "IsMaintenanceEditable");

            // The two converters are inverses: MapAvailable true shows the map item and hides the
            // unavailable label, false does the reverse. The cast expects a bool value.
            DataBinder.SetBinding(layoutMapItem, "Visibility", _viewModel, "MapAvailable",
                BindingType.OneWay, x => (bool)x ? LayoutVisibility.Always : LayoutVisibility.Never);
            DataBinder.SetBinding(layoutLocation, "Visibility", _viewModel, "MapAvailable",
                BindingType.OneWay, x => (bool)x ? LayoutVisibility.Never : LayoutVisibility.Always);

            // MapCoordinates also places the callout in bindMap, so the bound center and the
            // marker share one source.
            DataBinder.SetBinding(mapControl1, "CenterPoint", _viewModel, "MapCoordinates");

            // Runs after the bindings, so the final centering comes from the callout.
            bindMap();
        }

        /// <summary>
        /// Adds the Bing image layer first, then the vector layer that holds the plant callout, and
        /// turns off the search and navigation panels.
        /// </summary>
        private void initMap()
        {
            // 
            // imageLayer1
            // 
            var imageLayer1 = new DevExpress.XtraMap.ImageLayer();
            var bingMapDataProvider = new BingMapDataProvider();
            bingMapDataProvider.BingKey = bingKey;
            bingMapDataProvider.Kind = BingMapKind.Area;
            bingMapDataProvider.TileSource = null;
            imageLayer1.DataProvider = bingMapDataProvider;
            imageLayer1.Name = "ImageLayer";

            // 
            // mapControl1
            // 
            this.mapControl1.Layers.Add(imageLayer1);
            // Reuses the layer if bindMap already created and filled it, so a callout set before
            // loading isn't lost.
            if (_vectorItemsLayer == null) _vectorItemsLayer = new VectorItemsLayer();
            this.mapControl1.Layers.Add(_vectorItemsLayer);
            this.mapControl1.ShowSearchPanel = false;
            this.mapControl1.NavigationPanelOptions.Visible = false;
            // Tooltips for map items may contain HTML markup.
            this.mapControl1.ToolTipController = new ToolTipController() { AllowHtmlText = true };
            this.mapControl1.ZoomLevel = 7.0;
        }

        /// <summary>
        /// Replaces the vector layer's data with a new storage holding one callout, labelled with
        /// the plant's Name at MapCoordinates, then centers the map on that point.
        /// </summary>
        private void bindMap()
        {
            if (_vectorItemsLayer == null) _vectorItemsLayer = new VectorItemsLayer();
            
            var plant = _viewModel.Plant;

            MapCallout pointer1 = new MapCallout() { Text = plant.Name, Location = _viewModel.MapCoordinates };

            var itemSource = new MapItem[] { pointer1 };

            var mapItemStorage = new MapItemStorage();
            mapItemStorage.Items.AddRange(itemSource);
            // A fresh storage on each call drops the previous callout, so each bind leaves a
            // single marker.
            _vectorItemsLayer.Data = mapItemStorage;

            this.mapControl1.SetCenterPoint(pointer1.Location, updateVisibleExtent: true);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Map setup runs before base.OnLoad, so the layers exist before any Load handlers run.
            if (!mapInitialized)
            {
                initMap();
                mapInitialized = true;
            }
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when present, then lets the base class release its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The root group is a table of ten 10% columns and twelve rows of 8.33% each. The plant
        /// group spans columns 0–5 over all 12 rows, while the owner, contact and maintenance
        /// groups each take columns 6–9 and four rows. Texts, fonts and most sizes come from the
        /// resource file through ApplyResources. The map item starts hidden until the MapAvailable
        /// binding shows it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientInfoView));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblUnavailable = new DevExpress.XtraEditors.LabelControl();
            this.txtOwnerEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtOwnerPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtOwnerSurname = new DevExpress.XtraEditors.TextEdit();
            this.txtOwnerName = new DevExpress.XtraEditors.TextEdit();
            this.txtContactEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtContactSurname = new DevExpress.XtraEditors.TextEdit();
            this.txtContactName = new DevExpress.XtraEditors.TextEdit();
            this.mapControl1 = new DevExpress.XtraMap.MapControl();
            this.cmbApplication = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtPlantID = new DevExpress.XtraEditors.TextEdit();
            this.txtSiteId = new DevExpress.XtraEditors.TextEdit();
            this.txtClientCode = new DevExpress.XtraEditors.TextEdit();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.lblContactReference = new DevExpress.XtraEditors.LabelControl();
            this.lblOwnerInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompanyInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblMaintenanceReference = new DevExpress.XtraEditors.LabelControl();
            this.txtMaintenanceID = new DevExpress.XtraEditors.TextEdit();
            this.dateEditMaintenanceDate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupOwner = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutOwnerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOwnerSurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOwnerPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOwnerEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupContact = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutReferenceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReferenceSurname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReferencePhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutReferentEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCompanyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutClientCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutServISSiteID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPlantId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutApplication = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMapItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupMaintenance = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutMainID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMainDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlantID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintenanceID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferenceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferenceSurname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferencePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferentEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutClientCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServISSiteID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPlantId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMapItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMainID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMainDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblUnavailable);
            this.layoutControl1.Controls.Add(this.txtOwnerEmail);
            this.layoutControl1.Controls.Add(this.txtOwnerPhone);
            this.layoutControl1.Controls.Add(this.txtOwnerSurname);
            this.layoutControl1.Controls.Add(this.txtOwnerName);
            this.layoutControl1.Controls.Add(this.txtContactEmail);
            this.layoutControl1.Controls.Add(this.txtContactPhone);
            this.layoutControl1.Controls.Add(this.txtContactSurname);
            this.layoutControl1.Controls.Add(this.txtContactName);
            this.layoutControl1.Controls.Add(this.mapControl1);
            this.layoutControl1.Controls.Add(this.cmbApplication);
            this.layoutControl1.Controls.Add(this.txtPlantID);
            this.layoutControl1.Controls.Add(this.txtSiteId);
            this.layoutControl1.Controls.Add(this.txtClientCode);
            this.layoutControl1.Controls.Add(this.txtCompanyName);
            this.layoutControl1.Controls.Add(this.lblContactReference);
            this.layoutControl1.Controls.Add(this.lblOwnerInfo);
            this.layoutControl1.Controls.Add(this.lblCompanyInfo);
            this.layoutControl1.Controls.Add(this.lblMaintenanceReference);
            this.layoutControl1.Controls.Add(this.txtMaintenanceID);
            this.layoutControl1.Controls.Add(this.dateEditMaintenanceDate);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1198, 406, 650, 400);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblUnavailable
            // 
            this.lblUnavailable.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUnavailable.Appearance.Font")));
            this.lblUnavailable.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblUnavailable, "lblUnavailable");
            this.lblUnavailable.Name = "lblUnavailable";
            this.lblUnavailable.StyleController = this.layoutControl1;
            // 
            // txtOwnerEmail
            // 
            resources.ApplyResources(this.txtOwnerEmail, "txtOwnerEmail");
            this.txtOwnerEmail.Name = "txtOwnerEmail";
            this.txtOwnerEmail.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtOwnerEmail.Properties.Appearance.Font")));
            this.txtOwnerEmail.Properties.Appearance.Options.UseFont = true;
            this.txtOwnerEmail.Properties.ReadOnly = true;
            this.txtOwnerEmail.StyleController = this.layoutControl1;
            // 
            // txtOwnerPhone
            // 
            resources.ApplyResources(this.txtOwnerPhone, "txtOwnerPhone");
            this.txtOwnerPhone.Name = "txtOwnerPhone";
            this.txtOwnerPhone.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtOwnerPhone.Properties.Appearance.Font")));
            this.txtOwnerPhone.Properties.Appearance.Options.UseFont = true;
            this.txtOwnerPhone.Properties.ReadOnly = true;
            this.txtOwnerPhone.StyleController = this.layoutControl1;
            // 
            // txtOwnerSurname
            // 
            resources.ApplyResources(this.txtOwnerSurname, "txtOwnerSurname");
            this.txtOwnerSurname.Name = "txtOwnerSurname";
            this.txtOwnerSurname.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtOwnerSurname.Properties.Appearance.Font")));
            this.txtOwnerSurname.Properties.Appearance.Options.UseFont = true;
            this.txtOwnerSurname.Properties.ReadOnly = true;
            this.txtOwnerSurname.StyleController = this.layoutControl1;
            // 
            // txtOwnerName
            // 
            resources.ApplyResources(this.txtOwnerName, "txtOwnerName");
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtOwnerName.Properties.Appearance.Font")));
            this.txtOwnerName.Properties.Appearance.Options.UseFont = true;
            this.txtOwnerName.Properties.ReadOnly = true;
            this.txtOwnerName.StyleController = this.layoutControl1;
            // 
            // txtContactEmail
            // 
            resources.ApplyResources(this.txtContactEmail, "txtContactEmail");
            this.txtContactEmail.Name = "txtContactEmail";
            this.txtContactEmail.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtContactEmail.Properties.Appearance.Font")));
            this.txtContactEmail.Properties.Appearance.Options.UseFont = true;
            this.txtContactEmail.StyleController = this.layoutControl1;
            // 
            // txtContactPhone
            // 
            resources.ApplyResources(this.txtContactPhone, "txtContactPhone");
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtContactPhone.Properties.Appearance.Font")));
            this.txtContactPhone.Properties.Appearance.Options.UseFont = true;
            this.txtContactPhone.StyleController = this.layoutControl1;
            // 
            // txtContactSurname
            // 
            resources.ApplyResources(this.txtContactSurname, "txtContactSurname");
            this.txtContactSurname.Name = "txtContactSurname";
            this.txtContactSurname.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtContactSurname.Properties.Appearance.Font")));
            this.txtContactSurname.Properties.Appearance.Options.UseFont = true;
            this.txtContactSurname.StyleController = this.layoutControl1;
            // 
            // txtContactName
            // 
            resources.ApplyResources(this.txtContactName, "txtContactName");
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtContactName.Properties.Appearance.Font")));
            this.txtContactName.Properties.Appearance.Options.UseFont = true;
            this.txtContactName.StyleController = this.layoutControl1;
            // 
            // mapControl1
            // 
            this.mapControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.mapControl1, "mapControl1");
            this.mapControl1.Name = "mapControl1";
            // 
            // cmbApplication
            // 
            resources.ApplyResources(this.cmbApplication, "cmbApplication");
            this.cmbApplication.Name = "cmbApplication";
            this.cmbApplication.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbApplication.Properties.Appearance.Font")));
            this.cmbApplication.Properties.Appearance.Options.UseFont = true;
            this.cmbApplication.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbApplication.Properties.AppearanceDropDown.Font")));
            this.cmbApplication.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbApplication.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbApplication.Properties.Buttons"))))});
            this.cmbApplication.StyleController = this.layoutControl1;
            // 
            // txtPlantID
            // 
            resources.ApplyResources(this.txtPlantID, "txtPlantID");
            this.txtPlantID.Name = "txtPlantID";
            this.txtPlantID.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtPlantID.Properties.Appearance.Font")));
            this.txtPlantID.Properties.Appearance.Options.UseFont = true;
            this.txtPlantID.StyleController = this.layoutControl1;
            // 
            // txtSiteId
            // 
            resources.ApplyResources(this.txtSiteId, "txtSiteId");
            this.txtSiteId.Name = "txtSiteId";
            this.txtSiteId.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSiteId.Properties.Appearance.Font")));
            this.txtSiteId.Properties.Appearance.Options.UseFont = true;
            this.txtSiteId.StyleController = this.layoutControl1;
            // 
            // txtClientCode
            // 
            resources.ApplyResources(this.txtClientCode, "txtClientCode");
            this.txtClientCode.Name = "txtClientCode";
            this.txtClientCode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtClientCode.Properties.Appearance.Font")));
            this.txtClientCode.Properties.Appearance.Options.UseFont = true;
            this.txtClientCode.StyleController = this.layoutControl1;
            // 
            // txtCompanyName
            // 
            resources.ApplyResources(this.txtCompanyName, "txtCompanyName");
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCompanyName.Properties.Appearance.Font")));
            this.txtCompanyName.Properties.Appearance.Options.UseFont = true;
            this.txtCompanyName.StyleController = this.layoutControl1;
            // 
            // lblContactReference
            // 
            this.lblContactReference.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblContactReference.Appearance.Font")));
            this.lblContactReference.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblContactReference, "lblContactReference");
            this.lblContactReference.Name = "lblContactReference";
            this.lblContactReference.StyleController = this.layoutControl1;
            // 
            // lblOwnerInfo
            // 
            this.lblOwnerInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOwnerInfo.Appearance.Font")));
            this.lblOwnerInfo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblOwnerInfo, "lblOwnerInfo");
            this.lblOwnerInfo.Name = "lblOwnerInfo";
            this.lblOwnerInfo.StyleController = this.layoutControl1;
            // 
            // lblCompanyInfo
            // 
            this.lblCompanyInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCompanyInfo.Appearance.Font")));
            this.lblCompanyInfo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblCompanyInfo, "lblCompanyInfo");
            this.lblCompanyInfo.Name = "lblCompanyInfo";
            this.lblCompanyInfo.StyleController = this.layoutControl1;
            // 
            // lblMaintenanceReference
            // 
            this.lblMaintenanceReference.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMaintenanceReference.Appearance.Font")));
            this.lblMaintenanceReference.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblMaintenanceReference, "lblMaintenanceReference");
            this.lblMaintenanceReference.Name = "lblMaintenanceReference";
            this.lblMaintenanceReference.StyleController = this.layoutControl1;
            // 
            // txtMaintenanceID
            // 
            resources.ApplyResources(this.txtMaintenanceID, "txtMaintenanceID");
            this.txtMaintenanceID.Name = "txtMaintenanceID";
            this.txtMaintenanceID.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtMaintenanceID.Properties.Appearance.Font")));
            this.txtMaintenanceID.Properties.Appearance.Options.UseFont = true;
            this.txtMaintenanceID.StyleController = this.layoutControl1;
            // 
            // dateEditMaintenanceDate
            // 
            resources.ApplyResources(this.dateEditMaintenanceDate, "dateEditMaintenanceDate");
            this.dateEditMaintenanceDate.Name = "dateEditMaintenanceDate";
            this.dateEditMaintenanceDate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateEditMaintenanceDate.Properties.Appearance.Font")));
            this.dateEditMaintenanceDate.Properties.Appearance.Options.UseFont = true;
            this.dateEditMaintenanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditMaintenanceDate.Properties.Buttons"))))});
            this.dateEditMaintenanceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditMaintenanceDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditMaintenanceDate.Properties.DisplayFormat.FormatString = "";
            this.dateEditMaintenanceDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditMaintenanceDate.Properties.EditFormat.FormatString = "";
            this.dateEditMaintenanceDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditMaintenanceDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditMaintenanceDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditMaintenanceDate.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupOwner,
            this.layoutGroupContact,
            this.layoutControlGroup2,
            this.layoutGroupMaintenance});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 10D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 10D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 10D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 10D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 10D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 10D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 10D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 10D;
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition9.Width = 10D;
            columnDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition10.Width = 10D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5,
            columnDefinition6,
            columnDefinition7,
            columnDefinition8,
            columnDefinition9,
            columnDefinition10});
            rowDefinition1.Height = 8.333333333333334D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 8.333333333333334D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition3.Height = 8.333333333333334D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition4.Height = 8.333333333333334D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition5.Height = 8.333333333333334D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition6.Height = 8.333333333333334D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition7.Height = 8.333333333333334D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition8.Height = 8.333333333333334D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition9.Height = 8.333333333333334D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition10.Height = 8.333333333333334D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition11.Height = 8.333333333333334D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition12.Height = 8.333333333333334D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9,
            rowDefinition10,
            rowDefinition11,
            rowDefinition12});
            this.layoutControlGroup1.Size = new System.Drawing.Size(870, 619);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGroupOwner
            // 
            this.layoutGroupOwner.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.layoutGroupOwner.Location = new System.Drawing.Point(510, 0);
            this.layoutGroupOwner.Name = "layoutGroupOwner";
            this.layoutGroupOwner.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutGroupOwner.OptionsTableLayoutItem.ColumnSpan = 4;
            this.layoutGroupOwner.OptionsTableLayoutItem.RowSpan = 4;
            this.layoutGroupOwner.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupOwner.Size = new System.Drawing.Size(340, 199);
            this.layoutGroupOwner.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutGroupOwner.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup6.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlGroup9});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(314, 177);
            this.layoutControlGroup6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblOwnerInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(294, 21);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutOwnerName,
            this.layoutOwnerSurname,
            this.layoutOwnerPhone,
            this.layoutOwnerEmail,
            this.emptySpaceItem1});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 21);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(294, 136);
            // 
            // layoutOwnerName
            // 
            this.layoutOwnerName.Control = this.txtOwnerName;
            this.layoutOwnerName.Location = new System.Drawing.Point(0, 0);
            this.layoutOwnerName.Name = "layoutOwnerName";
            this.layoutOwnerName.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutOwnerName.Size = new System.Drawing.Size(134, 51);
            this.layoutOwnerName.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutOwnerName, "layoutOwnerName");
            this.layoutOwnerName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOwnerName.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutOwnerSurname
            // 
            this.layoutOwnerSurname.Control = this.txtOwnerSurname;
            this.layoutOwnerSurname.Location = new System.Drawing.Point(134, 0);
            this.layoutOwnerSurname.Name = "layoutOwnerSurname";
            this.layoutOwnerSurname.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutOwnerSurname.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutOwnerSurname.Size = new System.Drawing.Size(136, 51);
            this.layoutOwnerSurname.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutOwnerSurname, "layoutOwnerSurname");
            this.layoutOwnerSurname.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOwnerSurname.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutOwnerPhone
            // 
            this.layoutOwnerPhone.Control = this.txtOwnerPhone;
            this.layoutOwnerPhone.Location = new System.Drawing.Point(0, 51);
            this.layoutOwnerPhone.Name = "layoutOwnerPhone";
            this.layoutOwnerPhone.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutOwnerPhone.Size = new System.Drawing.Size(134, 51);
            this.layoutOwnerPhone.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutOwnerPhone, "layoutOwnerPhone");
            this.layoutOwnerPhone.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOwnerPhone.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutOwnerEmail
            // 
            this.layoutOwnerEmail.Control = this.txtOwnerEmail;
            this.layoutOwnerEmail.Location = new System.Drawing.Point(134, 51);
            this.layoutOwnerEmail.Name = "layoutOwnerEmail";
            this.layoutOwnerEmail.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutOwnerEmail.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutOwnerEmail.Size = new System.Drawing.Size(136, 51);
            this.layoutOwnerEmail.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutOwnerEmail, "layoutOwnerEmail");
            this.layoutOwnerEmail.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOwnerEmail.TextSize = new System.Drawing.Size(90, 12);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(270, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupContact
            // 
            this.layoutGroupContact.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.layoutGroupContact.Location = new System.Drawing.Point(510, 199);
            this.layoutGroupContact.Name = "layoutGroupContact";
            this.layoutGroupContact.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutGroupContact.OptionsTableLayoutItem.ColumnSpan = 4;
            this.layoutGroupContact.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutGroupContact.OptionsTableLayoutItem.RowSpan = 4;
            this.layoutGroupContact.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupContact.Size = new System.Drawing.Size(340, 200);
            this.layoutGroupContact.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutGroupContact.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup7.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlGroup10});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(314, 177);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblContactReference;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(294, 21);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutReferenceName,
            this.layoutReferenceSurname,
            this.layoutReferencePhone,
            this.layoutReferentEmail,
            this.emptySpaceItem2});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 21);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(294, 136);
            // 
            // layoutReferenceName
            // 
            this.layoutReferenceName.Control = this.txtContactName;
            this.layoutReferenceName.Location = new System.Drawing.Point(0, 0);
            this.layoutReferenceName.Name = "layoutReferenceName";
            this.layoutReferenceName.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutReferenceName.Size = new System.Drawing.Size(134, 51);
            this.layoutReferenceName.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutReferenceName, "layoutReferenceName");
            this.layoutReferenceName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutReferenceName.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutReferenceSurname
            // 
            this.layoutReferenceSurname.Control = this.txtContactSurname;
            this.layoutReferenceSurname.Location = new System.Drawing.Point(134, 0);
            this.layoutReferenceSurname.Name = "layoutReferenceSurname";
            this.layoutReferenceSurname.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutReferenceSurname.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutReferenceSurname.Size = new System.Drawing.Size(136, 51);
            this.layoutReferenceSurname.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutReferenceSurname, "layoutReferenceSurname");
            this.layoutReferenceSurname.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutReferenceSurname.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutReferencePhone
            // 
            this.layoutReferencePhone.Control = this.txtContactPhone;
            this.layoutReferencePhone.Location = new System.Drawing.Point(0, 51);
            this.layoutReferencePhone.Name = "layoutReferencePhone";
            this.layoutReferencePhone.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutReferencePhone.Size = new System.Drawing.Size(134, 51);
            this.layoutReferencePhone.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutReferencePhone, "layoutReferencePhone");
            this.layoutReferencePhone.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutReferencePhone.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutReferentEmail
            // 
            this.layoutReferentEmail.Control = this.txtContactEmail;
            this.layoutReferentEmail.Location = new System.Drawing.Point(134, 51);
            this.layoutReferentEmail.Name = "layoutReferentEmail";
            this.layoutReferentEmail.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutReferentEmail.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutReferentEmail.Size = new System.Drawing.Size(136, 51);
            this.layoutReferentEmail.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutReferentEmail, "layoutReferentEmail");
            this.layoutReferentEmail.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutReferentEmail.TextSize = new System.Drawing.Size(90, 12);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(270, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsTableLayoutItem.ColumnSpan = 6;
            this.layoutControlGroup2.OptionsTableLayoutItem.RowSpan = 12;
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(510, 599);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup5.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(484, 573);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblCompanyInfo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(464, 21);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCompanyName,
            this.layoutClientCode,
            this.layoutServISSiteID,
            this.layoutPlantId,
            this.layoutApplication,
            this.layoutMapItem,
            this.layoutLocation});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 21);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(464, 532);
            // 
            // layoutCompanyName
            // 
            this.layoutCompanyName.Control = this.txtCompanyName;
            this.layoutCompanyName.Location = new System.Drawing.Point(0, 0);
            this.layoutCompanyName.Name = "layoutCompanyName";
            this.layoutCompanyName.Size = new System.Drawing.Size(440, 51);
            this.layoutCompanyName.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutCompanyName, "layoutCompanyName");
            this.layoutCompanyName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCompanyName.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutClientCode
            // 
            this.layoutClientCode.Control = this.txtClientCode;
            this.layoutClientCode.Location = new System.Drawing.Point(0, 51);
            this.layoutClientCode.Name = "layoutClientCode";
            this.layoutClientCode.Size = new System.Drawing.Size(220, 51);
            this.layoutClientCode.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutClientCode, "layoutClientCode");
            this.layoutClientCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutClientCode.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutServISSiteID
            // 
            this.layoutServISSiteID.Control = this.txtSiteId;
            this.layoutServISSiteID.Location = new System.Drawing.Point(220, 51);
            this.layoutServISSiteID.Name = "layoutServISSiteID";
            this.layoutServISSiteID.Size = new System.Drawing.Size(220, 51);
            this.layoutServISSiteID.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutServISSiteID, "layoutServISSiteID");
            this.layoutServISSiteID.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutServISSiteID.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutPlantId
            // 
            this.layoutPlantId.Control = this.txtPlantID;
            this.layoutPlantId.Location = new System.Drawing.Point(0, 102);
            this.layoutPlantId.Name = "layoutPlantId";
            this.layoutPlantId.Size = new System.Drawing.Size(220, 51);
            this.layoutPlantId.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutPlantId, "layoutPlantId");
            this.layoutPlantId.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPlantId.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutApplication
            // 
            this.layoutApplication.Control = this.cmbApplication;
            this.layoutApplication.Location = new System.Drawing.Point(220, 102);
            this.layoutApplication.Name = "layoutApplication";
            this.layoutApplication.Size = new System.Drawing.Size(220, 51);
            this.layoutApplication.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutApplication, "layoutApplication");
            this.layoutApplication.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutApplication.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutMapItem
            // 
            this.layoutMapItem.Control = this.mapControl1;
            this.layoutMapItem.Location = new System.Drawing.Point(0, 153);
            this.layoutMapItem.MinSize = new System.Drawing.Size(135, 63);
            this.layoutMapItem.Name = "layoutMapItem";
            this.layoutMapItem.Size = new System.Drawing.Size(440, 310);
            this.layoutMapItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutMapItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutMapItem, "layoutMapItem");
            this.layoutMapItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMapItem.TextSize = new System.Drawing.Size(90, 12);
            this.layoutMapItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutLocation
            // 
            this.layoutLocation.Control = this.lblUnavailable;
            this.layoutLocation.Location = new System.Drawing.Point(0, 463);
            this.layoutLocation.Name = "layoutLocation";
            this.layoutLocation.Size = new System.Drawing.Size(440, 45);
            this.layoutLocation.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutLocation, "layoutLocation");
            this.layoutLocation.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutLocation.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutGroupMaintenance
            // 
            this.layoutGroupMaintenance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup13});
            this.layoutGroupMaintenance.Location = new System.Drawing.Point(510, 399);
            this.layoutGroupMaintenance.Name = "layoutGroupMaintenance";
            this.layoutGroupMaintenance.OptionsTableLayoutItem.ColumnIndex = 6;
            this.layoutGroupMaintenance.OptionsTableLayoutItem.ColumnSpan = 4;
            this.layoutGroupMaintenance.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutGroupMaintenance.OptionsTableLayoutItem.RowSpan = 4;
            this.layoutGroupMaintenance.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMaintenance.Size = new System.Drawing.Size(340, 200);
            this.layoutGroupMaintenance.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutGroupMaintenance.TextVisible = false;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup13.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlGroup14});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(314, 177);
            this.layoutControlGroup13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lblMaintenanceReference;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(294, 21);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutMainID,
            this.layoutMainDate,
            this.emptySpaceItem3});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 21);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(294, 136);
            // 
            // layoutMainID
            // 
            this.layoutMainID.Control = this.txtMaintenanceID;
            this.layoutMainID.Location = new System.Drawing.Point(0, 0);
            this.layoutMainID.Name = "layoutMainID";
            this.layoutMainID.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutMainID.Size = new System.Drawing.Size(270, 51);
            this.layoutMainID.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutMainID, "layoutMainID");
            this.layoutMainID.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMainID.TextSize = new System.Drawing.Size(90, 12);
            // 
            // layoutMainDate
            // 
            this.layoutMainDate.Control = this.dateEditMaintenanceDate;
            this.layoutMainDate.Location = new System.Drawing.Point(0, 51);
            this.layoutMainDate.Name = "layoutMainDate";
            this.layoutMainDate.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutMainDate.Size = new System.Drawing.Size(270, 51);
            this.layoutMainDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            resources.ApplyResources(this.layoutMainDate, "layoutMainDate");
            this.layoutMainDate.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMainDate.TextSize = new System.Drawing.Size(90, 12);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 102);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(270, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ClientInfoView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ClientInfoView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOwnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlantID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaintenanceID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMaintenanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOwnerEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferenceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferenceSurname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferencePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReferentEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutClientCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutServISSiteID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPlantId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMapItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMainID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMainDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Root of layoutControl1, in Table mode; initView changes the RowIndex of the groups
        /// inside it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Toggled by ShowOwnerInformation; its visibility decides the row indexes of the contact
        /// and maintenance groups.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOwner;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupContact;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.LabelControl lblContactReference;
        private DevExpress.XtraEditors.LabelControl lblOwnerInfo;
        private DevExpress.XtraEditors.LabelControl lblCompanyInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraMap.MapControl mapControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbApplication;
        private DevExpress.XtraEditors.TextEdit txtPlantID;
        private DevExpress.XtraEditors.TextEdit txtSiteId;
        private DevExpress.XtraEditors.TextEdit txtClientCode;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.TextEdit txtContactEmail;
        private DevExpress.XtraEditors.TextEdit txtContactPhone;
        private DevExpress.XtraEditors.TextEdit txtContactSurname;
        private DevExpress.XtraEditors.TextEdit txtContactName;
        private DevExpress.XtraLayout.LayoutControlItem layoutReferenceName;
        private DevExpress.XtraLayout.LayoutControlItem layoutReferenceSurname;
        private DevExpress.XtraLayout.LayoutControlItem layoutReferencePhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutReferentEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.TextEdit txtOwnerEmail;
        private DevExpress.XtraEditors.TextEdit txtOwnerPhone;
        private DevExpress.XtraEditors.TextEdit txtOwnerSurname;
        private DevExpress.XtraEditors.TextEdit txtOwnerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutOwnerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutOwnerSurname;
        private DevExpress.XtraLayout.LayoutControlItem layoutOwnerPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutOwnerEmail;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lblUnavailable;
        private DevExpress.XtraEditors.LabelControl lblMaintenanceReference;
        private DevExpress.XtraEditors.TextEdit txtMaintenanceID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutCompanyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutClientCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutServISSiteID;
        private DevExpress.XtraLayout.LayoutControlItem layoutPlantId;
        private DevExpress.XtraLayout.LayoutControlItem layoutApplication;
        /// <summary>
        /// Holds mapControl1; shown only when MapAvailable is true.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutMapItem;
        /// <summary>
        /// Holds lblUnavailable; shown only when MapAvailable is false.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutLocation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMaintenance;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutMainID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.DateEdit dateEditMaintenanceDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutMainDate;
    }
}
