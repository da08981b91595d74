/*
 * Shows a device collection in a DevExpress grid, grouped by communication channel, and lets the
 * user pick one device through a clickable select column. The constructor builds the designer
 * layout first, then fills the channel and LED-status image combo items from their enums, then
 * groups by channel. Assigning DeviceCollection moves the ListChanged subscription from the old
 * collection to the new one, so added devices re-expand the groups. The Info columns and the
 * select column get their text at draw time rather than from bound values. The colour properties
 * push colours into the grid appearances and recolour the icons.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Services.Telemetering;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public class DeviceCollectionGrid : UserControl
    {
        #region Fields
        /// <summary>
        /// Compared against each row's device in gridView1_CustomDrawCell to choose between the
        /// Connected and Select labels.
        /// </summary>
        private Device _selectedDevice;
        private Color _backColor, _foreColor, _selectionCellColor;
        private Image _selectionCellImage;
        /// <summary>
        /// Supplies the localized Connected, Select and NoDeviceAvailable strings at run time,
        /// apart from the local manager used inside InitializeComponent.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceCollectionGrid));
        #endregion

        #region Constructor
        public DeviceCollectionGrid()
        {
            // Must come first: initControl and initGrouping use the repository items, image
            // collections and columns created here.
            InitializeComponent();

            initControl();
            initGrouping();
            gridView1.BestFitColumns();
        }
        #endregion

        #region Properties
        public DeviceCollection DeviceCollection
        {
            set
            {
                // The unsubscribe must run before DataSource is replaced, because the getter reads
                // the current DataSource. Assigning null unsubscribes the old collection and
                // subscribes nothing.
                onDeviceCollectionChanging();

                gridControl1.DataSource = value;

                onDeviceCollectionChanged();
            }
            get => gridControl1.DataSource as DeviceCollection;
        }
        public Device SelectedDevice
        {
            get => _selectedDevice;
            set
            {
                // Reassigning the same device raises no event.
                if (_selectedDevice != value)
                {
                    _selectedDevice = value;
                    SelectedDeviceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        public bool ShowSerialNumber
        {
            get => colSerialNumber.Visible;
            set => colSerialNumber.Visible = value;
        }
        public bool ShowSlaveDescription
        {
            get => colSlaveDescription.Visible;
            set => colSlaveDescription.Visible = value;
        }
        public bool ShowDeviceInfos
        {
            get => colInfo2.Visible;
            set => colInfo2.Visible = value;
        }
        /// <summary>
        /// Hides Control.BackColor, so the getter returns the stored field rather than the
        /// control's colour. It is applied only to the grid's empty area, rows and group rows.
        /// </summary>
        public new Color BackColor
        {
            get => _backColor;
            set
            {
                _backColor = value;

                gridView1.Appearance.Empty.BackColor = gridView1.Appearance.Row.BackColor = gridView1.Appearance.GroupRow.BackColor = _backColor;
            }
        }
        /// <summary>
        /// Besides the text colour, this rebuilds the channel icons tinted with the new colour.
        /// They are re-added in the designer's order under the enum names, so the image indexes
        /// captured by initControl still match. _foreColor is also the text colour of the select
        /// cell on the selected row.
        /// </summary>
        public new Color ForeColor
        {
            get => _foreColor;
            set
            {
                _foreColor = value;

                gridView1.Appearance.Empty.ForeColor = gridView1.Appearance.Row.ForeColor = gridView1.Appearance.GroupRow.ForeColor = _foreColor;

                channelImages.Clear();
                channelImages.AddImage(DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.DeviceCollectionGrid.TestAndProgramming.png"), _foreColor), "TestAndProgramming");
                channelImages.AddImage(DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.DeviceCollectionGrid.Serial.png"), _foreColor), "Serial");
                channelImages.AddImage(DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.DeviceCollectionGrid.Bluetooth.png"), _foreColor), "Bluetooth");
                channelImages.AddImage(DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.DeviceCollectionGrid.Ethernet.png"), _foreColor), "Ethernet");
            }
        }
        /// <summary>
        /// Colours the select column text for unselected rows and keeps a copy of the arrow image
        /// tinted with the same colour.
        /// </summary>
        public Color SelectionCellColor
        {
            get => _selectionCellColor;
            set
            {
                _selectionCellColor = value;

                colSelect.AppearanceCell.ForeColor = _selectionCellColor;

                _selectionCellImage = DevExpress.Utils.Drawing.ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Controls.DeviceCollectionGrid.ArrowRight.png"), _selectionCellColor);
            }
        }
        public DevExpress.XtraEditors.Controls.BorderStyles Border
        {
            get => gridView1.BorderStyle;
            set => gridView1.BorderStyle = value;
        }
        #endregion

        #region Initialize Control
        /// <summary>
        /// Builds one combo item per enum value and finds its image by the value's name. The names
        /// of the LedStatus and CommunicationChannel values must match the image keys set in
        /// InitializeComponent. Channel items show ToDescription() text, while status items carry
        /// only the value and image.
        /// </summary>
        private void initControl()
        {
            repositoryItemStatus.SmallImages = deviceStatusImages;
            repositoryItemStatus.Items.Clear();
            foreach (LedStatus status in Enum.GetValues(typeof(LedStatus)))
            {
                repositoryItemStatus.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(status, deviceStatusImages.Images.IndexOf(deviceStatusImages.Images[status.ToString()])));
            }

            repositoryItemChannel.SmallImages = channelImages;
            repositoryItemChannel.Items.Clear();
            foreach (CommunicationChannel channel in Enum.GetValues(typeof(CommunicationChannel)))
            {
                repositoryItemChannel.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(channel.ToDescription(), channel, channelImages.Images.IndexOf(channelImages.Images[channel.ToString()])));
            }
        }
        private void initGrouping()
        {
            // Group index 0 makes the channel the single top-level grouping. Rows are then ordered
            // by gridView1_CustomColumnSort because that column's SortMode is Custom.
            gridView1.Columns["CommunicationChannel"].GroupIndex = 0;

            gridView1.ExpandAllGroups();
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
        }
        #endregion

        #region Private Methods
        private void onDeviceCollectionChanging()
        {
            if (DeviceCollection != null)
            {
                DeviceCollection.ListChanged -= DeviceCollection_ListChanged;
            }
        }
        /// <summary>
        /// Subscribes only when the new DataSource is a DeviceCollection, since the getter yields
        /// null otherwise.
        /// </summary>
        private void onDeviceCollectionChanged()
        {
            if (DeviceCollection != null)
            {
                DeviceCollection.ListChanged += DeviceCollection_ListChanged;
            }
        }
        private string getDeviceInfo1(Device device)
        {
            // A null device gives a null display text, so the cell is left empty.
            if (device == null) return null;

            return device.FamilyName;
        }
        private string getDeviceInfo2(Device device)
        {
            if (device == null) return null;

            // Only Breaker devices have a value here; for any other device type the cell stays
            // blank.
            if (device is Breaker)
            {
                return (device as Breaker).BreakerType;
            }

            return null;
        }
        private string getDeviceInfo3(Device device)
        {
            if (device == null) return null;

            // An Undefined endpoint leaves the cell blank instead of showing its description.
            if (device.CommunicationEndPoint != CommunicationEndPoint.Undefined)
            {
                return device.CommunicationEndPoint.ToDescription();
            }

            return null;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Exposed so callers can re-open groups after they change the collection themselves.
        /// </summary>
        public void ExpandAll()
        {
            gridView1.ExpandAllGroups();
        }
        #endregion

        #region Events
        public event EventHandler SelectedDeviceChanged;

        /// <summary>
        /// Overrides the drawn text only, so the bound field values of the Info columns are never
        /// shown.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            Device device = gridView1.GetRow(e.RowHandle) as Device;

            if (e.Column == colSelect)
            {
                bool isSelectedDevice = (gridView1.GetRow(e.RowHandle) as Device == SelectedDevice);

                // The selected row reads as the upper-cased Connected string. Every other row
                // reads as the upper-cased Select string followed by " >".
                e.DisplayText = isSelectedDevice ? resources.GetString("Connected").ToUpper() : resources.GetString("Select").ToUpper() + " >";
                e.Appearance.ForeColor = isSelectedDevice ? _foreColor : _selectionCellColor;
            }

            if (e.Column == colInfo1) e.DisplayText = getDeviceInfo1(device);
            if (e.Column == colInfo2) e.DisplayText = getDeviceInfo2(device);
            if (e.Column == colInfo3) e.DisplayText = getDeviceInfo3(device);
        }
        /// <summary>
        /// Clicking any cell of the select column selects that row's device and reports it to
        /// telemetry. This happens even when the device was already selected; in that case
        /// SelectedDeviceChanged is not raised.
        /// </summary>
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (e.Column == colSelect)
            {
                SelectedDevice = gridView1.GetRow(e.RowHandle) as Device;

                Telemetry.TrackEvent("Select Device", new Dictionary<string, string>()
                {
                    {"Family", SelectedDevice.FamilyName },
                    {"Name", SelectedDevice.Name },
                    {"SN", SelectedDevice.SerialNumber }
                });

                // Redraws all cells so the previously selected row goes back to the Select label
                // and colour.
                gridControl1.Refresh();
            }
        }
        private void gridView1_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // Draws the centred placeholder message only when the view has no rows.
            if (gridView1.RowCount != 0) return;

            StringFormat strFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            e.Graphics.DrawString(resources.GetString("NoDeviceAvailable"), e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), strFormat);
        }
        private void DeviceCollection_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Only additions are handled here. Removals and item changes trigger neither a group
            // expansion nor an explicit refresh.
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
            {
                gridView1.ExpandAllGroups();
                gridControl1.RefreshDataSource();
            }
        }
        /// <summary>
        /// Orders channels by the enum's integer value instead of display text. For values 0 and 2,
        /// the comparison sets Result to -1, so the first row's group comes first.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == colCommunicationChannel)
            {
                int value1 = (int)gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex1, colCommunicationChannel);
                int value2 = (int)gridView1.GetListSourceRowCellValue(e.ListSourceRowIndex2, colCommunicationChannel);

                // Handled tells the grid to use this Result instead of its default comparison.
                e.Handled = true;
                e.Result = (value1 == value2) ? 0 : (value1 < value2) ? -1 : 1;
            }
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private GridControlExtended gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colLedStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemStatus;
        private GridColumn colImage;
        private GridColumn colInfo1;
        private GridColumn colSlaveDescription;
        private GridColumn colSerialNumber;
        /// <summary>
        /// The key names set in InitializeComponent (Idle through OkOn) are how initControl maps
        /// LedStatus values to images.
        /// </summary>
        private DevExpress.Utils.ImageCollection deviceStatusImages;
        private GridColumn colCommunicationChannel;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemChannel;
        /// <summary>
        /// Cleared and refilled by the ForeColor setter.
        /// </summary>
        private DevExpress.Utils.ImageCollection channelImages;
        private GridColumn colSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditSelection;
        private GridColumn colInfo2;
        private GridColumn colTagName;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemImage;
        private GridColumn colInfo3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Generated by the designer. It sets SortMode Custom on the channel column, hides headers
        /// and lines, and wires the four view event handlers. It also assigns the image key names
        /// that initControl looks up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceCollectionGrid));
            this.gridControl1 = new GridControlExtended();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCommunicationChannel = new GridColumn();
            this.repositoryItemChannel = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colLedStatus = new GridColumn();
            this.repositoryItemStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colImage = new GridColumn();
            this.repositoryItemImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colInfo1 = new GridColumn();
            this.colTagName = new GridColumn();
            this.colInfo2 = new GridColumn();
            this.colInfo3 = new GridColumn();
            this.colSlaveDescription = new GridColumn();
            this.colSerialNumber = new GridColumn();
            this.colSelect = new GridColumn();
            this.repositoryItemTextEditSelection = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.deviceStatusImages = new DevExpress.Utils.ImageCollection(this.components);
            this.channelImages = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceStatusImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelImages)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStatus,
            this.repositoryItemChannel,
            this.repositoryItemTextEditSelection,
            this.repositoryItemImage});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = Color.Transparent;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = Color.Transparent;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Font = ((Font)(resources.GetObject("gridView1.Appearance.GroupRow.Font")));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.Row.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView1.Appearance.Row.Font = ((Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseFont = true;
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colCommunicationChannel,
            this.colLedStatus,
            this.colImage,
            this.colInfo1,
            this.colTagName,
            this.colInfo2,
            this.colInfo3,
            this.colSlaveDescription,
            this.colSerialNumber,
            this.colSelect});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupRowHeight = 50;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 50;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawEmptyForeground += new CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
            this.gridView1.CustomColumnSort += new CustomColumnSortEventHandler(this.gridView1_CustomColumnSort);
            // 
            // colCommunicationChannel
            // 
            resources.ApplyResources(this.colCommunicationChannel, "colCommunicationChannel");
            this.colCommunicationChannel.ColumnEdit = this.repositoryItemChannel;
            this.colCommunicationChannel.FieldName = "CommunicationChannel";
            this.colCommunicationChannel.Name = "colCommunicationChannel";
            this.colCommunicationChannel.OptionsColumn.AllowEdit = false;
            this.colCommunicationChannel.OptionsColumn.ReadOnly = true;
            this.colCommunicationChannel.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colCommunicationChannel.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemChannel
            // 
            resources.ApplyResources(this.repositoryItemChannel, "repositoryItemChannel");
            this.repositoryItemChannel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemChannel.Buttons"))))});
            this.repositoryItemChannel.Name = "repositoryItemChannel";
            // 
            // colLedStatus
            // 
            resources.ApplyResources(this.colLedStatus, "colLedStatus");
            this.colLedStatus.ColumnEdit = this.repositoryItemStatus;
            this.colLedStatus.FieldName = "LedStatus";
            this.colLedStatus.Name = "colLedStatus";
            this.colLedStatus.OptionsColumn.AllowEdit = false;
            this.colLedStatus.OptionsColumn.FixedWidth = true;
            this.colLedStatus.OptionsColumn.ReadOnly = true;
            this.colLedStatus.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemStatus
            // 
            resources.ApplyResources(this.repositoryItemStatus, "repositoryItemStatus");
            this.repositoryItemStatus.Name = "repositoryItemStatus";
            this.repositoryItemStatus.ReadOnly = true;
            // 
            // colImage
            // 
            resources.ApplyResources(this.colImage, "colImage");
            this.colImage.ColumnEdit = this.repositoryItemImage;
            this.colImage.FieldName = "SmallImage";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
            this.colImage.OptionsColumn.FixedWidth = true;
            this.colImage.OptionsColumn.ReadOnly = true;
            this.colImage.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemImage
            // 
            this.repositoryItemImage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemImage.Name = "repositoryItemImage";
            this.repositoryItemImage.ReadOnly = true;
            // 
            // colInfo1
            // 
            this.colInfo1.AppearanceCell.Font = ((Font)(resources.GetObject("colInfo1.AppearanceCell.Font")));
            this.colInfo1.AppearanceCell.Options.UseFont = true;
            this.colInfo1.AppearanceCell.Options.UseTextOptions = true;
            this.colInfo1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colInfo1, "colInfo1");
            this.colInfo1.FieldName = "Info1";
            this.colInfo1.Name = "colInfo1";
            this.colInfo1.OptionsColumn.AllowEdit = false;
            this.colInfo1.OptionsColumn.ReadOnly = true;
            this.colInfo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colTagName
            // 
            resources.ApplyResources(this.colTagName, "colTagName");
            this.colTagName.FieldName = "TagName";
            this.colTagName.Name = "colTagName";
            this.colTagName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colInfo2
            // 
            resources.ApplyResources(this.colInfo2, "colInfo2");
            this.colInfo2.FieldName = "Info2";
            this.colInfo2.Name = "colInfo2";
            this.colInfo2.OptionsColumn.AllowEdit = false;
            this.colInfo2.OptionsColumn.ReadOnly = true;
            this.colInfo2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colInfo3
            // 
            resources.ApplyResources(this.colInfo3, "colInfo3");
            this.colInfo3.FieldName = "Info3";
            this.colInfo3.Name = "colInfo3";
            this.colInfo3.OptionsColumn.AllowEdit = false;
            this.colInfo3.OptionsColumn.ReadOnly = true;
            this.colInfo3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSlaveDescription
            // 
            this.colSlaveDescription.AppearanceCell.Font = ((Font)(resources.GetObject("colSlaveDescription.AppearanceCell.Font")));
            this.colSlaveDescription.AppearanceCell.Options.UseFont = true;
            this.colSlaveDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colSlaveDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colSlaveDescription, "colSlaveDescription");
            this.colSlaveDescription.FieldName = "SlaveDescription";
            this.colSlaveDescription.Name = "colSlaveDescription";
            this.colSlaveDescription.OptionsColumn.AllowEdit = false;
            this.colSlaveDescription.OptionsColumn.ReadOnly = true;
            this.colSlaveDescription.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.AppearanceCell.Font = ((Font)(resources.GetObject("colSerialNumber.AppearanceCell.Font")));
            this.colSerialNumber.AppearanceCell.Options.UseFont = true;
            this.colSerialNumber.AppearanceCell.Options.UseTextOptions = true;
            this.colSerialNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colSerialNumber, "colSerialNumber");
            this.colSerialNumber.FieldName = "RelaySerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.AllowEdit = false;
            this.colSerialNumber.OptionsColumn.ReadOnly = true;
            this.colSerialNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSelect
            // 
            this.colSelect.AppearanceCell.Font = ((Font)(resources.GetObject("colSelect.AppearanceCell.Font")));
            this.colSelect.AppearanceCell.Options.UseFont = true;
            this.colSelect.AppearanceCell.Options.UseTextOptions = true;
            this.colSelect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colSelect, "colSelect");
            this.colSelect.ColumnEdit = this.repositoryItemTextEditSelection;
            this.colSelect.Name = "colSelect";
            this.colSelect.OptionsColumn.AllowEdit = false;
            this.colSelect.OptionsColumn.FixedWidth = true;
            this.colSelect.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemTextEditSelection
            // 
            resources.ApplyResources(this.repositoryItemTextEditSelection, "repositoryItemTextEditSelection");
            this.repositoryItemTextEditSelection.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.repositoryItemTextEditSelection.Name = "repositoryItemTextEditSelection";
            // 
            // deviceStatusImages
            // 
            resources.ApplyResources(this.deviceStatusImages, "deviceStatusImages");
            this.deviceStatusImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("deviceStatusImages.ImageStream")));
            this.deviceStatusImages.Images.SetKeyName(0, "Idle");
            this.deviceStatusImages.Images.SetKeyName(1, "Disconnected");
            this.deviceStatusImages.Images.SetKeyName(2, "AlarmOff");
            this.deviceStatusImages.Images.SetKeyName(3, "AlarmOn");
            this.deviceStatusImages.Images.SetKeyName(4, "OkOff");
            this.deviceStatusImages.Images.SetKeyName(5, "OkOn");
            // 
            // channelImages
            // 
            resources.ApplyResources(this.channelImages, "channelImages");
            this.channelImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("channelImages.ImageStream")));
            this.channelImages.Images.SetKeyName(0, "TestAndProgramming");
            this.channelImages.Images.SetKeyName(1, "Serial");
            this.channelImages.Images.SetKeyName(2, "Bluetooth");
            this.channelImages.Images.SetKeyName(3, "Ethernet");
            // 
            // DeviceCollectionGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "DeviceCollectionGrid";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceStatusImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelImages)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
