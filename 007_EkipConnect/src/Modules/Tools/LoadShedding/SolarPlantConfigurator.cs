/*
 * Hosts the editor for a solar plant's settings: a presence toggle, nominal power, azimuth, tilt
 * and a map-based location. Setting ViewModel binds the controls to a SolarPlantViewModel and
 * refreshes them when it raises SolarPlantChanged. The location reaches the model in two ways:
 * panning the map writes the map center back, and pressing Enter in the coordinate box parses the
 * typed text. The place search and the capital-city dialog only move the map. The constructor must
 * build the map layers before subscribing to search results, because the layer properties find the
 * layers by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Linq;
using EkipConnect.Services.Notification;
using EkipConnect.Resources.Localization;
using DevExpress.XtraMap;
using EkipConnect.Services.Message;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Modules.Tools.LoadControl;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    /// <summary>
    /// Configurator for configuring solar power plant data
    /// </summary>
    public partial class SolarPlantConfigurator : BaseConfigurator
    {
        /// <summary>
        /// Bing API 키. 검색 및 지도 API 사용 시 반드시 필요.
        /// </summary>
        private const string bingKey = "YOUR_BING_MAPS_KEY";

        /// <summary>
        /// Model the controls are bound to. It stays null until ViewModel is set, so each handler
        /// that writes to it checks for null first.
        /// </summary>
        private SolarPlantViewModel _viewModel;

        /// <summary>
        /// bindView runs once for every new view model, so this flag makes sure the four help-icon
        /// click handlers are added only once. The handlers read _viewModel when clicked, so they
        /// always use the current model.
        /// </summary>
        private bool _helpHandlersAttached;

        #region Constructor
        public SolarPlantConfigurator()
        {
            InitializeComponent();
            // Must come before subscribeToChildEvents. Until this adds the layer named
            // "SearchLayer", SearchLayer returns null and the subscription would throw.
            initMap();
            subscribeToChildEvents();
        }
        #endregion

        #region Properties
        public SolarPlantViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance does nothing, so bindings and handlers are not
                // applied twice.
                if (_viewModel != value)
                {
                    // Detaches from the old model so its later changes no longer refresh these
                    // controls. The new model is attached in bindView.
                    if (_viewModel != null)
                        _viewModel.SolarPlantChanged -= onSolarPlantChanged;
                    _viewModel = value;
                    // When the new value is null, onSetViewModel returns before binding, and the
                    // old model's handler has already been removed.
                    onSetViewModel();
                }
            }
        }

        /// <summary>
        /// Layer holding the map tiles
        /// </summary>
        private ImageTilesLayer TilesLayer
        {
            // Found by the name set in initMap. The "as" cast gives null if no layer has that name
            // or if it is another layer type.
            get { return uxMapControl1.Map.Layers["TilesLayer"] as ImageTilesLayer; }
        }

        /// <summary>
        /// Layer holding the search results
        /// </summary>
        private InformationLayer SearchLayer
        {
            get { return uxMapControl1.Map.Layers["SearchLayer"] as InformationLayer; }
        }

        /// <summary>
        /// Provider used for searching places
        /// </summary>
        private BingSearchDataProvider SearchProvider
        {
            // Depends on SearchLayer being non-null, so this is usable only after initMap has run.
            get { return SearchLayer.DataProvider as BingSearchDataProvider; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Close button clicked
        /// </summary>
        public event EventHandler CloseClick;
        #endregion

        #region Helpers
        /// <summary>
        /// Method for initializing the mapping module
        /// </summary>
        private void initMap()
        {
            ImageTilesLayer tilesLayer = new ImageTilesLayer();
            BingMapDataProvider bingTilesProvider = new BingMapDataProvider();
            bingTilesProvider.BingKey = bingKey;
            bingTilesProvider.Kind = BingMapKind.Road;
            bingTilesProvider.TileSource = null;
            tilesLayer.DataProvider = bingTilesProvider;
            // This name must match the key used by the TilesLayer property. The same rule holds
            // for "SearchLayer" below.
            tilesLayer.Name = "TilesLayer";

            InformationLayer informationLayer = new InformationLayer();
            BingSearchDataProvider searchProvider = new BingSearchDataProvider();
            ((BingMapDataProviderBase)searchProvider).BingKey = bingKey;
            // Limits each search to a single result, which onDataRequestCompleted then zooms to.
            searchProvider.SearchOptions.ResultsCount = 1;
            searchProvider.ShowSearchPanel = false;
            informationLayer.DataProvider = searchProvider;
            informationLayer.HighlightedItemStyle.Font = new Font("Helvetica Neue eText Pro Medium", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            informationLayer.ItemStyle.Font = new Font("Helvetica Neue eText Pro Medium", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            informationLayer.Name = "SearchLayer";
            informationLayer.SelectedItemStyle.Font = new Font("Helvetica Neue eText Pro Medium", 12f, FontStyle.Regular, GraphicsUnit.Pixel);

            uxMapControl1.Map.Layers.Add(tilesLayer);
            uxMapControl1.Map.Layers.Add(informationLayer);

            uxMapControl1.Map.ShowSearchPanel = false;
            uxMapControl1.Map.ZoomLevel = 7;
        }

        /// <summary>
        /// Method for subscribing to child control events
        /// </summary>
        private void subscribeToChildEvents()
        {
            SearchLayer.DataRequestCompleted += new EventHandler<RequestCompletedEventArgs>(onDataRequestCompleted);
        }

        /// <summary>
        /// Event called on view model setting
        /// </summary>
        private void onSetViewModel()
        {
            if (_viewModel == null) return;
            bindView();
        }

        /// <summary>
        /// Method for view binding
        /// </summary>
        private void bindView()
        {
            // Gives the layout control its own binding context for the bindings made below.
            layoutControl1.UseLocalBindingContext = true;

            // Present toggle
            DataBinder.SetBinding(togglePresent, "EditValue", _viewModel, "Present", BindingType.TwoWay,
                updateMode: DataSourceUpdateMode.OnPropertyChanged);

            // Nominal power
            DataBinder.SetBinding(spinNominalPower, "Value", _viewModel, "NominalPower", BindingType.TwoWay, updateMode: DataSourceUpdateMode.OnPropertyChanged);

            // Azimuth
            DataBinder.SetBinding(trackBarAzimuth, "Value", _viewModel, "Azimuth", BindingType.TwoWay,
                updateMode: DataSourceUpdateMode.OnPropertyChanged);

            // Tilt
            DataBinder.SetBinding(trackBarTilt, "Value", _viewModel, "Tilt", BindingType.TwoWay,
                updateMode: DataSourceUpdateMode.OnPropertyChanged);

            // Map center
            DataBinder.SetBinding(uxMapControl1.Map, "CenterPoint", _viewModel, "Location", BindingType.OneWay,
                delegate (object x) { GeoLocation geoLocation = (GeoLocation)x; return new GeoPoint(geoLocation.Latitude, geoLocation.Longitude); },
                updateMode: DataSourceUpdateMode.OnPropertyChanged); ;

            // Removing first keeps repeated bindView calls from stacking handlers; removing a
            // handler that was never added has no effect.
            TilesLayer.ViewportChanged -= new ViewportChangedEventHandler(TilesLayer_ViewportChanged);
            TilesLayer.ViewportChanged += new ViewportChangedEventHandler(TilesLayer_ViewportChanged);

            // Latitude and longitude coordinates
            DataBinder.SetBinding(txtGeoCoordinates, "Text", _viewModel, "Location", BindingType.OneWay,
                model2ViewConverter: delegate (object x) { return x.ToString(); },
                updateMode: DataSourceUpdateMode.OnPropertyChanged);

            // Same remove-then-add pattern, so each Enter key press is handled only once.
            txtGeoCoordinates.KeyDown -= new KeyEventHandler(txtGeoCoordinates_KeyDown);
            txtGeoCoordinates.KeyDown += new KeyEventHandler(txtGeoCoordinates_KeyDown);

            // The matching removal is in the ViewModel setter, which runs before a different model
            // is bound.
            _viewModel.SolarPlantChanged += onSolarPlantChanged;

            // Help icons
            if (!_helpHandlersAttached)
            {
                // Each help icon passes the name of the view-model property it explains, together
                // with the icon itself, to showInfo.
                infoPresent.Click += delegate (object s, EventArgs e) { showInfo(_viewModel, "Present", infoPresent); };
                infoAzimuth.Click += delegate (object s, EventArgs e) { showInfo(_viewModel, "Azimuth", infoAzimuth); };
                infoTilt.Click += delegate (object s, EventArgs e) { showInfo(_viewModel, "Tilt", infoTilt); };
                infoLocation.Click += delegate (object s, EventArgs e) { showInfo(_viewModel, "Location", infoLocation); };
                _helpHandlersAttached = true;
            }
        }

        private void onSolarPlantChanged(object s, EventArgs e)
        {
            // Pulls every binding on this control from the model, because SolarPlantChanged does
            // not say which property changed.
            DataBinder.UpdateBindings(this);
        }

        /// <summary>
        /// 지도 뷰포트 변경 시 위치 갱신
        /// </summary>
        private void TilesLayer_ViewportChanged(object sender, ViewportChangedEventArgs e)
        {
            // GetY is the latitude and GetX the longitude, matching GeoLocation(latitude,
            // longitude). For example, a center at Y 46.0 and X 8.9 becomes GeoLocation(46.0,
            // 8.9), the same order the CenterPoint binding uses when it converts back.
            var y = uxMapControl1.Map.CenterPoint.GetY();
            var x = uxMapControl1.Map.CenterPoint.GetX();
            GeoLocation geoLocation = new GeoLocation(y, x);
            // The center is read before this check, but nothing is written while there is no
            // model.
            if (_viewModel == null) return;
            _viewModel.Location = geoLocation;
        }

        /// <summary>
        /// Event triggered on key down in the Latitude and longitude coordinates
        /// </summary>
        private void txtGeoCoordinates_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter commits the typed text. Other keys just edit the box.
            if (e.KeyCode == Keys.Return)
            {
                GeoLocation location;
                if (_viewModel == null) return;
                // On a parse failure the model's Location is left unchanged and a warning is shown
                // instead.
                if (GeoLocation.TryParse(txtGeoCoordinates.Text, out location))
                    _viewModel.Location = location;
                else NotificationService.ShowNotification(SharedLocals.InvalidFormat, NotificationType.Warning);
            }
        }

        /// <summary>
        /// Event triggered on asynchronous operation completed
        /// </summary>
        private void onDataRequestCompleted(object sender, RequestCompletedEventArgs e)
        {
            // The search runs asynchronously and reports here. Errors are checked first, then
            // empty results, and only then does the map move.
            if (e.Error != null)
            {
                NotificationService.ShowNotification(e.Error.Message, NotificationType.Error);
                return;
            }
            if (e.Items.Count() == 0)
            {
                NotificationService.ShowNotification(SharedLocals.KeywordNotFound, NotificationType.Warning);
                return;
            }
            // Fitting the view to the found item moves the center onto it. The zoom level is then
            // overridden to a fixed 12.
            uxMapControl1.Map.ZoomToFitLayerItems(0.4);
            uxMapControl1.Map.ZoomLevel = 12;
        }

        #endregion

        #region Events

        /// <summary>
        /// Event called on close
        /// </summary>
        private void labelClose_Click(object sender, EventArgs e)
        {
            // Raised only when something has subscribed; the hosting code decides what closing
            // means.
            if (CloseClick != null)
                CloseClick(this, EventArgs.Empty);
        }

        /// <summary>
        /// Event called on button for search clicked
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                var y = uxMapControl1.Map.CenterPoint.GetY();
                var x = uxMapControl1.Map.CenterPoint.GetX();
                // A center latitude below -89 is clamped before searching, with the longitude
                // kept. For example, a center at (-90, 10) becomes (-89, 10).
                if (y < -89)
                {
                    uxMapControl1.Map.SetCenterPoint(new GeoPoint(-89, x), false);
                }
                // Starts the asynchronous search; results arrive in onDataRequestCompleted. Only
                // exceptions thrown while starting the search reach the catch below.
                SearchProvider.Search(txtSearchKeyword.Text);
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
        }

        /// <summary>
        /// 수도/국가 좌표 선택 다이얼로그
        /// </summary>
        private void labelCapitalCities_Click(object sender, EventArgs e)
        {
            // The dialog returns OK or Cancel through the two commands listed. A city is used only
            // on OK and only if one is selected.
            LatitudeLongitudeTable latitudeLongitudeTable = new LatitudeLongitudeTable();
            DialogResult result = MessageService.ShowUserControl(latitudeLongitudeTable,
                SharedLocals.CapitalCities,
                new List<FlyoutCommand>
                {
                    new FlyoutCommand{ Text = SharedLocals.OK, Result = DialogResult.OK},
                    new FlyoutCommand{ Text = SharedLocals.Cancel, Result = DialogResult.Cancel}
                });
            if (result == DialogResult.OK)
            {
                if (latitudeLongitudeTable.SelectedCity != null)
                {
                    // Fills the search box with "Country City" for a later search. The view
                    // model's Location is not set here directly.
                    txtSearchKeyword.Text = latitudeLongitudeTable.SelectedCity.Country + " " + latitudeLongitudeTable.SelectedCity.City;
                    // The map is centered on the city's stored coordinates and then zoomed to
                    // level 6.
                    uxMapControl1.Map.SetCenterPoint(new GeoPoint(latitudeLongitudeTable.SelectedCity.Latitude, latitudeLongitudeTable.SelectedCity.Longitude), true);
                    uxMapControl1.Map.ZoomLevel = 6;
                }
            }
        }

        #endregion

        #region Theme
        /// <summary>
        /// Re-themes only these four controls. The save button and the city label are given
        /// different values for the third argument.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnSave, theme, false);
            ThemeHelper.ApplyTheme(labelCapitalCities, theme, true);
            // The track bars are restyled as on the protection pages, so their labels take the skin fore colour.
            ThemeHelper.ApplyTheme(trackBarAzimuth, theme);
            ThemeHelper.ApplyTheme(trackBarTilt, theme);
        }
        #endregion
    }
}
