/*
 * Shows a view model's accessory list in a DevExpress grid with name, type, status and remove
 * columns, plus an Add button. Assigning a non-null ViewModel binds the grid to its Accessories,
 * binds RoleType and BreakerType one way from the view model, and routes Add and remove clicks to
 * view model methods. The name and type editors are built from ComponentManager.Accessories,
 * filtered by role and breaker type, and are rebuilt whenever either of those properties changes.
 * The type cell's editor is picked per row from a dictionary keyed by that row's accessory name.
 * Custom drawing styles the headers, shows a message when the grid is empty, and hides the headers
 * while there are no rows.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules.Service.Diana
{
    public class GridAccessories : ThemedControl
    {
        private AccessoriesViewModel _viewModel;
        private BreakerType _breakerType;
        private RoleType _roleType;

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private GridColumn colName;
        private GridColumn colType;
        private GridColumn colRemove;
        private GridColumn colStatus;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

        /// <summary>
        /// Holds one type editor for each distinct accessory name in all of
        /// ComponentManager.Accessories, not only the names allowed for the current role. An entry
        /// can therefore hold no items.
        /// </summary>
        private readonly Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItem> typeRepositories = new Dictionary<string, DevExpress.XtraEditors.Repository.RepositoryItem>();

        /// <summary>
        /// This font is shared by every editor created in code.
        /// </summary>
        private readonly Font font = new Font("Helvetica Neue eText Pro Light", 12f, FontStyle.Regular, GraphicsUnit.Pixel);

        /// <summary>
        /// Both init calls read RoleType and BreakerType, which still hold their default values
        /// here. The editors are built for those defaults until either property changes.
        /// </summary>
        public GridAccessories()
        {
            InitializeComponent();
            initRepositories();
            initRepositoriesDictionary();
        }

        public AccessoriesViewModel ViewModel
        {
            get => _viewModel;
            // A null value is stored but skips bindView, so no binding is set up for it.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        public BreakerType BreakerType
        {
            get => _breakerType;
            set
            {
                // Only an actual change rebuilds the editors, so a binding that pushes the same
                // value again costs nothing.
                if (_breakerType != value)
                {
                    _breakerType = value;
                    onBreakerTypeChanged();
                }
            }
        }

        public RoleType RoleType
        {
            get => _roleType;
            set
            {
                if (_roleType != value)
                {
                    _roleType = value;
                    onRoleTypeChanged();
                }
            }
        }

        public bool GridViewReadOnly
        {
            get => gridView1.OptionsBehavior.ReadOnly;
            set => gridView1.OptionsBehavior.ReadOnly = value;
        }

        public bool AddButtonEnabled
        {
            get => btnAdd.Enabled;
            set => btnAdd.Enabled = value;
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            bindView();
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;

            gridControl1.DataSource = _viewModel.Accessories;

            // These one-way bindings feed the view model's values into this control's setters, and
            // those setters rebuild the name and type editors.
            DataBinder.SetBinding(this, nameof(RoleType), _viewModel, nameof(RoleType), BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(BreakerType), _viewModel, nameof(BreakerType), BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            btnAdd.Click += (s, e) => _viewModel.AddAccessory();

            gridView1.RowCellClick += (s, e) =>
            {
                // A removal happens only when the click is in the remove column and the view model
                // reports InSync. The row is cast with as, so a row that is not a ServiceComponent
                // is passed as null.
                if (e.Column == colRemove && _viewModel.InSync)
                {
                    _viewModel.RemoveAccessory(gridView1.GetRow(e.RowHandle) as ServiceComponent);
                }
            };

            // Reassigning DataSource makes the grid show whatever collection Accessories returns
            // after the maintenance change.
            _viewModel.DeviceMaintenanceChanged += (s, e) => gridControl1.DataSource = _viewModel.Accessories;
        }

        private void onBreakerTypeChanged()
        {
            // Only the name editor and the type dictionary depend on role and breaker type. The
            // status and remove editors are left as they are.
            initNameRepository();
            initRepositoriesDictionary();
        }

        private void onRoleTypeChanged()
        {
            initNameRepository();
            initRepositoriesDictionary();
        }

        private void initRepositories()
        {
            initNameRepository();

            var statusRepository = new RepositoryItemImageComboBox();
            statusRepository.Appearance.Font = statusRepository.AppearanceDropDown.Font = font;
            // PostEditor writes the selection to the data source at once instead of waiting for
            // the cell to lose focus.
            statusRepository.EditValueChanged += (s, e) => gridView1.PostEditor();

            foreach (ComponentStatusType value in System.Enum.GetValues(typeof(ComponentStatusType)))
            {
                // Each enum value is shown by its description, and its value is the enum name as a
                // string.
                statusRepository.Items.Add(new ImageComboBoxItem(EnumHelper.ToDescription(value), value.ToString(), -1));
            }

            // This read-only editor has a single item with value 0, which matches the 0 that
            // CustomUnboundColumnData supplies. Every row therefore shows the delete icon and the
            // localized caption.
            var removalRepository = new RepositoryItemImageComboBox()
            {
                ReadOnly = true
            };
            removalRepository.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
            removalRepository.Appearance.Font = font;
            removalRepository.SmallImages = imageCollection1;
            removalRepository.Items.Add(new ImageComboBoxItem(DianaLocals.RemoveAccessory, 0, imageCollection1.Images.IndexOf(imageCollection1.Images["delete-16.png"])));

            colStatus.ColumnEdit = statusRepository;
            colRemove.ColumnEdit = removalRepository;
        }

        private void initNameRepository()
        {
            var nameRepository = new RepositoryItemImageComboBox();
            nameRepository.Appearance.Font = nameRepository.AppearanceDropDown.Font = font;

            nameRepository.EditValueChanging += (s, e) =>
            {
                var accName = (string)e.NewValue;
                // The count includes the row being edited if that row already has this name.
                var accCount = _viewModel.Accessories.Where(x => x.Name == accName).Count();

                // For example, if MaxQuantity is 2 and two rows are named X, picking X in a third
                // row gives 2 == 2. The user sees the MaxQuantity warning and the edit is
                // cancelled. When the limit is 1, the AlreadyAdded text is shown instead.
                if (accCount == ComponentManager.MaxQuantity(accName))
                {
                    NotificationService.ShowNotification(ComponentManager.MaxQuantity(accName) == 1 ?
                        string.Format(DianaLocals.AlreadyAdded, accName) :
                        string.Format(DianaLocals.MaxQuantity, ComponentManager.MaxQuantity(accName), accName),
                        NotificationType.Warning);
                    e.Cancel = true;
                }
            };
            nameRepository.EditValueChanged += (s, e) => gridView1.PostEditor();

            // A name is kept when the role may use it and its ValidIfBreakerType flags share at
            // least one bit with BreakerType. Distinct lists a name only once even when several
            // types share it.
            var names = ComponentManager.Accessories.Where(x => x.AccessibleByRole(RoleType) && (x.ValidIfBreakerType & BreakerType) != 0).Select(x => x.Name).Distinct();
            foreach (var name in names)
            {
                nameRepository.Items.Add(new ImageComboBoxItem(name));
            }

            colName.ColumnEdit = nameRepository;
        }

        private void initRepositoriesDictionary()
        {
            // The dictionary is cleared first so that rebuilding does not fail on a duplicate key
            // in Add. Distinct names guarantee that each key is added only once per rebuild.
            typeRepositories.Clear();

            var names = ComponentManager.Accessories.Select(x => x.Name).Distinct();
            foreach (var name in names)
            {
                var typeRepository = new RepositoryItemImageComboBox();
                typeRepository.Appearance.Font = typeRepository.AppearanceDropDown.Font = font;

                typeRepository.EditValueChanged += (s, e) => gridView1.PostEditor();

                // The filter is the same as the name list, narrowed to this name. If no type
                // matches, the editor stays empty.
                var types = ComponentManager.Accessories.Where(x => x.AccessibleByRole(RoleType) && x.Name == name && (x.ValidIfBreakerType & BreakerType) != 0).Select(x => x.Type);
                foreach (var type in types)
                {
                    typeRepository.Items.Add(new ImageComboBoxItem(type));
                }

                typeRepositories.Add(name, typeRepository);
            }
        }

        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != colRemove)
            {
                // The caption is drawn 4 px to the right of the header bounds. The remove column
                // gets no caption.
                e.Painter.DrawCaption(e.Info, e.Info.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache),
                    new Rectangle(e.Bounds.X + 4, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), e.Appearance.GetStringFormat());
            }

            // A light gray line is drawn on the header's bottom pixel row. Setting Handled then
            // suppresses the default header painting.
            e.Graphics.DrawLine(Pens.LightGray, new Point(e.Bounds.X, e.Bounds.Y + e.Bounds.Height - 1), new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 1));
            e.Handled = true;
        }

        private void gridView1_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            // The message is painted only when the grid has no rows.
            if (gridView1.RowCount != 0)
            {
                return;
            }

            var stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            e.Graphics.DrawString(DianaLocals.DidntAddAccessories, e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), stringFormat);
        }


        private void gridView1_RowCountChanged(object sender, System.EventArgs e)
        {
            // Together with the empty-grid message, this keeps headers hidden until the first
            // accessory exists.
            gridView1.OptionsView.ShowColumnHeaders = gridView1.RowCount > 0;
        }

        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colRemove)
            {
                // The remove column is unbound and of integer type, so every row gets 0 to match
                // the removal editor's single item.
                e.Value = 0;
            }
        }

        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == colType)
            {
                // The type choices depend on the row's Name value.
                var accessoryName = gridView1.GetRowCellValue(e.RowHandle, "Name") as string;
                // If the name is null or has no dictionary entry, the value is null and the cell
                // falls back to the column's default editor.
                e.RepositoryItem = accessoryName != null && typeRepositories.ContainsKey(accessoryName) ? typeRepositories[accessoryName] : null;
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The theme is applied only to the root layout group and the Add button.
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
            ThemeHelper.ApplyTheme(btnAdd, theme, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns imageCollection1, which is disposed here together with the other
                // components it holds.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-row table layout: the grid fills the remaining height, a 12 px gap
        /// follows, and the last 44 px row holds the Add button in a 149 px right-hand column.
        /// Column headers start hidden, the grid event handlers are attached here, and the delete
        /// icon gets the key "delete-16.png" that initRepositories looks up.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(GridAccessories));
            var columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            var rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            var rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            var rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            var columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            var columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            var rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnAdd = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            colName = new GridColumn();
            colType = new GridColumn();
            colStatus = new GridColumn();
            colRemove = new GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(btnAdd);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            // 
            // btnAdd
            // 
            resources.ApplyResources(btnAdd, "btnAdd");
            btnAdd.Appearance.Font = (Font)resources.GetObject("btnAdd.Appearance.Font");
            btnAdd.Appearance.Options.UseFont = true;
            btnAdd.Name = "btnAdd";
            btnAdd.StyleController = layoutControl1;
            // 
            // gridControl1
            // 
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControl1.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("gridControl1.EmbeddedNavigator.Anchor");
            gridControl1.EmbeddedNavigator.BackgroundImage = (Image)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage");
            gridControl1.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout");
            gridControl1.EmbeddedNavigator.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode");
            gridControl1.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControl1.EmbeddedNavigator.Margin");
            gridControl1.EmbeddedNavigator.MaximumSize = (Size)resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize");
            gridControl1.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation");
            gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            gridControl1.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType");
            gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.Empty.Font = (Font)resources.GetObject("gridView1.Appearance.Empty.Font");
            gridView1.Appearance.Empty.Options.UseFont = true;
            gridView1.Appearance.HeaderPanel.Font = (Font)resources.GetObject("gridView1.Appearance.HeaderPanel.Font");
            gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            gridView1.Appearance.Row.Font = (Font)resources.GetObject("gridView1.Appearance.Row.Font");
            gridView1.Appearance.Row.Options.UseFont = true;
            gridView1.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(gridView1, "gridView1");
            gridView1.Columns.AddRange(new GridColumn[] { colName, colType, colStatus, colRemove });
            gridView1.DetailHeight = 431;
            gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.RowHeight = 39;
            gridView1.CustomDrawColumnHeader += gridView1_CustomDrawColumnHeader;
            gridView1.CustomRowCellEdit += gridView1_CustomRowCellEdit;
            gridView1.CustomDrawEmptyForeground += gridView1_CustomDrawEmptyForeground;
            gridView1.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
            gridView1.RowCountChanged += gridView1_RowCountChanged;
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.MinWidth = 23;
            colName.Name = "colName";
            colName.OptionsFilter.AllowAutoFilter = false;
            colName.OptionsFilter.AllowFilter = false;
            colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            // 
            // colType
            // 
            resources.ApplyResources(colType, "colType");
            colType.FieldName = "Type";
            colType.MinWidth = 23;
            colType.Name = "colType";
            colType.OptionsFilter.AllowAutoFilter = false;
            colType.OptionsFilter.AllowFilter = false;
            // 
            // colStatus
            // 
            resources.ApplyResources(colStatus, "colStatus");
            colStatus.FieldName = "Status";
            colStatus.MinWidth = 23;
            colStatus.Name = "colStatus";
            colStatus.OptionsFilter.AllowAutoFilter = false;
            colStatus.OptionsFilter.AllowFilter = false;
            // 
            // colRemove
            // 
            resources.ApplyResources(colRemove, "colRemove");
            colRemove.FieldName = "colRemove";
            colRemove.MinWidth = 23;
            colRemove.Name = "colRemove";
            colRemove.OptionsColumn.AllowEdit = false;
            colRemove.OptionsColumn.ReadOnly = true;
            colRemove.OptionsFilter.AllowAutoFilter = false;
            colRemove.OptionsFilter.AllowFilter = false;
            colRemove.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem() });
            colRemove.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlGroup2 });
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100d;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition1 });
            rowDefinition1.Height = 100d;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 12d;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 44d;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition1, rowDefinition2, rowDefinition3 });
            layoutControlGroup1.Size = new Size(796, 363);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(776, 287);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup2.Location = new Point(0, 299);
            layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100d;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 149d;
            layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition2, columnDefinition3 });
            rowDefinition4.Height = 100d;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition4 });
            layoutControlGroup2.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlGroup2.Size = new Size(776, 44);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = btnAdd;
            layoutControlItem2.Location = new Point(627, 0);
            layoutControlItem2.MinSize = new Size(93, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem2.Size = new Size(149, 44);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "delete-16.png");
            // 
            // GridAccessories
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "GridAccessories";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ResumeLayout(false);
        }
    }
}
