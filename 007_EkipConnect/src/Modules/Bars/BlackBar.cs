/*
 * Runs a dark side navigation bar whose module buttons and device accordion act as a single
 * selection tied to the view model's ModuleName. The constructor builds the designer layout, then
 * the title label, the list of four check buttons and two flyout panels. Assigning ViewModel sets
 * one-way bindings into the public properties, fills the accordion from DeviceNavigationInfos and
 * wires the selection events. A click on a button or accordion element publishes its Tag string as
 * ModuleName, and ModuleNameChanged maps the name back onto the controls. ApplyTheme recolours the
 * button strips, the selection marker brush and the device grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.Data;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Bars
{
    public partial class BlackBar : ThemedControl
    {
        /// <summary>
        /// Stays null until ViewModel is assigned; the handlers added in bindView all read it.
        /// </summary>
        private BlackBarViewModel _viewModel;
        const int MENU_COLLAPSED_WIDTH = 50;
        const int MENU_EXPANDED_WIDTH = 160;
        const int DEVICES_PANEL_WIDTH = 400;
        /// <summary>
        /// Starts false, so Expanded = false does nothing, and the designer width stays in place
        /// until the first real change.
        /// </summary>
        bool _expanded;
        Color flyoutBackColor = Color.FromArgb(48, 48, 48);
        /// <summary>
        /// Cast to int and used as an index into deviceStatusImages, so each value's number must
        /// match an image position.
        /// </summary>
        LedStatus _status;
        /// <summary>
        /// Created in ApplyTheme and null until the first theme is applied; the custom draw skips
        /// the marker while it is null.
        /// </summary>
        SolidBrush _brush;
        private CheckButtonStrip[] _checkButtonCollection;
        DeviceCollectionGrid _deviceCollectionGrid1;
        private FlyoutPanel _flyoutDeviceList;
        private DeviceMenu _deviceMenu;
        private FlyoutPanel _flyoutDeviceMenu;

        /// <summary>
        /// InitializeComponent must run first because each init method reads designer controls, and
        /// initFlyoutDeviceMenu uses tileControl1 as the flyout owner.
        /// </summary>
        public BlackBar()
        {
            InitializeComponent();
            initAppName();
            initCheckButtonCollection();
            initFlyoutDevices();
            initFlyoutDeviceMenu();
        }

        #region Props

        /// <summary>
        /// A null value is stored but not bound, so the bindings and handlers from an earlier model
        /// stay in place.
        /// </summary>
        public BlackBarViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        /// <summary>
        /// Only a real change resizes the bar, so a binding that repeats the same value causes no
        /// extra refresh.
        /// </summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded != value)
                {
                    _expanded = value;
                    onSetExpanded();
                }
            }
        }

        public bool ApplicationNameVisible
        {
            get { return labelAppName.Visible; }
            set { labelAppName.Visible = value; }
        }

        public bool DevicesButtonVisible
        {
            get { return lblDevices.Visible; }
            set { lblDevices.Visible = value; }
        }

        /// <summary>
        /// The four tile elements are fixed by the designer: 0 is top text, 1 middle text, 2 bottom
        /// text, and 3 is the status image.
        /// </summary>
        public string DeviceName
        {
            get { return tileItem1.Elements[0].Text; }
            set { tileItem1.Elements[0].Text = value; }
        }

        public string DeviceInfo1
        {
            get { return tileItem1.Elements[1].Text; }
            set { tileItem1.Elements[1].Text = value; }
        }

        public string DeviceInfo2
        {
            get { return tileItem1.Elements[2].Text; }
            set { tileItem1.Elements[2].Text = value; }
        }

        /// <summary>
        /// For example, a status whose int value is 2 shows the image at position 2, which the
        /// designer keys "OkOn". Setting the current value again leaves the image untouched.
        /// </summary>
        public LedStatus DeviceStatus
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    tileItem1.Elements[3].Image = deviceStatusImages.Images[(int)_status];
                }
            }
        }

        public bool DeviceInfoVisible
        {
            get { return panelDeviceInfo.Visible; }
            set { panelDeviceInfo.Visible = value; }
        }

        public bool ServiceVisible
        {
            get { return chkService.Visible; }
            set { chkService.Visible = value; }
        }

        #endregion Props

        #region Private Methods

        void initAppName()
        {
            // AllowHtmlString is on, so the size tags render two lines: the product name and the
            // executing assembly's version.
            labelAppName.Text = string.Format("<size=12>Ekip Connect</size><br><size=10>{0}</size>", Assembly.GetExecutingAssembly().GetName().Version);
        }

        void initCheckButtonCollection()
        {
            // The tags "Scan", "Marketplace", "Service" and "Tools" are the module names these
            // buttons publish and are matched against.
            _checkButtonCollection = new[] { chkScan, chkMarketplace, chkService, chkTools };
        }

        void initFlyoutDevices()
        {
            _deviceCollectionGrid1 = new DeviceCollectionGrid
            {
                DeviceCollection = Session.Devices,
                SelectedDevice = Session.Devices.SelectedDevice,
                Dock = DockStyle.Fill,
                ShowSerialNumber = false,
                ShowSlaveDescription = false,
                ShowDeviceInfos = false,
                BackColor = flyoutBackColor,
                ForeColor = Color.White,
                SelectionCellColor = ThemeManager.Theme.Color,
                Border = BorderStyles.NoBorder
            };
            // This handler and the next one keep the grid's selection and Session.Devices'
            // selection in step in both directions.
            _deviceCollectionGrid1.SelectedDeviceChanged += (s, e) => Session.Devices.SelectedDevice = _deviceCollectionGrid1.SelectedDevice;
            Session.Devices.SelectedDeviceChanged += (s, e) => _deviceCollectionGrid1.SelectedDevice = Session.Devices.SelectedDevice;
            var flyoutContainer = new FlyoutContainer
            {
                Dock = DockStyle.Fill,
                Control = _deviceCollectionGrid1,
                BackColor = flyoutBackColor,
                ForeColor = Color.White,
                Caption = SharedLocals.Devices
            };
            // Starts centre-anchored, but labelDevices_Click switches it to a manual anchor before
            // each show.
            _flyoutDeviceList = new FlyoutPanel()
            {
                Options =
                {
                    AnchorType = PopupToolWindowAnchor.Center,
                    AnimationType = PopupToolWindowAnimation.Slide
                },
                OwnerControl = this,
                Width = DEVICES_PANEL_WIDTH
            };
            _flyoutDeviceList.Controls.Add(flyoutContainer);
            _flyoutDeviceList.Options.CloseOnOuterClick = true;
        }

        void initFlyoutDeviceMenu()
        {
            _deviceMenu = new DeviceMenu() { Dock = DockStyle.Fill };
            // Both the size and the owner come from elsewhere: the size copies DeviceMenu's own
            // size, and the owner is the device tile, so the manual location is relative to that
            // tile.
            _flyoutDeviceMenu = new FlyoutPanel()
            {
                AnimationRate = 70,
                Options =
                {
                    AnchorType = PopupToolWindowAnchor.Manual,
                    AnimationType = PopupToolWindowAnimation.Slide
                },
                OwnerControl = tileControl1,
                Width = _deviceMenu.Width,
                Height = _deviceMenu.Height
            };
            _flyoutDeviceMenu.Controls.Add(_deviceMenu);
            _flyoutDeviceMenu.Options.CloseOnOuterClick = true;
        }

        void onSetViewModel()
        {
            // A null model is ignored here.
            if (_viewModel == null) return;
            bindView();
        }

        private void bindView()
        {
            DataBinder.SetBinding(this, nameof(ApplicationNameVisible), _viewModel, nameof(_viewModel.ApplicationNameVisible), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(DeviceName), _viewModel, nameof(_viewModel.DeviceName), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(DeviceInfo1), _viewModel, nameof(_viewModel.DeviceInfo1), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(DeviceInfo2), _viewModel, nameof(_viewModel.DeviceInfo2), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(DeviceStatus), _viewModel, nameof(_viewModel.DeviceStatus), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(DeviceInfoVisible), _viewModel, nameof(_viewModel.DeviceInfoVisible), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(DevicesButtonVisible), _viewModel, nameof(_viewModel.DevicesButtonVisible), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(Expanded), _viewModel, nameof(_viewModel.Expanded), BindingType.OneWay);
            DataBinder.SetBinding(this, nameof(ServiceVisible), _viewModel, nameof(_viewModel.ServiceVisible), BindingType.OneWay);
            // The accordion is filled before the list is watched and before the first selection,
            // so moduleNameToSelectedItem can find the elements.
            initDeviceNavigation();
            _viewModel.DeviceNavigationInfos.ListChanged += deviceNavigationInfos_ListChanged;
            moduleNameToSelectedItem(_viewModel.ModuleName);

            _viewModel.ModuleNameChanged += (s, e) => moduleNameToSelectedItem(_viewModel.ModuleName);
            accordionDevice.SelectedElementChanged += (s, e) =>
            {
                // The null check matters because moduleNameToSelectedItem and the check buttons
                // set SelectedElement to null; without it the Tag cast would throw, or ModuleName
                // would be cleared.
                if (accordionDevice.SelectedElement != null)
                {
                    foreach (CheckButtonStrip item in _checkButtonCollection)
                    {
                        item.Checked = false;
                    }
                    _viewModel.ModuleName = (string)accordionDevice.SelectedElement.Tag;
                }

            };

            foreach (CheckButtonStrip item in _checkButtonCollection)
            {
                item.CheckedChanged += (s, e) =>
                {
                    var check = s as CheckButtonStrip;
                    // Only becoming checked counts. The unchecking done by
                    // moduleNameToSelectedItem or by a sibling button must not publish a module.
                    if (check.Checked)
                    {
                        accordionDevice.SelectedElement = null;
                        _viewModel.ModuleName = (string)check.Tag;
                    }
                };
            }

            // Mouse Events
            labelExpand.MouseUp += (s, e) => _viewModel.ExpandCollapse();
            _deviceMenu.ElementClick += (s, e) =>
            {
                // The menu closes first for any click. Elements with other names only close it.
                _flyoutDeviceMenu.HidePopup(true);
                if (e.Element.Name == "elementImportSettings")
                    _viewModel.ImportSettings();
                if (e.Element.Name == "elementExportSettings")
                    _viewModel.ExportSettings();
                if (e.Element.Name == "elementImportDoc")
                    _viewModel.ImportDoc();
            };
            // The grid holds the device collection only while the flyout is shown, and it is
            // expanded afresh on each show.
            _flyoutDeviceList.Shown += (s, e) =>
            {
                _deviceCollectionGrid1.DeviceCollection = Session.Devices;
                _deviceCollectionGrid1.ExpandAll();
            };
            _flyoutDeviceList.Hidden += (s, e) => _deviceCollectionGrid1.DeviceCollection = null;
        }

        void initDeviceNavigation()
        {
            // Rebuilt from scratch. Each Tag holds the module name that the selection code and
            // updateDeviceNavigation match on.
            accordionDevice.Elements.Clear();
            foreach (var item in _viewModel.DeviceNavigationInfos)
            {
                accordionDevice.Elements.Add(new AccordionControlElement()
                {
                    Style = ElementStyle.Item,
                    Image = item.Image,
                    Text = item.Text,
                    Visible = item.Visible,
                    TextToImageDistance = 16,
                    Tag = item.ModuleName
                });
            }
            moduleNameToSelectedItem(_viewModel.ModuleName);
        }

        void updateDeviceNavigation()
        {
            // Only visibility is refreshed. A navigation info with no matching element is skipped,
            // and text or image changes are not applied.
            foreach (var navigationInfo in _viewModel.DeviceNavigationInfos)
            {
                var el = accordionDevice.Elements.FirstOrDefault(x => x.Tag.ToString() == navigationInfo.ModuleName);
                if (el != null) el.Visible = navigationInfo.Visible;
            }
        }

        void onSetExpanded()
        {
            // For example, expanding sets the width to 160 and collapsing sets it to 50.
            Width = _expanded ? MENU_EXPANDED_WIDTH : MENU_COLLAPSED_WIDTH;
            Refresh();
        }

        private void moduleNameToSelectedItem(string moduleName)
        {
            // Everything is cleared first so that the accordion and the buttons show one selection
            // at most. A name that matches neither leaves nothing selected.
            accordionDevice.SelectedElement = null;
            foreach (CheckButtonStrip item in _checkButtonCollection)
            {
                item.Checked = false;
            }
            var selected = accordionDevice.Elements.FirstOrDefault(x => x.Tag is string && (string)x.Tag == moduleName);
            if (selected != null) accordionDevice.SelectedElement = selected;
            var selectedCheck = _checkButtonCollection.FirstOrDefault(x => x.Tag is string && (string)x.Tag == moduleName);
            if (selectedCheck != null) selectedCheck.Checked = true;
            
        }
        #endregion Private Methods

        #region Events Handlers

        private void deviceNavigationInfos_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Reset rebuilds every element, and ItemChanged only toggles visibility; other change
            // types such as additions are not handled here.
            if (e.ListChangedType == ListChangedType.Reset) initDeviceNavigation();
            if (e.ListChangedType == ListChangedType.ItemChanged) updateDeviceNavigation();
        }

        private void accordionDevice_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
        {
            // Only the selected element is drawn here. It gets the standard parts plus a 4-pixel
            // theme-coloured bar on the left of its header. Other elements keep the default
            // drawing because Handled stays false.
            if (e.ObjectInfo.Element == accordionDevice.SelectedElement)
            {
                e.DrawHeaderBackground();
                e.DrawContextButtons();
                e.DrawExpandCollapseButton();
                e.DrawText();
                e.DrawImage();
                if (_brush != null) e.Graphics.FillRectangle(_brush, new Rectangle(e.ObjectInfo.HeaderBounds.Location, new Size(4, e.ObjectInfo.HeaderBounds.Height)));
                e.Handled = true;
            }
        }

        private void labelDevices_Click(object sender, EventArgs e)
        {
            // The position is recomputed on each click, so the flyout opens at the bar's right
            // edge even after a resize. It starts 30 pixels higher and is 30 pixels taller, which
            // makes its bottom line up with the bar's.
            _flyoutDeviceList.Options.AnchorType = PopupToolWindowAnchor.Manual;
            _flyoutDeviceList.Options.Location = new Point(Width, -30);
            _flyoutDeviceList.Height = Height + 30;
            if (!_flyoutDeviceList.Visible) _flyoutDeviceList.ShowPopup();
        }

        private void tileControl1_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            _flyoutDeviceMenu.Options.AnchorType = PopupToolWindowAnchor.Manual;
            // The menu is placed 10 pixels left of the bar's right edge and 10 pixels above the
            // tile control's bottom.
            _flyoutDeviceMenu.Options.Location = new Point(Width - 10, tileControl1.Height - 10);
            if (!_flyoutDeviceMenu.Visible) _flyoutDeviceMenu.ShowPopup();
        }

        #endregion Events Handlers

        protected override void ApplyTheme(Theme theme)
        {
            foreach (var item in _checkButtonCollection)
            {
                item.StripColor = theme.Color;
            }
            // The old brush is disposed before it is replaced because the custom draw reads _brush
            // on every paint.
            _brush?.Dispose();
            _brush = new SolidBrush(theme.Color);
            _deviceCollectionGrid1.SelectionCellColor = theme.Color;
            Refresh();
        }
    }
}
