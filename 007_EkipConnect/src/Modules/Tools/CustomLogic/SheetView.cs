/*
 * Keeps an editable wiring diagram and a system project model in step. When a view model is
 * assigned, the diagram is rebuilt from the project's items, graphic details and labels. After
 * that, every shape added, popped, dropped, pasted or deleted also updates the matching project
 * list (projects, wires, components, images, text elements). Tool selection is kept in the view
 * model: panel buttons, Escape and view-model changes all go through `ActiveTool`, and
 * `setActiveTool` turns that into the diagram's active tool. Copy and paste replace the control's
 * own commands and work on a private list of clones, checking the same ten-device and 2 MB image
 * limits as single additions.
 */
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors.ButtonPanel;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SheetView : ThemedControl
    {
        /// <summary>
        /// One-shot permission for the in-place editor on a device shape. It is set by a
        /// double-click inside the editor area or by Rename, and `diagramControl1_ShowingEditor`
        /// clears it after one use.
        /// </summary>
        bool _allowEditor;
        /// <summary>
        /// Guards the button-panel subscriptions in `bindView`, so assigning a second view model
        /// does not attach them a second time.
        /// </summary>
        bool _panelHandlersBound;
        /// <summary>
        /// Item under the cursor, saved by `MouseMove` when no left button is held. The context
        /// menu, the Pin action and double-clicks on labelled items use it.
        /// </summary>
        DiagramItem _hoveredItem;
        SheetViewModel _viewModel;
        /// <summary>
        /// Clones made by `copySelection`. They are not in the diagram until `pasteSelection`
        /// offsets and adds them.
        /// </summary>
        private List<ICloneableShape> _clipboard = new List<ICloneableShape>();

        #region DC

        /// <summary>
        /// Connector tools that create a `WireShape` whose `Wire` has thin or thick `Thickness`.
        /// `setActiveTool` picks one, and hovering near a shape's edge switches to the thin one for
        /// a moment.
        /// </summary>
        FactoryConnectorTool thinWireTool;
        FactoryConnectorTool thickWireTool;

        #region design

        IBaseButton _buttonPointer;
        IBaseButton _buttonThinWire;
        IBaseButton _buttonThickWire;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        CustomLogicDiagramControl diagramControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnOpenClosedSwitch;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnOpenProject;
        private DevExpress.XtraBars.BarButtonItem btnRename;
        private DevExpress.XtraBars.BarButtonItem btnPin;
        private DevExpress.XtraBars.BarButtonItem btnIncreaseThick;
        private DevExpress.XtraBars.BarButtonItem btnDecreaseThick;
        private DevExpress.XtraBars.BarButtonItem btnAddText;
        private DevExpress.XtraBars.BarButtonItem btnEditLabel;
        private DevExpress.XtraBars.BarButtonItem btnEditText;
        private DevExpress.XtraBars.Bar bar2;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Bar bar3;
        private WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnCopy;
        private DevExpress.XtraBars.BarButtonItem btnPaste;

        #endregion

        /// <summary>
        /// The designer builds the controls first, so the diagram and bar manager exist before
        /// handlers and commands are attached to them.
        /// </summary>
        public SheetView()
        {
            InitializeComponent();
            initEventHandlers();
            initDiagramControl();
        }

        /// <summary>
        /// True only when more than one item is selected. Context-menu entries that act on a single
        /// item are hidden then.
        /// </summary>
        bool multipleSelection { get => diagramControl1.SelectedItems.Count > 1; }
        /// <summary>
        /// The diagram's own pointer tool, taken from its options so that `setActiveTool` can
        /// switch back to it after a wire tool.
        /// </summary>
        DiagramTool pointerTool { get => diagramControl1?.OptionsBehavior?.PointerTool; }
        SystemProject systemProject { get => _viewModel.SystemProject; }

        /// <summary>
        /// Setting the same instance again does nothing. A different non-null instance rebuilds and
        /// rebinds the view; null is stored but skips both.
        /// </summary>
        public SheetViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        void onSetViewModel()
        {
            if (_viewModel == null) return;
            initView();
            bindView();
        }

        /// <summary>
        /// Finds the three tool buttons by their `Tag` strings. `First` throws if a tag is missing.
        /// It then syncs their check state and builds the diagram.
        /// </summary>
        void initView()
        {
            _buttonPointer = windowsUIButtonPanel1.Buttons.First(x => (string)x.Properties.Tag == "btnTagPointer");
            _buttonThinWire = windowsUIButtonPanel1.Buttons.First(x => (string)x.Properties.Tag == "btnTagWire");
            _buttonThickWire = windowsUIButtonPanel1.Buttons.First(x => (string)x.Properties.Tag == "btnTagThickWire");
            updateCheckButtons();
            buildView();
        }

        /// <summary>
        /// View-model events are subscribed for each new view model. A `SystemProject` change
        /// rebuilds the diagram. An `ActiveTool` change applies the tool and re-checks the two wire
        /// buttons.
        /// </summary>
        void bindView()
        {
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(_viewModel.SystemProject))
                {
                    buildView();
                }
                if (e.PropertyName == nameof(_viewModel.ActiveTool))
                {
                    setActiveTool();
                    _buttonThinWire.Properties.Checked = _viewModel.ActiveTool == Tool.ThinWire;
                    _buttonThickWire.Properties.Checked = _viewModel.ActiveTool == Tool.ThickWire;
                }
            };

            // Drag requests start a drop tool, so the shape is created when it is dropped. Pop
            // requests place a shape at once.
            _viewModel.DragDevice += (s, e) => startDragTool(e.DeviceInfo);
            _viewModel.PopDevice += async (s, e) => await pop(e.DeviceInfo);
            _viewModel.DragComponent += (s, e) => startDragTool(e.ComponentId);
            _viewModel.PopComponent += async (s, e) => await pop(e.ComponentId);
            _viewModel.GetSerializedUI += () => getSerializedUI();
            // Subscriptions below this point belong to the panel, which this control owns, so they
            // must be attached only once.
            if (_panelHandlersBound) return;
            _panelHandlersBound = true;
            // Each clicked button is compared against every tag in turn. Only the matching branch
            // acts, because each button has one `Tag`.
            windowsUIButtonPanel1.ButtonClick += async (s, e) =>
            {
                if ((string)e.Button.Properties.Tag == "btnTagAddImage")
                {
                    await importImage();
                }
                if ((string)e.Button.Properties.Tag == "btnTagAddText")
                {
                    await addText();
                }
                if ((string)e.Button.Properties.Tag == "btnTagZoomIn")
                {
                    diagramControl1.ZoomIn();
                }
                if ((string)e.Button.Properties.Tag == "btnTagZoomOut")
                {
                    diagramControl1.ZoomOut();
                }
                if ((string)e.Button.Properties.Tag == "btnTagFitToItems")
                {
                    diagramControl1.FitToItems(diagramControl1.Items);
                }
            };
            // Checking a tool button sets `ActiveTool`, which raises `PropertyChanged`.
            // `updateCheckButtons` then unchecks the other two buttons, so the three behave as a
            // radio group.
            windowsUIButtonPanel1.ButtonChecked += (s, e) =>
            {
                if (e.Button == _buttonPointer)
                {
                    ViewModel.ActiveTool = Tool.Pointer;
                    updateCheckButtons();
                }
                if (e.Button == _buttonThinWire)
                {
                    ViewModel.ActiveTool = Tool.ThinWire;
                    updateCheckButtons();
                }
                if (e.Button == _buttonThickWire)
                {
                    ViewModel.ActiveTool = Tool.ThickWire;
                    updateCheckButtons();
                }
            };
            windowsUIButtonPanel1.ButtonUnchecked += (s, e) =>
            {
                // Unchecking the active wire button falls back to the pointer. Unchecking the
                // pointer leaves `ActiveTool` as Pointer, so `updateCheckButtons` checks it again
                // and one button always stays checked.
                if (e.Button == _buttonThinWire && ViewModel.ActiveTool == Tool.ThinWire ||
                    e.Button == _buttonThickWire && ViewModel.ActiveTool == Tool.ThickWire)
                {
                    ViewModel.ActiveTool = Tool.Pointer;
                }
                updateCheckButtons();
            };
        }

        void initEventHandlers()
        {
            diagramControl1.MouseMove += diagramControl1_MouseMove;
            diagramControl1.MouseDoubleClick += diagramControl1_MouseDoubleClick;
            diagramControl1.AddingNewItem += diagramControl1_AddingNewItem;
            diagramControl1.ItemsDeleting += diagramControl1_ItemsDeleting;
            diagramControl1.ShowingEditor += diagramControl1_ShowingEditor;
            diagramControl1.QueryConnectionPoints += diagramControl1_QueryConnectionPoints;
            diagramControl1.MouseUp += diagramControl1_MouseUp;
            // The bar handler is async, so the lambda awaits it. Exceptions from awaited work come
            // back on the UI thread.
            barManager1.ItemClick += async (s, e) => await barManager1_ItemClick(s, e);
            diagramControl1.KeyDown += diagramControl1_KeyDown;
            diagramControl1.SelectionChanged += diagramControl1_SelectionChanged;
        }

        /// <summary>
        /// A label is unselected whenever its owning item is also selected, so only the owner stays
        /// selected. `getLabelAssociable` expects each `LabelShape` to have an owner in the
        /// diagram.
        /// </summary>
        private void diagramControl1_SelectionChanged(object sender, DiagramSelectionChangedEventArgs e)
        {
            //Unselect labels whose associated item is selected
            foreach (DiagramItem diagramItem in diagramControl1.SelectedItems
                                                               .Where(x => x is LabelShape labelShape && getLabelAssociable(labelShape).IsSelected).ToList())
            {
                diagramControl1.UnselectItem(diagramItem);
            }
            updateLabelsBorder();
        }

        /// <summary>
        /// Escape only resets `ActiveTool`. The view model's `PropertyChanged` handler then applies
        /// the pointer tool and updates the buttons.
        /// </summary>
        private void diagramControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                _viewModel.ActiveTool = Tool.Pointer;
        }

        void initDiagramControl()
        {
            // The factory lambdas run once per drawn connector, so every new wire gets its own
            // `Wire` model.
            thinWireTool = new FactoryConnectorTool("thinWire", () => "thinWire",
               d => new WireShape(new EkipConnect.Models.CustomLogic.Wire() { Thickness = Thickness.Thin }));
            thickWireTool = new FactoryConnectorTool("thickWire", () => "thickWire",
               d => new WireShape(new EkipConnect.Models.CustomLogic.Wire() { Thickness = Thickness.Thick }));

            #region custom copy 

            // Replaces the default Copy command with `copySelection`. Its can-execute check always
            // returns true, so the command stays enabled even with nothing selected.
            diagramControl1.Commands.RegisterHandlers(h =>
            {
                h.RegisterHandlerEx(DiagramCommandsBase.CopyCommand,
                    (diagram, defaultAction) =>
                    {
                        copySelection();
                    },
                    (diagram, defaultCanExecute) => true);
            }, false);

            #endregion

            #region custom paste 

            // Replaces the default Paste command with `pasteSelection`. The device and image
            // limits are checked inside it, not in the can-execute check.
            diagramControl1.Commands.RegisterHandlers(p =>
            {
                p.RegisterHandlerEx(DiagramCommandsBase.PasteCommand,
                    (diagram, defaultAction) =>
                    {

                        pasteSelection();
                    },
                    (diagram, defaultCanExecute) => true);
            }, false);

            #endregion

            diagramControl1.OptionsConnector.LineJumpPlacement = LineJumpPlacement.None;
        }

        /// <summary>
        /// Rebuilds the diagram inside `BeginUpdate`/`EndUpdate` so the control applies all changes
        /// as one batch. Old items go through `deleteAndDisposeItems`, which also unlinks labels,
        /// but they are not removed from the model.
        /// </summary>
        void buildView()
        {
            diagramControl1.Items.BeginUpdate();
            var oldItems = diagramControl1.Items.ToList();
            deleteAndDisposeItems(oldItems);

            var items = systemProject?.GetDiagramItems();
            diagramControl1.Items.AddRange(items.ToArray());
            // Positions and other visual details are restored from `GraphicDetails` after the
            // items are added, so the serializer can match them against the items now in the
            // diagram.
            UISerializer.PopulateUIDetails(diagramControl1.Items, systemProject.GraphicDetails);
            // Labels are created only for items whose `Element.Label` is not null, after the items
            // themselves are in the collection.
            createAndAddLabels(items.OfType<ILabelAssociable>());

            diagramControl1.Items.EndUpdate();
            // Done after `EndUpdate` so images always sit behind wires, devices and text.
            sendImagesToBack();
        }

        async Task importImage()
        {
            try
            {
                using (DevExpress.XtraEditors.XtraOpenFileDialog dlg = new DevExpress.XtraEditors.XtraOpenFileDialog()
                {
                    Filter = "Image Files(*.jpeg; *.jpg; *.png; *.gif; *.bmp;)| *.jpeg; *.jpg; *.png; *.gif; *.bmp;",
                    RestoreDirectory = true
                })
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        var filePath = dlg.FileName;
                        var size = new System.IO.FileInfo(filePath).Length;
                        // The check uses the file size on disk before reading it. 2097152 bytes is
                        // 2 × 1024 × 1024. For example, 1572864 bytes already stored plus a
                        // 600000-byte file gives 2172864, which is rejected.
                        if (systemProject.Images.Sum(x => x.Size) + size > 2097152L)
                        {
                            NotificationService.ShowNotification("Total images size must not exceed 2 MB", NotificationType.Error);
                            return;
                        }

                        var newImageElement = new ImageElement() { ImageName = System.IO.Path.GetFileName(filePath) };

                        newImageElement.ReadBytes(filePath);
                        var newImage = new ImageShape(newImageElement);
                        // Only the device limit applies here, so images always pass. The call
                        // keeps every way of adding a shape on the same check.
                        if (!addingNewItemValid(newImage)) return;
                        // The image is added to `systemProject.Images` before it is added to the
                        // diagram, so the size total above includes it on the next import.
                        await onAddingItem(newImage);
                        newImage.Position = diagramControl1.GetNewRightBottomPosition();
                        diagramControl1.Items.Add(newImage);

                        // All images are sent back, not only the new one, so it cannot cover other
                        // shapes.
                        var images = diagramControl1.Items.OfType<ImageShape>();
                        diagramControl1.SendItemsToBack(images);

                        if (diagramControl1.IsOutOfView(newImage))
                        {
                            diagramControl1.FitToItems(diagramControl1.Items);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the file or adding the image, such as an I/O error, is
                // shown as a message box instead of propagating.
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// The view model pulls the serialized layout through this delegate, subscribed in
        /// `bindView`.
        /// </summary>
        string getSerializedUI() => UISerializer.JsonSerialize(diagramControl1.Items);

        /// <summary>
        /// Ten devices is the limit: with 10 already present, an eleventh `DeviceShape` fails the
        /// `&gt;= 10` test. A rejected item is disposed here, so callers must not use it after a
        /// false result.
        /// </summary>
        bool addingNewItemValid(DiagramItem item)
        {
            bool isValid = true;
            if (item is DeviceShape && diagramControl1.Items.OfType<DeviceShape>().Count() >= 10)
            {
                NotificationService.ShowNotification("Reached maximum number of devices", NotificationType.Error);
                isValid = false;
            }
            if (!isValid)
            {
                item.Dispose();
            }
            return isValid;
        }

        /// <summary>
        /// This is where a new shape is added to the project model, one list per shape type;
        /// `onDeletingItems` reverses it. A shape that matches none of the listed types is not
        /// recorded.
        /// </summary>
        async Task onAddingItem(IDiagramItem item)
        {
            if (item is DeviceShape deviceShape)
            {
                if (deviceShape.Project == null)
                {
                    // A device with no project shows placeholder text while its `Project` is built
                    // on a worker thread. `MouseMove` and `MouseUp` ignore devices whose `Project`
                    // is still null.
                    deviceShape.Content = "Loading...";
                    Project project = null;
                    await Task.Run(() => project = new Project(deviceShape.Device.DeviceId));
                    deviceShape.Project = project;
                    // Freshly created projects get one default rule named "Rule1". Pasted or
                    // preloaded devices keep the rules they have.
                    project.Rules.Add(new Rule() { Name = "Rule1" });
                }
                systemProject?.Projects.Add(deviceShape.Project);
            }
            if (item is WireShape wireShape)
            {
                systemProject.Wires.Add(wireShape.Wire);
            }
            if (item is ElectricalComponentShape componentShape)
            {
                systemProject.Components.Add(componentShape.Component);
            }
            if (item is ImageShape imageShape)
            {
                systemProject.Images.Add(imageShape.ImageElement);
            }
            if (item is TextShape textShape)
            {
                systemProject.TextElements.Add(textShape.TextElement);
            }
        }

        /// <summary>
        /// Deletion is never refused. `deleteItems` still calls this before removing anything.
        /// </summary>
        bool deletingItemsValid(IList<DiagramItem> items) => true;

        /// <summary>
        /// Removes each deleted shape's model object from its project list. Device projects are
        /// matched by reference, so the project goes only with its own device shape.
        /// </summary>
        void onDeletingItems(IList<DiagramItem> items)
        {
            foreach (var wireShape in items.OfType<WireShape>())
            {
                systemProject.Wires.Remove(wireShape.Wire);
            }
            foreach (var deviceProject in items.Where(x => x is DeviceShape).Select(x => (x as DeviceShape).Project))
            {
                systemProject?.Projects.Remove(deviceProject);
            }
            foreach (var imageShape in items.OfType<ImageShape>())
            {
                systemProject.Images.Remove(imageShape.ImageElement);
            }
            foreach (var electricalComponentShape in items.OfType<ElectricalComponentShape>())
            {
                systemProject.Components.Remove(electricalComponentShape.Component);
            }
            foreach (var textElementShape in items.OfType<TextShape>())
            {
                systemProject.TextElements.Remove(textElementShape.TextElement);
            }
        }

        #region ToolBox

        /// <summary>
        /// The factory lambda builds a new `DeviceShape` at drop time.
        /// `diagramControl1_AddingNewItem` then enforces the device limit and registers the
        /// project.
        /// </summary>
        void startDragTool(EkipConnect.Models.CustomLogic.DeviceInfo deviceInfo)
        {
            FactoryItemTool deviceItemTool = new FactoryItemTool(deviceInfo.Name, () => deviceInfo.Name, x => new DeviceShape(deviceInfo), null, true);
            diagramControl1.Commands.Execute(DiagramCommandsBase.StartDragToolCommand, deviceItemTool, null);
        }

        /// <summary>
        /// Components are built from their id through the model factory and shape factory each time
        /// the tool drops one.
        /// </summary>
        void startDragTool(string componentId)
        {
            FactoryItemTool deviceItemTool = new FactoryItemTool(componentId, () => componentId, x => SystemShapeFactory.GetShape(CustomLogicModelFactory.CreateComponent(componentId)), null, true);
            diagramControl1.Commands.Execute(DiagramCommandsBase.StartDragToolCommand, deviceItemTool, null);
        }

        async Task pop(EkipConnect.Models.CustomLogic.DeviceInfo deviceInfo)
        {
            var deviceShape = new DeviceShape(deviceInfo);
            await onPop(deviceShape);
        }

        async Task pop(string componentId)
        {
            var deviceShape = SystemShapeFactory.GetShape(CustomLogicModelFactory.CreateComponent(componentId));
            await onPop(deviceShape);
        }

        /// <summary>
        /// Pops skip the drag tool: the shape is checked, placed at the next free lower-right
        /// position, added, then recorded in the model. A rejected shape has already been disposed
        /// by `addingNewItemValid`.
        /// </summary>
        async Task onPop(DiagramItem item)
        {
            if (!addingNewItemValid(item)) return;
            item.Position = diagramControl1.GetNewRightBottomPosition();
            if (diagramControl1.IsOutOfView(item))
            {
                diagramControl1.ScrollToItem(item);
            }
            diagramControl1.Items.Add(item);
            await onAddingItem(item);
        }

        #endregion

        /// <summary>
        /// Clones every selected shape that supports cloning. `oldNew` maps each clone's id to its
        /// source's id, so connectors can be rewired to the cloned ends afterwards.
        /// </summary>
        void copySelection()
        {
            _clipboard.Clear();
            _viewModel.Parent.SendSetRuleGraphicDetails();

            var oldNew = new Dictionary<string, string>();
            foreach (var item in diagramControl1.SelectedItems.OfType<ICloneableShape>())
            {
                var newItem = item.Clone();
                _clipboard.Add(newItem);
                oldNew.Add((newItem as IIdOwner).Id, (item as IIdOwner).Id);
            }

            foreach (var item in _clipboard.Where(x => x is DiagramConnector))
            {
                var copyConnector = item as DiagramConnector;
                // The source connector is found by following the clone's id back through `oldNew`.
                var sourceConnector = ((IDiagramControl)diagramControl1).Items().OfType<ICloneableShape>().First(x => ((IIdOwner)x).Id == oldNew[(item as IIdOwner).Id]) as DiagramConnector;

                //update beginItem
                if (sourceConnector.BeginItem is IIdOwner sourceBeginItem)
                {
                    // If the source's begin item was copied too, the clone now points at that
                    // item's clone. Otherwise the clone's `BeginItem` is left as `Clone()` set it.
                    var oldId = sourceBeginItem.Id;
                    if (oldNew.Any(x => x.Value == oldId))
                    {
                        var newId = oldNew.First(x => x.Value == oldId).Key;
                        copyConnector.BeginItem = _clipboard.First(x => (x as IIdOwner).Id == newId);
                    }
                }

                //update endItem
                if (sourceConnector.EndItem is IIdOwner sourceEndItem)
                {
                    // Same rewiring for the end item. A wire copied with only one of its two
                    // shapes keeps the uncopied side as the clone left it.
                    var oldId = sourceEndItem.Id;
                    if (oldNew.Any(x => x.Value == oldId))
                    {
                        var newId = oldNew.First(x => x.Value == oldId).Key;
                        copyConnector.EndItem = _clipboard.First(x => (x as IIdOwner).Id == newId);
                    }
                }
            }
        }

        /// <summary>
        /// An empty clipboard or a broken limit stops the paste before any item is moved or added.
        /// </summary>
        async void pasteSelection()
        {
            if (_clipboard.IsNullOrEmpty() || !checkPastePreconditions(diagramControl1))
                return;

            // The group's top-left corner, taken as the smallest X and the smallest Y across the
            // clones, is moved to the mouse pointer or to the next free position. For clones at
            // (100,50) and (200,80) with a target of (300,300), the offset is (200,250), so they
            // land at (300,300) and (400,330).
            PointF targetPoint = diagramControl1.PointerLocation ?? diagramControl1.GetNewRightBottomPosition();
            float originPointX = (float)_clipboard.Min(x => x.Position.X);
            float originPointY = (float)_clipboard.Min(x => x.Position.Y);
            float offsetX = targetPoint.X - originPointX;
            float offsetY = targetPoint.Y - originPointY;
            foreach (var item in _clipboard)
            {
                // Each item is moved, added to the diagram, then recorded in the model. Because
                // the method is async void, the rest of the paste runs after each awaited
                // registration finishes.
                item.Offset(offsetX, offsetY);
                diagramControl1.Items.Add(item as DiagramItem);
                await onAddingItem(item);
            }
            // Labels are made after all owners are in the diagram. The pasted group is then
            // selected.
            createAndAddLabels(_clipboard.OfType<ILabelAssociable>());
            ((IDiagramControl)diagramControl1).SelectItems(_clipboard);

            // Copying the pasted selection fills the clipboard with fresh clones, so the next
            // paste adds new objects instead of adding the same instances again.
            copySelection();
        }

        /// <summary>
        /// Checks the whole paste at once: for example, 8 devices in the diagram plus 3 on the
        /// clipboard gives 11, over the limit of 10. Image sizes are summed the same way against
        /// 2097152 bytes.
        /// </summary>
        bool checkPastePreconditions(IDiagramControl diagram)
        {
            var totalDevices = diagram.Items().Where(x => x is DeviceShape).Count();
            var totalDevicesInClipboard = _clipboard.Where(x => x is DeviceShape).Count();
            if (totalDevices + totalDevicesInClipboard > 10)
            {
                NotificationService.ShowNotification("Reached maximum number of devices", NotificationType.Error);
                return false;
            }

            var totalStackSize = diagram.Items().Where(x => x is ImageShape).Sum(x => (x as ImageShape).ImageElement.Size);
            var totalStackSizeInClipboard = _clipboard.Where(x => x is ImageShape).Sum(x => (x as ImageShape).ImageElement.Size);
            if (totalStackSize + totalStackSizeInClipboard > 2097152)
            {
                NotificationService.ShowNotification("Total images size must not exceed 2 MB", NotificationType.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets the three tool buttons from `ActiveTool` so exactly one is checked. Any other tool
        /// value leaves them unchanged.
        /// </summary>
        void updateCheckButtons()
        {
            switch (ViewModel.ActiveTool)
            {
                case Tool.Pointer:
                    {
                        _buttonPointer.Properties.Checked = true;
                        _buttonThickWire.Properties.Checked = false;
                        _buttonThinWire.Properties.Checked = false;
                        break;
                    }
                case Tool.ThinWire:
                    {
                        _buttonPointer.Properties.Checked = false;
                        _buttonThinWire.Properties.Checked = true;
                        _buttonThickWire.Properties.Checked = false;
                        break;
                    }
                case Tool.ThickWire:
                    {
                        _buttonPointer.Properties.Checked = false;
                        _buttonThinWire.Properties.Checked = false;
                        _buttonThickWire.Properties.Checked = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// For device shapes the editor opens only when `_allowEditor` was granted, and the grant
        /// is used up here. Other shapes are edited without this check.
        /// </summary>
        void diagramControl1_ShowingEditor(object sender, DiagramShowingEditorEventArgs e)
        {
            if (e.Item is DeviceShape)
            {
                e.Cancel = !_allowEditor;
                _allowEditor = false;
            }
        }

        /// <summary>
        /// A double-click inside a device's editor area (its `Position` plus the size of
        /// `EditorBounds`, in document coordinates) allows renaming. Anywhere else on the device it
        /// opens the device's project instead.
        /// </summary>
        private void diagramControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;
            var hoveredItem = diagramControl1.CalcHitItem(e.Location);
            if (hoveredItem != null)
            {
                if (hoveredItem is DeviceShape deviceShape)
                {
                    _allowEditor = new RectangleF((PointF)deviceShape.Position, deviceShape.EditorBounds.Size).Contains((PointF)diagramControl1.PointToDocument(new PointFloat(e.Location.X, e.Location.Y)));
                    if (!_allowEditor)
                    {
                        ViewModel.SendNavigateToProject(deviceShape.Project);
                    }
                    return;
                }
            }
            // Double-clicking a labelled item creates or selects its label without opening the
            // editor. This uses the item saved by `MouseMove`, not the hit test above.
            if (_hoveredItem is ILabelAssociable)
            {
                editLabel(_hoveredItem as ILabelAssociable, false);
            }
        }

        /// <summary>
        /// Dragging with the left button keeps the current hover and tool, so a drag is not
        /// interrupted by a tool switch.
        /// </summary>
        void diagramControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                return;

            _hoveredItem = diagramControl1.CalcHitItem(e.Location);
            if (_hoveredItem is DeviceShape deviceShape1 && deviceShape1.Project == null)
                return;

            // The bounds are shrunk by 5 on every side. For a 100×60 shape at (0,0) the inner area
            // is (5,5)–(95,55), so a point at (2,30) falls in the edge band and switches to the
            // thin wire tool while the pointer tool is active.
            if (_hoveredItem is ConnectableShape connectableShape)
            {
                var rect = _hoveredItem.Bounds;
                rect.Inflate(-5, -5);
                var doc = diagramControl1.PointToDocument(new PointFloat(e.Location.X, e.Location.Y));
                if (!rect.Contains(doc) && _viewModel.ActiveTool == Tool.Pointer)
                {
                    diagramControl1.OptionsBehavior.ActiveTool = thinWireTool;
                    return;
                }
            }
            // Outside the edge band, or over any other item, the tool goes back to the one chosen
            // in the view model.
            setActiveTool();
        }

        /// <summary>
        /// Turns `ActiveTool` into a diagram tool. A value outside the three cases sets the tool to
        /// null.
        /// </summary>
        void setActiveTool()
        {
            DiagramTool tool = null;
            switch (_viewModel.ActiveTool)
            {
                case Tool.Pointer:
                    tool = pointerTool;
                    break;
                case Tool.ThinWire:
                    tool = thinWireTool;
                    break;
                case Tool.ThickWire:
                    tool = thickWireTool;
                    break;
            }
            diagramControl1.OptionsBehavior.ActiveTool = tool;
        }

        /// <summary>
        /// Right-clicking an item that is part of a multiple selection keeps that selection, so
        /// menu actions apply to the whole group. Otherwise the hovered item becomes the only
        /// selection.
        /// </summary>
        void diagramControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            if (_hoveredItem is DeviceShape deviceShape1 && deviceShape1.Project == null)
                return;

            if (_hoveredItem != null)
            {
                if (!multipleSelection || !_hoveredItem.IsSelected)
                {
                    diagramControl1.SelectItem(_hoveredItem);
                }
            }

            setButtonsStatus();
            popupMenu1.ShowPopup(diagramControl1.PointToScreen(e.Location));
        }

        /// <summary>
        /// Shows or hides each context entry for the hovered item and the selection count.
        /// Single-item entries need `multipleSelection` to be false.
        /// </summary>
        void setButtonsStatus()
        {
            btnOpenClosedSwitch.Visibility = boolToBarItemsVisibilities(_hoveredItem is SwitchShape && !multipleSelection);
            if (btnOpenClosedSwitch.Visibility == BarItemVisibility.Always)
            {
                // The caption and icon describe the opposite action: a closed switch offers "Open
                // Switch".
                btnOpenClosedSwitch.Caption = (_hoveredItem as SwitchShape).Switch.Status == SwitchStatus.Closed ? "Open Switch" : "Close Switch";
                btnOpenClosedSwitch.ImageOptions.Image = (_hoveredItem as SwitchShape).Switch.Status == SwitchStatus.Closed ?
                                                        ImageHelper.GetImageFromResources("Tools.CustomLogic.SwitchOpen16.png") :
                                                        ImageHelper.GetImageFromResources("Tools.CustomLogic.SwitchClosed16.png");
            }
            btnAddText.Visibility = boolToBarItemsVisibilities(hoveredItemNullOrBackgroundImage());
            btnEditLabel.Visibility = boolToBarItemsVisibilities(_hoveredItem is ILabelAssociable && !multipleSelection);
            btnPin.Visibility = boolToBarItemsVisibilities(_hoveredItem is ImageShape && !multipleSelection);
            // The Pin entry is visible only over an image, so the caption depends on whether that
            // image is already a background.
            btnPin.Caption = hoveredItemNullOrBackgroundImage() ? "Free image from background" : "Set image as background";
            btnDelete.Visibility = boolToBarItemsVisibilities(_hoveredItem?.CanDelete ?? false);
            btnOpenProject.Visibility = boolToBarItemsVisibilities(_hoveredItem is DeviceShape && !multipleSelection);
            btnEditText.Visibility = boolToBarItemsVisibilities(_hoveredItem is TextShape && !multipleSelection);
            btnRename.Visibility = boolToBarItemsVisibilities(_hoveredItem is DeviceShape && !multipleSelection);
            btnIncreaseThick.Visibility = btnDecreaseThick.Visibility = boolToBarItemsVisibilities(_hoveredItem is WireShape && !multipleSelection);
            if (_hoveredItem is WireShape wireShape)
            {
                btnIncreaseThick.Enabled = wireShape.Wire.Thickness == Thickness.Thin;
                btnDecreaseThick.Enabled = wireShape.Wire.Thickness == Thickness.Thick;
            }
            // Copy is offered over any cloneable item that is not a background image. Paste is
            // offered over empty space or a background image, and is enabled only when the
            // clipboard has something in it.
            btnCopy.Visibility = boolToBarItemsVisibilities(!hoveredItemNullOrBackgroundImage() && _hoveredItem is ICloneableShape);
            btnPaste.Visibility = boolToBarItemsVisibilities(hoveredItemNullOrBackgroundImage());
            btnPaste.Enabled = !_clipboard.IsNullOrEmpty();
        }

        bool hoveredItemNullOrBackgroundImage() => _hoveredItem == null || _hoveredItem is ImageShape image && image.IsBackground;
        static BarItemVisibility boolToBarItemsVisibilities(bool booleanValue) => booleanValue ? BarItemVisibility.Always : BarItemVisibility.Never;

        /// <summary>
        /// Each branch acts on the first selected item, which `MouseUp` made the hovered item, and
        /// returns once it has run. Pin uses `_hoveredItem` directly, and Delete uses the whole
        /// selection.
        /// </summary>
        async Task barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item == btnOpenClosedSwitch)
            {
                if (diagramControl1.SelectedItems.First() is SwitchShape switchShape)
                {
                    switchShape.Switch.Toggle();
                    diagramControl1.Refresh();
                    return;
                }
            }
            if (e.Item == btnEditLabel)
            {
                if (diagramControl1.SelectedItems.First() is ILabelAssociable labelAssociable)
                {
                    editLabel(labelAssociable, true);
                    return;
                }
            }
            if (e.Item == btnAddText)
            {
                await addText();
                return;
            }
            if (e.Item == btnEditText && diagramControl1.SelectedItems.First() is TextShape)
            {
                diagramControl1.ShowEditor();
                return;
            }
            if (e.Item == btnPin)
            {
                if (_hoveredItem is ImageShape imageShape)
                {
                    // A background image has its selection cleared. A freed image is selected so
                    // it can be moved straight away.
                    imageShape.IsBackground = !imageShape.IsBackground;
                    if (imageShape.IsBackground)
                    {
                        diagramControl1.ClearSelection();
                    }
                    else
                    {
                        diagramControl1.SelectItem(imageShape);
                    }
                    return;
                }
            }
            if (e.Item == btnDelete)
            {
                if (diagramControl1.SelectedItems.Any())
                {
                    deleteItems(diagramControl1.SelectedItems.ToList());
                    return;
                }
            }
            if (e.Item == btnOpenProject)
            {
                if (diagramControl1.SelectedItems.First() is DeviceShape deviceShape)
                {
                    ViewModel.SendNavigateToProject(deviceShape.Project);
                    return;
                }
            }
            if (e.Item == btnRename)
            {
                if (diagramControl1.SelectedItems.First() is DeviceShape)
                {
                    // Rename grants the one-shot `_allowEditor` just before opening the editor, so
                    // `diagramControl1_ShowingEditor` lets it through.
                    _allowEditor = true;
                    diagramControl1.ShowEditor();
                    return;
                }
            }
            // Thickness changes act on the `Wire` model only. The enabled flags set in
            // `setButtonsStatus` allow only the change that makes a difference.
            if (e.Item == btnIncreaseThick)
            {
                if (diagramControl1.SelectedItems.First() is WireShape wireShape)
                {
                    wireShape.Wire.Thickness = Thickness.Thick;
                    return;
                }
            }
            if (e.Item == btnDecreaseThick)
            {
                if (diagramControl1.SelectedItems.First() is WireShape wireShape)
                {
                    wireShape.Wire.Thickness = Thickness.Thin;
                    return;
                }
            }
            if (e.Item == btnCopy)
            {
                diagramControl1.Commands.Execute(DiagramCommandsBase.CopyCommand);
                return;
            }
            if (e.Item == btnPaste)
            {
                diagramControl1.Commands.Execute(DiagramCommandsBase.PasteCommand);
                return;
            }
        }

        /// <summary>
        /// Updates the model first and then removes the shapes, so each shape's model object is
        /// still there when it is taken off the project lists.
        /// </summary>
        void deleteItems(IList<DiagramItem> items)
        {
            if (!deletingItemsValid(items))
                return;
            onDeletingItems(items);
            deleteAndDisposeItems(items);
        }

        /// <summary>
        /// The new text shape goes at the pointer, or at the next free position when the pointer is
        /// outside the diagram. It is then selected and its editor opened so the placeholder can be
        /// typed over.
        /// </summary>
        async Task addText()
        {
            const string defaultText = "Insert text...";
            var textShape = new TextShape(new EkipConnect.Models.CustomLogic.TextElement() { Content = defaultText })
            {
                Position = diagramControl1.PointerLocation ?? diagramControl1.GetNewRightBottomPosition()
            };
            diagramControl1.Items.Add(textShape);
            await onAddingItem(textShape);
            diagramControl1.SelectItem(textShape);
            diagramControl1.ShowEditor();
        }

        /// <summary>
        /// Items with a null `Label` get no label shape. Labels are added as one range.
        /// </summary>
        void createAndAddLabels(IEnumerable<ILabelAssociable> labelAssociables)
        {
            var diagramItems = diagramControl1.Items;
            var labelsShapes = labelAssociables
                                .Where(x => x.Element.Label != null)
                                .Select(x => SystemLevelDesigner.CreateLabelShape(x))
                                .ToArray();

            diagramItems.AddRange(labelsShapes);
        }

        /// <summary>
        /// An item with no label shape first gets placeholder text, if it has none, and a new
        /// label. The label is then selected, and opened for editing only when the request came
        /// from the context menu.
        /// </summary>
        void editLabel(ILabelAssociable item, bool fromPopUpMenu = false)
        {
            if (item.AssociatedLabel == null)
            {
                if (item.Element.Label == null)
                {
                    item.Element.Label = "Insert text...";
                }
                diagramControl1.Items.Add(SystemLevelDesigner.CreateLabelShape(item));
            }
            diagramControl1.SelectItem(item.AssociatedLabel);
            if (fromPopUpMenu)
            {
                diagramControl1.ShowEditor();
            }
        }

        /// <summary>
        /// Finds the owner of a label by reference. `First` throws if no item in the diagram owns
        /// it.
        /// </summary>
        ILabelAssociable getLabelAssociable(LabelShape labelShape)
        {
            return diagramControl1.Items.OfType<ILabelAssociable>().First(x => x.AssociatedLabel == labelShape);
        }

        /// <summary>
        /// The first pass unlinks labels that are themselves being deleted, so the second pass does
        /// not remove and dispose them a second time through their owner. When an owner is deleted,
        /// its label is removed and disposed with it.
        /// </summary>
        void deleteAndDisposeItems(IList<DiagramItem> items)
        {
            foreach (var label in items.OfType<LabelShape>())
            {
                getLabelAssociable(label).AssociatedLabel = null;
            }
            foreach (var item in items)
            {
                if (item is ILabelAssociable labelAssociable && labelAssociable.AssociatedLabel != null)
                {
                    diagramControl1.Items.Remove(labelAssociable.AssociatedLabel);
                    labelAssociable.AssociatedLabel.Dispose();
                }
                diagramControl1.Items.Remove(item);
                item.Dispose();
            }
        }

        #region DiagramControl events

        /// <summary>
        /// `Cancel` is set before the first await, so the control still sees it. Model registration
        /// runs after the handler has returned to the control.
        /// </summary>
        async void diagramControl1_AddingNewItem(object sender, DiagramAddingNewItemEventArgs e)
        {
            if (!addingNewItemValid(e.Item))
            {
                e.Cancel = true;
                return;
            }
            await onAddingItem(e.Item);
        }

        /// <summary>
        /// Keyboard or command deletions go through the same model update as the context menu.
        /// </summary>
        void diagramControl1_ItemsDeleting(object sender, DiagramItemsDeletingEventArgs e)
        {
            deleteItems(e.Items);
        }

        /// <summary>
        /// Connectable shapes show the hover border while a connector is being drawn over them.
        /// </summary>
        void diagramControl1_QueryConnectionPoints(object sender, DiagramQueryConnectionPointsEventArgs e)
        {
            if (e.HoveredItem is ConnectableShape)
            {
                e.ItemConnectionBorderState = ConnectionElementState.Hover;
            }
        }

        /// <summary>
        /// Builds a SuperToolTip from the hovered item's `ToolTipText`. Items that do not implement
        /// `ISupportToolTip`, or whose text is null, get no tooltip.
        /// </summary>
        void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var diagramControl = e.SelectedControl as DiagramControl;
            if (diagramControl == null)
                return;
            var hoveredToolTip = diagramControl.CalcHitItem(e.ControlMousePosition) as ISupportToolTip;
            if (hoveredToolTip != null && hoveredToolTip.ToolTipText != null)
            {
                var tip = new SuperToolTip();
                var tipInfo = new SuperToolTipSetupArgs(tip);
                tipInfo.Contents.Text = hoveredToolTip.ToolTipText;
                tip.Setup(tipInfo);
                e.Info = new ToolTipControlInfo(hoveredToolTip, hoveredToolTip.ToolTipText)
                {
                    ToolTipType = ToolTipType.SuperTip,
                    SuperTip = tip
                };
            }
        }

        /// <summary>
        /// A selected label gets a 2-pixel border, otherwise 1. The border is coloured (the theme
        /// colour blended with black at 0.3) when the label or its owner is selected, and
        /// transparent otherwise.
        /// </summary>
        void updateLabelsBorder()
        {

            foreach (var labelAssociable in diagramControl1.Items.OfType<ILabelAssociable>().Where(x => x.AssociatedLabel != null))
            {
                var item = labelAssociable.AssociatedLabel;
                item.Appearance.BorderSize = item.IsSelected ? 2 : 1;
                item.Appearance.BorderColor = item.IsSelected ||
                    labelAssociable.IsSelected ? ColorHelper.Blend(ThemeManager.Theme.Color, Color.Black, 0.3) : Color.Transparent;
            }
        }

        #endregion

        /// <summary>
        /// Keeps every image behind other items. `buildView` calls it after its update batch.
        /// </summary>
        void sendImagesToBack()
        {
            var images = diagramControl1.Items.OfType<ImageShape>();
            diagramControl1.SendItemsToBack(images);
        }

        /// <summary>
        /// Wires are themed one by one. Label borders are recomputed because their colour comes
        /// from the current theme.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme);
            foreach (var item in diagramControl1.Items.OfType<WireShape>())
            {
                ThemeHelper.ApplyTheme(item, theme);
            }
            updateLabelsBorder();
        }

        /// <summary>
        /// Selection is cleared first, so the exported image is taken with nothing selected.
        /// </summary>
        public System.Drawing.Image ExportImage()
        {
            diagramControl1.ClearSelection();
            var img= diagramControl1.ExportCustomLogicDiagramControl();
            return img;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-row table: a 32-pixel row for the eight-button tool panel, with the
        /// diagram filling the rest. The bar manager owns the twelve context-menu items. Button
        /// text and tags come from the resources, and `initView` finds the tool buttons by those
        /// tags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SheetView));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions7 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions8 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.diagramControl1 = new EkipConnect.Modules.Tools.CustomLogic.CustomLogicDiagramControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAddText = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditLabel = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditText = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenClosedSwitch = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenProject = new DevExpress.XtraBars.BarButtonItem();
            this.btnRename = new DevExpress.XtraBars.BarButtonItem();
            this.btnPin = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncreaseThick = new DevExpress.XtraBars.BarButtonItem();
            this.btnDecreaseThick = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaste = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.diagramControl1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(590, 275, 994, 808);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel1.ButtonInterval = 20;
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions3, "windowsUIButtonImageOptions3");
            windowsUIButtonImageOptions3.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions4, "windowsUIButtonImageOptions4");
            windowsUIButtonImageOptions4.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions5, "windowsUIButtonImageOptions5");
            windowsUIButtonImageOptions5.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions6, "windowsUIButtonImageOptions6");
            windowsUIButtonImageOptions6.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions7, "windowsUIButtonImageOptions7");
            windowsUIButtonImageOptions7.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            resources.ApplyResources(windowsUIButtonImageOptions8, "windowsUIButtonImageOptions8");
            windowsUIButtonImageOptions8.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons10"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons23"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons27"))), windowsUIButtonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons28"))), resources.GetString("windowsUIButtonPanel1.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons35"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons36"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons38")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons39"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons40"))), windowsUIButtonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons41"))), resources.GetString("windowsUIButtonPanel1.Buttons42"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons43"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons44"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons45"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons46"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons47"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons48"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons49"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons50"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons51")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons52"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons53"))), windowsUIButtonImageOptions5, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons54"))), resources.GetString("windowsUIButtonPanel1.Buttons55"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons56"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons57"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons58"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons59"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons60"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons61"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons62"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons63"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons64")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons65"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons66"))), windowsUIButtonImageOptions6, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons67"))), resources.GetString("windowsUIButtonPanel1.Buttons68"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons69"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons70"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons71"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons72"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons73"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons74"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons75"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons76"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons77")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons78"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons79"))), windowsUIButtonImageOptions7, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons80"))), resources.GetString("windowsUIButtonPanel1.Buttons81"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons82"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons83"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons84"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons85"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons86"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons87"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons88"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons89"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons90")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons91"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons92"))), windowsUIButtonImageOptions8, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons93"))), resources.GetString("windowsUIButtonPanel1.Buttons94"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons95"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons96"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons97"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons98"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons99"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons100"))), ((object)(resources.GetString("windowsUIButtonPanel1.Buttons101"))), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons102"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons103"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // diagramControl1
            // 
            resources.ApplyResources(this.diagramControl1, "diagramControl1");
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
            "BasicShapes",
            "BasicFlowchartShapes"});
            this.diagramControl1.OptionsSugiyamaLayout.LayersAlignment = DevExpress.Diagram.Core.Alignment.Center;
            this.diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.diagramControl1.StyleController = this.layoutControl1;
            this.diagramControl1.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition4.Height = 32D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition4,
            rowDefinition5});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 8, 8);
            this.layoutControlGroup1.Size = new System.Drawing.Size(709, 530);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.diagramControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(709, 482);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(709, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddText),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditText),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenClosedSwitch),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpenProject),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRename),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPin),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncreaseThick),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDecreaseThick),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPaste)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnAddText
            // 
            resources.ApplyResources(this.btnAddText, "btnAddText");
            this.btnAddText.Id = 11;
            this.btnAddText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddText.ImageOptions.Image")));
            this.btnAddText.Name = "btnAddText";
            // 
            // btnEditLabel
            // 
            resources.ApplyResources(this.btnEditLabel, "btnEditLabel");
            this.btnEditLabel.Id = 12;
            this.btnEditLabel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditLabel.ImageOptions.Image")));
            this.btnEditLabel.Name = "btnEditLabel";
            // 
            // btnEditText
            // 
            resources.ApplyResources(this.btnEditText, "btnEditText");
            this.btnEditText.Id = 13;
            this.btnEditText.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditText.ImageOptions.Image")));
            this.btnEditText.Name = "btnEditText";
            // 
            // btnOpenClosedSwitch
            // 
            resources.ApplyResources(this.btnOpenClosedSwitch, "btnOpenClosedSwitch");
            this.btnOpenClosedSwitch.Id = 0;
            this.btnOpenClosedSwitch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenClosedSwitch.ImageOptions.Image")));
            this.btnOpenClosedSwitch.Name = "btnOpenClosedSwitch";
            // 
            // btnOpenProject
            // 
            resources.ApplyResources(this.btnOpenProject, "btnOpenProject");
            this.btnOpenProject.Id = 3;
            this.btnOpenProject.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenProject.ImageOptions.Image")));
            this.btnOpenProject.Name = "btnOpenProject";
            // 
            // btnRename
            // 
            resources.ApplyResources(this.btnRename, "btnRename");
            this.btnRename.Id = 4;
            this.btnRename.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRename.ImageOptions.Image")));
            this.btnRename.Name = "btnRename";
            // 
            // btnPin
            // 
            resources.ApplyResources(this.btnPin, "btnPin");
            this.btnPin.Id = 7;
            this.btnPin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPin.ImageOptions.Image")));
            this.btnPin.Name = "btnPin";
            // 
            // btnIncreaseThick
            // 
            resources.ApplyResources(this.btnIncreaseThick, "btnIncreaseThick");
            this.btnIncreaseThick.Id = 8;
            this.btnIncreaseThick.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncreaseThick.ImageOptions.Image")));
            this.btnIncreaseThick.Name = "btnIncreaseThick";
            // 
            // btnDecreaseThick
            // 
            resources.ApplyResources(this.btnDecreaseThick, "btnDecreaseThick");
            this.btnDecreaseThick.Id = 9;
            this.btnDecreaseThick.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDecreaseThick.ImageOptions.Image")));
            this.btnDecreaseThick.Name = "btnDecreaseThick";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Id = 2;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Name = "btnDelete";
            // 
            // btnCopy
            // 
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Id = 14;
            this.btnCopy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.ImageOptions.Image")));
            this.btnCopy.Name = "btnCopy";
            // 
            // btnPaste
            // 
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Id = 15;
            this.btnPaste.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPaste.ImageOptions.Image")));
            this.btnPaste.Name = "btnPaste";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnOpenClosedSwitch,
            this.btnDelete,
            this.btnOpenProject,
            this.btnRename,
            this.btnPin,
            this.btnIncreaseThick,
            this.btnDecreaseThick,
            this.btnAddText,
            this.btnEditLabel,
            this.btnEditText,
            this.btnCopy,
            this.btnPaste});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 17;
            this.barManager1.StatusBar = this.bar3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // SheetView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SheetView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
