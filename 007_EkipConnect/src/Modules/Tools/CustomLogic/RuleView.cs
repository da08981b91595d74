/*
 * Edits one custom-logic rule as a diagram and keeps the rule's Nodes and Connections in step with
 * the shapes on the canvas. Assigning Rule rebuilds the canvas from the model. Drawn, dropped,
 * popped and pasted items are checked by addingNewItemValid before onAddingItem records them in
 * the rule, and deletions update the model through onDeletingItems. MouseMove stores the item
 * under the pointer in _hoveredItem, which the context menu, the double-click editors, the
 * negation clicks and the debug clicks all read. The host moves shapes between rules through the
 * Copy and Paste events and PasteSelection, and stores shape positions with SetRuleGraphicDetails.
 */
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDiagram;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.CustomLogic;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// A themed user control that wraps a CustomLogicDiagramControl, a context menu of bar buttons
    /// and a tooltip controller around the rule in Rule.
    /// </summary>
    public class RuleView : ThemedControl
    {
        /// <summary>
        /// The three operator limits count pulse, delay and latch operators across all rules of the
        /// project, and the candidate being added counts as one more.
        /// </summary>
        private const int MaxProjectPulseOperatorCount = 25;
        private const int MaxProjectDelayOperatorCount = 25;
        private const int MaxProjectLatchOperatorCount = 25;
        /// <summary>
        /// The rule and project limits are compared with the rule's CharCount and InstructionCount,
        /// the length of project.GetProgram() and the summed instruction count, each measured with
        /// the candidate item already added.
        /// </summary>
        private const int MaxCharInRule = 150;
        private const int MaxInstructionInRule = 50;
        private const int MaxCharInProject = 2048;
        private const int MaxInstructionInProject = 250;

        private IContainer components;
        private LayoutControl layoutControl1;
        private CustomLogicDiagramControl diagramControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private ToolTipController toolTipController1;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem btnEditProperties;
        private BarButtonItem btnReplaceOperator;
        private Bar bar1;
        private Bar bar2;
        private BarButtonItem btnDelete;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private BarButtonItem btnRename;
        private BarButtonItem btnProgrammableStatus;
        private BarButtonItem btnWriteSignal;
        private BarButtonItem btnLayoutRule;
        private BarButtonItem btnCopy;
        private BarButtonItem btnPaste;

        public RuleView()
        {
            // The designer-created controls must exist before the handlers, commands and routing
            // strategy below are attached to diagramControl1.
            InitializeComponent();

            initEventHandlers();
            initDiagramControl();
            initRoutingStrategy();
        }

        /// <summary>
        /// The rule being edited. Most methods dereference it, and project goes through it, so the
        /// view expects Rule to be set before the user interacts with it.
        /// </summary>
        private Rule _rule;
        /// <summary>
        /// True when more than one item is selected. The context menu uses it to hide the actions
        /// that only make sense for a single item.
        /// </summary>
        private bool multipleSelection => diagramControl1.SelectedItems.Count > 1;
        /// <summary>
        /// The item under the mouse, updated by MouseMove only while the left button is up. It is
        /// null over empty canvas. A drag therefore keeps the item on which it started.
        /// </summary>
        private DiagramItem _hoveredItem;
        /// <summary>
        /// A one-shot permission for the in-place editor. Rename and a double-click on an editable
        /// alias set it, and the next ShowingEditor consumes it.
        /// </summary>
        private bool _allowEditor;

        /// <summary>
        /// The setter rebuilds the diagram from the new rule. A null value is stored but leaves the
        /// current shapes on the canvas.
        /// </summary>
        public Rule Rule
        {
            get => _rule;
            set
            {
                _rule = value;
                onSetRule();
            }
        }

        /// <summary>
        /// Shorthand for the rule's project. It throws while no rule is set.
        /// </summary>
        private Project project => _rule.Project;

        /// <summary>
        /// Raised with freshly cloned shapes, with connectors already wired to the clones, whenever
        /// a copy runs, including after each paste.
        /// </summary>
        public event EventHandler<IEnumerable<ICloneableShape>> Copy;
        /// <summary>
        /// Raised by the paste command. The view holds no clipboard, so the listener must supply
        /// the shapes by calling PasteSelection.
        /// </summary>
        public event EventHandler Paste;

        #region initialization
        /// <summary>
        /// Attaches most diagram and bar handlers. CustomDrawItem, Click and the tooltip handler
        /// are attached in InitializeComponent instead.
        /// </summary>
        private void initEventHandlers()
        {
            diagramControl1.MouseMove += new MouseEventHandler(this.diagramControl1_MouseMove);
            diagramControl1.QueryConnectionPoints += new EventHandler<DiagramQueryConnectionPointsEventArgs>(this.diagramControl1_QueryConnectionPoints);
            diagramControl1.DoubleClick += new EventHandler(this.diagramControl1_DoubleClick);
            diagramControl1.MouseDown += diagramControl1_MouseDown;
            diagramControl1.SelectionChanged += new EventHandler<DiagramSelectionChangedEventArgs>(this.diagramControl1_SelectionChanged);
            diagramControl1.ShowingEditor += new EventHandler<DiagramShowingEditorEventArgs>(this.diagramControl1_ShowingEditor);
            diagramControl1.MouseUp += new MouseEventHandler(this.diagramControl1_MouseUp);
            diagramControl1.AddingNewItem += new EventHandler<DiagramAddingNewItemEventArgs>(this.diagramControl1_AddingNewItem);
            diagramControl1.ItemsDeleting += new EventHandler<DiagramItemsDeletingEventArgs>(this.diagramControl1_ItemsDeleting);
            barManager1.ItemClick += new ItemClickEventHandler(this.barManager1_ItemClick);
        }

        /// <summary>
        /// Replaces the connector tool and the copy, delete and paste commands. Keyboard shortcuts
        /// and the context menu then run the same code, because the menu buttons execute these
        /// commands.
        /// </summary>
        private void initDiagramControl()
        {
            // workaround for force a connector over left port of shape
            diagramControl1.OptionsBehavior.ConnectorTool = new FactoryConnectorTool(
                "connection",
                () => "connection",
                _ => new ConnectionShape(new Models.CustomLogic.Connection()));

            // The copy handler ignores defaultAction and always reports that it can execute. It
            // builds its own clones instead of using the control's clipboard.
            diagramControl1.Commands.RegisterHandlers(registrator =>
            {
                registrator.RegisterHandlerEx(DiagramCommandsBase.CopyCommand, (diagram, defaultAction) =>
                {
                    copySelection();
                }, (diagram, defaultCanExecute) => true);
                // Delete, from the key as from the context menu, takes a node's connectors with it.
                registrator.RegisterHandlerEx(DiagramCommandsBase.DeleteCommand, (diagram, defaultAction) =>
                {
                    // ToList takes a snapshot of the selection, because deleteItem removes items
                    // from the diagram while the loop runs.
                    diagramControl1.SelectedItems.ToList().ForEach(x => deleteItem(x));
                }, (diagram, defaultCanExecute) => defaultCanExecute());
            });

            // Paste is overridden so that pasting goes through the host and PasteSelection, where
            // the pasted shapes are checked against the rule's limits.
            diagramControl1.Commands.RegisterHandlers(passer =>
            {
                passer.RegisterHandlerEx(DiagramCommandsBase.PasteCommand, (diagram, defaultAction) =>
                {
                    Paste?.Invoke(this, EventArgs.Empty);
                }, (diagram, defaultCanExecute) => true);
            });
        }

        /// <summary>
        /// Right-angle connectors are routed by RuleRightAngleRoutingStrategy instead of the
        /// control's default strategy.
        /// </summary>
        private void initRoutingStrategy()
        {
            // workaround for rotate connector arrow
            diagramControl1.Controller.RegisterRoutingStrategy(ConnectorType.RightAngle, new RuleRightAngleRoutingStrategy());
        }
        #endregion

        #region Model Manipulation
        /// <summary>
        /// Called from the Rule setter. The canvas is rebuilt only for a non-null rule.
        /// </summary>
        private void onSetRule()
        {
            if (_rule == null)
            {
                return;
            }

            buildView();
        }

        /// <summary>
        /// Shows a flyout that lists every operator info of the project except the operator's own.
        /// The operator is swapped only when the user confirms with OK.
        /// </summary>
        private void replaceOperator(OperatorShape shape)
        {
            Operator @operator = shape.Operator;

            using (var vm = new ReplaceOperatorViewModel(@operator.Info))
            {
                // Excluding the current info keeps the user from replacing an operator with the
                // same operator type.
                vm.SetDestinationOperators(project
                    .InfoRepository
                    .Operators
                    .Except(@operator.Info.SingleItemAsEnumerable()));

                if(DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout,vm, SharedLocals.ReplaceOperator)  == DialogResult.OK)
                {
                    refreshReplacedOperator(shape, vm.DestinationOperator);
                }
            }
        }

        /// <summary>
        /// Swaps the operator in both the model and the diagram, keeping every wire that still
        /// fits. The new shape is added before the connectors are rebuilt, because
        /// findDiagramItemByNode must find it as an end of those connectors. The old shape is
        /// removed last. A null destination, as when the dialog returns no choice, changes nothing.
        /// </summary>
        private void refreshReplacedOperator(OperatorShape oldOperatorShape, OperatorInfo destinationOperatorInfo)
        {
            if (destinationOperatorInfo == null)
            {
                return;
            }

            Operator oldOperator = oldOperatorShape.Operator;
            // The factory builds a fresh node from the chosen info. Its pin counts can differ from
            // the old operator's.
            Operator newOperator = CustomLogicModelFactory.CreateNode(destinationOperatorInfo) as Operator;

            //delete up connectors
            foreach (Connection connection in findConnectionsByNode(oldOperator))
            {
                // Only the connector shapes leave the diagram here. Their Connection objects stay
                // in the rule so they can be re-pointed at the new operator below.
                diagramControl1.Items.Remove(findConnectorByConnection(connection));
            }

            // The node is swapped in the model before the connections are re-pointed. Both
            // operators stay reachable through local variables.
            _rule.Nodes.Remove(oldOperator);
            _rule.Nodes.Add(newOperator);

            // The two lists start out equal. epConnections is a snapshot to iterate over, while
            // connectionsToAdd and _rule.Connections shrink inside the loop.
            List<Connection> epConnections = _rule.Connections.Where(x => x.EndPin.ParentNode == oldOperator).ToList();
            List<Connection> connectionsToAdd = _rule.Connections.Where(x => x.EndPin.ParentNode == oldOperator).ToList();

            // Each incoming connection keeps the input index it had. For example, if the old
            // operator had 3 inputs and the new one has 2, the wires on indexes 0 and 1 move
            // across and the wire on index 2 is dropped from the rule.
            foreach (Connection connection in epConnections)
            {
                if (connection.EndPin.Index < newOperator.InputPins.Count)
                {
                    connection.EndPin = newOperator.InputPins[connection.EndPin.Index];
                    // The negation set on the old pin carries over to the matching pin of the new
                    // operator.
                    connection.EndPin.Negated = oldOperator.InputPins[connection.EndPin.Index].Negated;
                }
                else
                {
                    // The connection has no pin to go to, so it leaves the model and is not
                    // redrawn.
                    _rule.Connections.Remove(connection);
                    connectionsToAdd.Remove(connection);
                }
            }

            // Every connection leaving the old operator is moved to the new output pin.
            foreach (Connection bpConnection in _rule.Connections.Where(x => x.BeginPin.ParentNode == oldOperator).ToList())
            {
                bpConnection.BeginPin = newOperator.OutputPin;
                bpConnection.BeginPin.Negated = oldOperator.OutputPin.Negated;
                connectionsToAdd.Add(bpConnection);
            }

            // The new shape takes the old shape's position, so the swap does not move anything on
            // the canvas.
            NodeShape shapeToAdd = ProjectShapeFactory.GetShape(newOperator);
            shapeToAdd.Position = oldOperatorShape.Position;
            diagramControl1.Items.Add(shapeToAdd);

            foreach (Connection connectionToAdd in connectionsToAdd)
            {
                // The two ends are found by node in the diagram, so for a re-pointed connection
                // one end is the new shape added just above.
                var component = new List<DiagramItem> { findDiagramItemByNode(connectionToAdd.BeginPin.ParentNode), findDiagramItemByNode(connectionToAdd.EndPin.ParentNode) };
                var connector = new ConnectionShape(connectionToAdd);
                connector.SetConnectorProperties(component);
                diagramControl1.Items.Add(connector);
            }

            // The old shape goes last, after every connector that pointed at it has been replaced.
            diagramControl1.Items.Remove(oldOperatorShape);
        }

        /// <summary>
        /// Returns the first node shape that wraps this model node, or null when it is not on the
        /// canvas.
        /// </summary>
        private DiagramItem findDiagramItemByNode(Node node)
        {
            return diagramControl1.Items.OfType<NodeShape>().FirstOrDefault(x => x.Node == node);
        }

        /// <summary>
        /// Returns the connector shape that wraps this model connection, or null when there is
        /// none.
        /// </summary>
        private ConnectionShape findConnectorByConnection(Connection connection)
        {
            return diagramControl1.Items.OfType<ConnectionShape>().FirstOrDefault(x => x.Connection == connection);
        }

        /// <summary>
        /// Lazy query over the rule's connections that touch the node at either end. Callers
        /// enumerate it before they change _rule.Connections.
        /// </summary>
        private IEnumerable<Connection> findConnectionsByNode(Node node)
        {
            return _rule.Connections.Where(x => x.EndPin.ParentNode == node || x.BeginPin.ParentNode == node);
        }

        /// <summary>
        /// Shapes come from ProjectLevelDesigner for the current rule. The Items update is batched
        /// so the control does not redraw once per item.
        /// </summary>
        private void buildView()
        {
            diagramControl1.Items.BeginUpdate();
            diagramControl1.Items.Clear();
            diagramControl1.Items.AddRange(ProjectLevelDesigner.GetDiagramItems(_rule));
            diagramControl1.Items.EndUpdate();

            // Saved graphic details restore the positions the user left. A rule without them, such
            // as a new one, is arranged by the automatic tree layout.
            if (_rule.GraphicDetails != null)
            {
                UISerializer.PopulateUIDetails(diagramControl1.Items, _rule.GraphicDetails);
            }
            else
            {
                ApplyLayout();
            }
        }

        /// <summary>
        /// Decides whether an item may join the rule, showing an error notification for the first
        /// rule it breaks. The structural checks run first, then the operator counts. Finally the
        /// item is added to the model for a moment, the four size figures are measured with it
        /// included, the item is removed again, and the figures are compared with the limits. It
        /// returns true only when every check passes.
        /// </summary>
        private bool addingNewItemValid(IDiagramItem item)
        {
            Log.Debug("Adding new item.", LogSender.CustomLogic);
            
            // A connector needs two distinct ends. One that runs from an input signal straight to
            // an output signal is allowed only when the output signal permits it.
            if (item is DiagramConnector)
            {
                DiagramConnector connector = item as DiagramConnector;

                if (connector.BeginItem == null || connector.EndItem == null) return false;
                if(connector.BeginItem == connector.EndItem) return false;

                if(connector.BeginItem is InputSignalShape && connector.EndItem is OutputSignalShape)
                {
                    bool allowConnection = (connector.EndItem as OutputSignalShape).OutputSignal.AllowConnectToInput;

                    if (!allowConnection)
                        NotificationService.ShowNotification("Connection not allowed.", NotificationType.Error);

                    return allowConnection;
                }
            }

            // A rule holds at most one output signal. The signal must not already carry an Alias,
            // which names the rule that uses it, and it must not already be an input of this rule.
            if(item is OutputSignalShape)
            {
                OutputSignalShape outputSignalShape = item as OutputSignalShape;
                if (Rule.Output != null)
                {
                    NotificationService.ShowNotification("Output signal already present.", NotificationType.Error);
                    return false;
                }
                if (!string.IsNullOrEmpty(outputSignalShape.OutputSignal.Alias))
                {
                    NotificationService.ShowNotification("Output signal already used in " + outputSignalShape.OutputSignal.Alias + " rule.", NotificationType.Error);
                    return false;
                }
                if(Rule.Nodes.OfType<InputSignal>().Any(x => x.Mnemonic == outputSignalShape.OutputSignal.Mnemonic))
                {
                    NotificationService.ShowNotification("Output signal is already an input of the rule.", NotificationType.Error);
                    return false;
                }
            }

            // An input signal may not be this rule's own output. If it is also an output signal,
            // some rule must produce it, and that rule must come earlier in project.Rules than
            // this one.
            if(item is InputSignalShape)
            {
                InputSignalShape inputSignalShape = item as InputSignalShape;
                InputSignal inputSignal = inputSignalShape.InputSignal;
                string mnemonic = inputSignal.Mnemonic;

                if (Rule.Output != null)
                {
                    if (mnemonic == Rule.Output.Mnemonic)
                    {
                        NotificationService.ShowNotification("Input signal is also the output of the rule.", NotificationType.Error);
                        return false;
                    }   
                }

                // For example, if rule 3 drives signal X as its output, X may be used as an input
                // in rule 4 but not in rule 2, and not in rule 3 itself. A signal that no rule
                // drives yet is refused outright.
                if (inputSignalShape.InputSignal.IsAlsoOuputSignal && !_rule.Project.Rules.Any(x => x.Output != null && x.Output.Mnemonic == mnemonic))
                {
                    NotificationService.ShowNotification("Output " + inputSignal.Name + " not assigned to any rule.", NotificationType.Error);
                    return false;
                }

                if(inputSignalShape.InputSignal.IsAlsoOuputSignal && project.Rules.Any(x => x.Output != null && x.Output.Mnemonic == mnemonic))
                {
                    Rule referredRule = project.Rules.First(x => x.Output != null && x.Output.Mnemonic == mnemonic);
                    // The comparison is >=, so an output signal assigned to this very rule is
                    // refused as well.
                    if(project.Rules.IndexOf(referredRule) >= project.Rules.IndexOf(_rule))
                    {
                        NotificationService.ShowNotification("Output " + inputSignal.Name + " assigned to rule " + referredRule.Name + " defined after this rule.", NotificationType.Error);
                        return false;
                    }
                }
            }

            // Each operator type is counted across every rule of the project, plus one for the
            // candidate. With 24 pulse operators the count is 25, which is allowed. With 25 the
            // count is 26, which is refused.
            if (item is OperatorShape)
            {
                if (item is PulseShape)
                {
                    int pulseCount = project.Rules.SelectMany(x => x.Nodes.OfType<PulseOperator>()).Count() + 1;

                    if (pulseCount > MaxProjectPulseOperatorCount)
                    {
                        Log.Debug($"ProjectPulseCount {pulseCount} > MaxPulseCount {MaxProjectPulseOperatorCount}.", LogSender.CustomLogic);
                        NotificationService.ShowNotification($"Max number of pulse operator in project is {MaxProjectPulseOperatorCount}.", NotificationType.Error);

                        return false;
                    }
                    Log.Debug($"ProjectPulseCount {pulseCount} <= MaxPulseCount {MaxProjectPulseOperatorCount}.", LogSender.CustomLogic);
                }

                if (item is DelayShape)
                {
                    int delayCount = project.Rules.SelectMany(x => x.Nodes.OfType<DelayOperator>()).Count() + 1;

                    if (delayCount > MaxProjectDelayOperatorCount)
                    {
                        Log.Debug($"ProjectDelayCount {delayCount} > MaxDelayCount {MaxProjectDelayOperatorCount}.", LogSender.CustomLogic);
                        NotificationService.ShowNotification($"Max number of delay operator in project is {MaxProjectDelayOperatorCount}.", NotificationType.Error);

                        return false;
                    }
                    Log.Debug($"ProjectDelayCount {delayCount} <= MaxDelayCount {MaxProjectDelayOperatorCount}.", LogSender.CustomLogic);
                }

                if (item is LatchShape)
                {
                    int latchCount = project.Rules.SelectMany(x => x.Nodes.OfType<LatchOperator>()).Count() + 1;

                    if (latchCount > MaxProjectLatchOperatorCount)
                    {
                        Log.Debug($"ProjectLatchCount {latchCount} > MaxLatchCount {MaxProjectLatchOperatorCount}.", LogSender.CustomLogic);
                        NotificationService.ShowNotification($"Max number of latch operator in project is {MaxProjectLatchOperatorCount}.", NotificationType.Error);

                        return false;
                    }
                    Log.Debug($"ProjectLatchCount {latchCount} <= MaxLatchCount {MaxProjectLatchOperatorCount}.", LogSender.CustomLogic);

                }
            }

            // The item is added to the model for a moment so that CharCount, InstructionCount and
            // GetProgram see it, then it is taken out right after the four values have been read.
            onAddingItem(item);

            int charCount = _rule.CharCount;
            int instructionCount = _rule.InstructionCount;
            int programCharCount = project.GetProgram().Length;
            int programInstructionCount = project.Rules.Sum(x => x.InstructionCount);

            // The removal uses the normal deletion path, so the item leaves the model before any
            // notification can return early.
            onDeletingItem(item);

            // The checks run in order: rule characters, rule instructions, program characters,
            // program instructions. Only the first limit that is exceeded is reported.
            if(charCount > MaxCharInRule)
            {
                Log.Debug($"RuleCharCount {charCount} > MaxCharInRow {MaxCharInRule}.", LogSender.CustomLogic);

                NotificationService.ShowNotification("Exceeded max number of character in row.", NotificationType.Error);
                return false;
            }
            Log.Debug($"RuleCharCount {charCount} <= MaxCharInRow {MaxCharInRule}.", LogSender.CustomLogic);

            if(instructionCount > MaxInstructionInRule)
            {
                Log.Debug($"RuleInstructionCount {instructionCount} > MaxInstructionInRow {MaxInstructionInRule}.", LogSender.CustomLogic);

                NotificationService.ShowNotification("Exceeded max number of instruction in row.", NotificationType.Error);
                return false;
            }
            Log.Debug($"RuleInstructionCount {instructionCount} <= MaxInstructionInRow {MaxInstructionInRule}.", LogSender.CustomLogic);

            if(programCharCount > MaxCharInProject)
            {
                Log.Debug($"ProjectCharCount {programCharCount} > MaxCharInProgram {MaxCharInProject}.", LogSender.CustomLogic);

                NotificationService.ShowNotification("Exceeded max number of character in program.", NotificationType.Error);
                return false;
            }
            Log.Debug($"ProjectCharCount {programCharCount} <= MaxCharInProgram {MaxCharInProject}.", LogSender.CustomLogic);

            if(programInstructionCount > MaxInstructionInProject)
            {
                Log.Debug($"ProjectInstructionCount {programInstructionCount} > MaxInstructionInProgram {MaxInstructionInProject}.", LogSender.CustomLogic);

                NotificationService.ShowNotification("Exceeded max number of instruction in program.", NotificationType.Error);
                return false;
            }
            Log.Debug($"ProjectInstructionCount {programInstructionCount} <= MaxInstructionInProgram {MaxInstructionInProject}.", LogSender.CustomLogic);

            return true;
        }

        /// <summary>
        /// Records a shape's model object in the rule. Node shapes add their Node and connection
        /// shapes add their Connection. Any other item leaves the model unchanged.
        /// </summary>
        private void onAddingItem(IDiagramItem item)
        {
            if(item is NodeShape)
            {
                _rule.Nodes.Add((item as NodeShape).Node);
            }

            if(item is ConnectionShape)
            {
                _rule.Connections.Add((item as ConnectionShape).Connection);
            }
        }

        /// <summary>
        /// Validation hook for deletions, used by deleteItem and by the ItemsDeleting handler. It
        /// accepts every list.
        /// </summary>
        private bool deletingItemsValid(IList<DiagramItem> items)
        {
            return true;
        }

        /// <summary>
        /// Routes a single item through the list-based cleanup. The item must be a DiagramItem for
        /// the cast to succeed.
        /// </summary>
        private void onDeletingItem(IDiagramItem item)
        {
            onDeletingItems(new List<DiagramItem> { (DiagramItem)item });
        }

        /// <summary>
        /// Removes the model side of the given shapes. Connections go first, then each node
        /// together with every connection still attached to it. RemoveNegate is called on each
        /// connection before it leaves the rule.
        /// </summary>
        private void onDeletingItems(IList<DiagramItem> items)
        {
            // Connector shapes whose Connection is null are skipped.
            foreach (ConnectionShape connectionShape in items.OfType<ConnectionShape>())
            {
                Connection connection = connectionShape.Connection;
                if (connection != null)
                {
                    connection.RemoveNegate();
                    _rule.Connections.Remove(connection);
                }
            }

            foreach (NodeShape nodeShape in items.OfType<NodeShape>())
            {
                Node node = nodeShape.Node;
                if (node != null)
                {
                    // ToList takes a snapshot, because the loop below removes these same
                    // connections from _rule.Connections.
                    IEnumerable<Connection> nodeConnections = _rule.Connections.Where(x => x.BeginPin.ParentNode == node || x.EndPin.ParentNode == node).ToList();

                    // Negation is cleared for every attached connection before any of them is
                    // removed from the rule.
                    foreach (Connection nodeConnection in nodeConnections)
                    {
                        nodeConnection.RemoveNegate();
                    }

                    foreach (Connection nodeConnection in nodeConnections)
                    {
                        _rule.Connections.Remove(nodeConnection);
                    }

                    _rule.Nodes.Remove(node);
                }

                // After an input signal is removed, its Alias is cleared unless some node with the
                // same name is still present in one of the project's rules.
                InputSignal inputSignal = node as InputSignal;
                if (inputSignal != null)
                {
                    bool result = _rule
                        .Project
                        .Rules
                        .SelectMany(r => r.Nodes)
                        .Any(n => n.Name == inputSignal.Name);

                    if (!result)
                    {
                        inputSignal.Alias = string.Empty;
                    }
                }
            }
        }
        #endregion

        #region Editors
        /// <summary>
        /// Only programmable-status inputs have a settings entry. The entry is looked up in
        /// ProgrammableStatusSettings by the signal's ProgrammableStatusId, and WriteSetting runs
        /// only after OK.
        /// </summary>
        private void openProgrammableStatusEditor(InputSignalInfo info)
        {
            if (!info.IsProgrammableStatus)
            {
                return;
            }

            using (var vm = new ProgrammableStatusViewModel(project.ProjectSettings.ProgrammableStatusSettings[info.ProgrammableStatusId]))
            {
                if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, vm, string.Format(SharedLocals.NameSettings, info.Name)) == DialogResult.OK)
                {
                    vm.WriteSetting();
                }
            }
        }

        /// <summary>
        /// Lets the user assign a physical output to a signal that can drive one. The setting is
        /// looked up by PhysicalOutputSource and changed only when the user confirms with OK.
        /// </summary>
        private void openPhysicalOutputSignalEditor(OutputSignalInfo info)
        {
            if (!info.IsPhysicalOutputSource)
            {
                return;
            }

            PhysicalOutputSetting setting = project.ProjectSettings.PhysicalOutputSettings[info.PhysicalOutputSource];

            // The choices are the device's digital outputs not yet used by any physical output
            // setting. For example, outputs A, B and C with A used by this setting and B by
            // another leave C.
            IEnumerable<string> digitalOutputsFullNames = project.DeviceInfo.DigitalOutputsForCustomLogic.Select(x => x.FullName).Except(project.ProjectSettings.PhysicalOutputSettings.Select(x => x.DigitalOutputFullName));
            // The output this setting already holds is added back, so in the example the list
            // becomes C and A and the current choice stays selectable.
            if (setting.DigitalOutputFullName != null)
            {
                digitalOutputsFullNames = digitalOutputsFullNames.Append(setting.DigitalOutputFullName);
            }

            using (var vm = new WriteOutputViewModel()
            {
                DigitalOutputsFullNames = digitalOutputsFullNames,
                ContactType = setting.ContactType,
                SelectedDigitalOutputFullName = setting.DigitalOutputFullName
            })
            {
                // Confirming writes the contact type and the output, and sets Set to true even if
                // nothing changed.
                if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, vm, string.Format(SharedLocals.ProgramPhysicalOutput, setting.RelatedSignal.Name)) == DialogResult.OK)
                {
                    setting.ContactType = vm.ContactType;
                    setting.DigitalOutputFullName = vm.SelectedDigitalOutputFullName;
                    setting.Set = true;
                }
            }
        }

        /// <summary>
        /// Opens the property flyout that matches the shape type. The values are read from
        /// Operator.Properties and written back only after OK. The shape is redrawn at the end
        /// whether or not the user confirmed.
        /// </summary>
        private void openOperatorPropertiesEditor(OperatorShape operatorShape)
        {
            if (operatorShape is DelayShape)
            {
                Operator op = (operatorShape as DelayShape).Operator;

                // For a delay, Properties[0] holds the on-delay, which becomes 0 when unset.
                // Properties[1] holds the off-delay, which may stay null.
                int delayOn = op.Properties[0].Value != null ? (int)op.Properties[0].Value : 0;
                // The cast to int? keeps a missing off-delay as null instead of turning it into 0.
                int? delayOff = (int?)op.Properties[1].Value;

                using (var vm = new DelayPropertiesViewModel(delayOn, delayOff))
                {
                    if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, vm, string.Format(SharedLocals.NameProperties, op.Name)) == DialogResult.OK)
                    {
                        op.Properties[0].Value = vm.DelayOn;
                        op.Properties[1].Value = vm.DelayOff;
                    }
                }
            }
            // For a pulse, Properties[0] holds the duration, which becomes 0 when unset.
            if (operatorShape is PulseShape)
            {
                Operator op = (operatorShape as PulseShape).Operator;

                int pulseDuration = op.Properties[0].Value != null ? (int)op.Properties[0].Value : 0;

                using (var vm = new PulsePropertiesViewModel(pulseDuration))
                {
                    if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, vm, string.Format(SharedLocals.NameProperties, op.Name)) == DialogResult.OK)
                    {
                        op.Properties[0].Value = vm.PulseDuration;
                    }
                }
            }
            if (operatorShape is DayOfWeekShape)
            {
                Operator op = (operatorShape as DayOfWeekShape).Operator;

                // For a day-of-week operator, Properties[0] holds the Days value, which falls back
                // to 0 when unset. Properties[1] holds a nullable time.
                Days days = op.Properties[0].Value != null ? (Days)op.Properties[0].Value : 0;
                DateTime? time = (DateTime?)op.Properties[1].Value;

                using (var vm = new DayOfWeekPropertiesViewModel(days, time))
                {
                    if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, vm, string.Format(SharedLocals.NameProperties, op.Name)) == DialogResult.OK)
                    {
                        op.Properties[0].Value = vm.Days;
                        op.Properties[1].Value = vm.Time;
                    }
                }
            }

            // For other operators, the properties are copied into PropertyItem objects so that the
            // dialog edits copies. The operator is changed only on OK. An operator without
            // properties opens no dialog and returns before the redraw.
            if (operatorShape is GenericOperatorShape)
            {
                Operator op = (operatorShape as GenericOperatorShape).Operator;
                
                // IEDInfo and generic operators
                if (op.Properties.Count == 0) return;

                List<PropertyItem> properties = new List<PropertyItem>();
                
                foreach (Property prop in op.Properties)
                {
                    properties.Add(new PropertyItem
                    {
                        Name = prop.Name,
                        Type = prop.Type,
                        Value = prop.Value,
                        IsMandatory = prop.IsMandatory,
                        Unit = prop.Unit
                    });
                }

                using (var vm = new OperatorPropertiesViewModel(properties))
                {
                    if (DialogService.ShowFlyoutDialog(DialogType.CustomLogicSmallFlyout, vm, string.Format(SharedLocals.NameProperties, op.Name)) == DialogResult.OK)
                    {
                        foreach (PropertyItem pi in vm.Properties)
                        {
                            // Values are written back by property name, so each PropertyItem must
                            // keep the Name it was created with.
                            op.Properties[pi.Name].Value = pi.Value;
                        }
                    }
                }
            }

            operatorShape.Refresh();
        }
        #endregion

        /// <summary>
        /// Connection points are stored as fractions of the shape's size. For example, a point at
        /// (0, 0.5) on an 80 by 40 shape maps to (0, 20) relative to the shape's position.
        /// </summary>
        private PointFloat pointToShape(PointFloat point, PngShape shape)
        {
            return new PointFloat(point.X * shape.Width, point.Y * shape.Height);
        }

        #region EventHandlers

        /// <summary>
        /// Every menu action that works on a single item uses the first selected item. Right-click
        /// has already selected the hovered item unless it was part of a multiple selection.
        /// </summary>
        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit properties and replace operator do nothing when the first selected item is not
            // an operator shape.
            if (e.Item == btnEditProperties && diagramControl1.SelectedItems.Any())
            {
                OperatorShape operatorShape = diagramControl1.SelectedItems.First() as OperatorShape;
                if (operatorShape != null)
                {
                    openOperatorPropertiesEditor(operatorShape);
                }
            }

            if (e.Item == btnReplaceOperator && diagramControl1.SelectedItems.Any())
            {
                OperatorShape operatorShape = diagramControl1.SelectedItems.First() as OperatorShape;
                if (operatorShape != null)
                {
                    replaceOperator(operatorShape);
                }
            }

            // Delete runs the registered command, so the node's connectors are removed with it,
            // exactly as with the Delete key.
            if (e.Item == btnDelete && diagramControl1.SelectedItems.Any())
            {
                diagramControl1.Commands.Execute(DiagramCommandsBase.DeleteCommand);
            }

            // Arms the one-shot editor permission before the editor is requested, otherwise
            // ShowingEditor would cancel it.
            if (e.Item == btnRename)
            {
                _allowEditor = true;
                diagramControl1.ShowEditor();
            }

            if (e.Item == btnProgrammableStatus && diagramControl1.SelectedItems.Any())
            {
                InputSignalShape inputShape = diagramControl1.SelectedItems.First() as InputSignalShape;
                if (inputShape != null)
                {
                    openProgrammableStatusEditor(inputShape.InputSignal.Info);
                }
            }

            if (e.Item == btnWriteSignal && diagramControl1.SelectedItems.Any())
            {
                OutputSignalShape outputShape = diagramControl1.SelectedItems.First() as OutputSignalShape;
                if (outputShape != null)
                {
                    openPhysicalOutputSignalEditor(outputShape.OutputSignal.Info);
                }
            }

            // Layout, copy and paste run no matter what is selected. Copy and paste go through the
            // commands registered in initDiagramControl.
            if (e.Item == btnLayoutRule)
            {
                ApplyLayout();
            }

            if (e.Item == btnCopy)
            {
                diagramControl1.Commands.Execute(DiagramCommandsBase.CopyCommand);
            }

            if (e.Item == btnPaste)
            {
                diagramControl1.Commands.Execute(DiagramCommandsBase.PasteCommand);
            }
        }

        /// <summary>
        /// Deletes one item together with any connectors attached to it when it is a node. The
        /// model is updated first, while the connections can still be found, and then each shape is
        /// removed from the canvas.
        /// </summary>
        private void deleteItem(DiagramItem item)
        {
            List<DiagramItem> itemsToDelete = new List<DiagramItem> { item };

            if (!deletingItemsValid(itemsToDelete))
            {
                return;
            }

            // Only node shapes carry attached connectors. Deleting a connector touches that
            // connector alone.
            NodeShape nodeShape = item as NodeShape;
            if (nodeShape != null)
            {
                foreach (Connection connection in findConnectionsByNode(nodeShape.Node))
                {
                    itemsToDelete.Add(findConnectorByConnection(connection));
                }
            }

            // The model cleanup runs before the shapes leave the canvas, so findConnectionsByNode
            // has already been enumerated and cannot see a half-updated rule.
            onDeletingItems(itemsToDelete);

            // Each shape collected above is removed from the canvas, the extra connectors
            // included.
            foreach (DiagramItem i in itemsToDelete)
            {
                diagramControl1.Items.Remove(i);
            }
        }

        /// <summary>
        /// Chooses the active tool from where the mouse is. Over nothing or over a connector the
        /// pointer tool is used. In a 5-unit band just inside a shape's edge the connector tool is
        /// used, so a drag there draws a wire. Deeper inside the shape the pointer tool is used
        /// again, so a drag there moves the shape.
        /// </summary>
        private void diagramControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // While the left button is down the tool and _hoveredItem are left alone, so a drag
            // keeps the state it started with.
            if (e.Button == MouseButtons.Left)
            {
                return;
            }

            _hoveredItem = diagramControl1.CalcHitItem(e.Location);
            if (_hoveredItem == null || _hoveredItem is DiagramConnector)
            {
                diagramControl1.OptionsBehavior.ActiveTool = diagramControl1.OptionsBehavior.PointerTool;
                return;
            }

            // workaround for draw new connector activating connector tool on shape corners
            RectangleF borders = _hoveredItem.Bounds;
            // For example, bounds of (0, 0, 100, 60) shrink to (5, 5, 90, 50). A point at (3, 30)
            // then lies outside them and selects the connector tool, while (50, 30) keeps the
            // pointer tool.
            borders.Inflate(-5, -5);
            // The mouse position is in control coordinates, while Bounds are in document
            // coordinates, so the point is converted before the test.
            PointFloat mousePoint = diagramControl1.PointToDocument(new PointFloat(e.Location.X, e.Location.Y));
            if (!borders.Contains(mousePoint))
            {
                diagramControl1.OptionsBehavior.ActiveTool = diagramControl1.OptionsBehavior.ConnectorTool;
                return;
            }

            diagramControl1.OptionsBehavior.ActiveTool = diagramControl1.OptionsBehavior.PointerTool;
        }

        /// <summary>
        /// Sets how a node's ports are shown while a connector end is dragged over it. Positive
        /// marks ports that may not take that end, as the later comment in this method says of the
        /// points past the input pins. It also marks ports that already hold a connector.
        /// </summary>
        private void diagramControl1_QueryConnectionPoints(object sender, DiagramQueryConnectionPointsEventArgs e)
        {
            if (e.HoveredItem is NodeShape)
            {
                NodeShape hoveredShape = e.HoveredItem as NodeShape;

                // The node border itself is always shown as a valid connection target.
                e.ItemConnectionBorderState = ConnectionElementState.Valid;

                // set ports valid
                if (e.ConnectorPointType == ConnectorPointType.Begin)
                {
                    // A connector may not begin on the input points of an operator or an output
                    // signal.
                    if (hoveredShape is OperatorShape || hoveredShape is OutputSignalShape)
                    {
                        for (int j = 0; j < hoveredShape.InputPoints.Length; j++)
                        {
                            e.ItemConnectionPointStates[j].State = ConnectionElementState.Positive;
                        }
                    }
                }

                // A connector may not end on the last connection point of an operator or an input
                // signal.
                if (e.ConnectorPointType == ConnectorPointType.End)
                {
                    if (hoveredShape is OperatorShape || hoveredShape is InputSignalShape)
                    {
                        // For example, if an operator shape has 4 input points but its node has
                        // only 2 input pins, indexes 2 and 3 are marked by the loop below,
                        // together with this last point.
                        e.ItemConnectionPointStates[hoveredShape.ConnectionPoints.Count - 1].State = ConnectionElementState.Positive;

                        // Nor do the points past the node's input pins take a connector.
                        for (int j = hoveredShape.Node.InputPins.Count; j < (hoveredShape.InputPoints?.Length ?? 0); j++)
                        {
                            e.ItemConnectionPointStates[j].State = ConnectionElementState.Positive;
                        }
                    }
                }


                // waypoints ports target->source to show orange
                IEnumerable<int> intPorts = hoveredShape.IncomingConnectors.Select(x => x.EndItemPointIndex);
                // Ports that already hold an incoming connector's end or an outgoing connector's
                // begin are marked as well, so each port takes one connector. Union drops indexes
                // that appear in both lists.
                IEnumerable<int> outPorts = hoveredShape.OutgoingConnectors.Select(x => x.BeginItemPointIndex);

                foreach (int port in intPorts.Union(outPorts))
                {
                    e.ItemConnectionPointStates[port].State = ConnectionElementState.Positive;
                }
            }
        }

        /// <summary>
        /// The model is updated only when the item passes every check. Otherwise Cancel keeps the
        /// shape off the canvas.
        /// </summary>
        private void diagramControl1_AddingNewItem(object sender, DiagramAddingNewItemEventArgs e)
        {
            if (!addingNewItemValid(e.Item))
            {
                e.Cancel = true;
                return;
            }

            onAddingItem(e.Item);
        }

        /// <summary>
        /// Ties deletions made through the control to the model. Cancel would keep the items when
        /// validation fails.
        /// </summary>
        private void diagramControl1_ItemsDeleting(object sender, DiagramItemsDeletingEventArgs e)
        {
            if (!deletingItemsValid(e.Items))
            {
                e.Cancel = true;
                return;
            }

            // The model is cleaned up while the shapes are still present.
            onDeletingItems(e.Items);
        }

        /// <summary>
        /// Double-click opens editors only while the project is in edit mode.
        /// </summary>
        private void diagramControl1_DoubleClick(object sender, EventArgs e)
        {

            if (Rule.Project.Mode == ProjectMode.Edit)
            {
                onEditDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Opens the editor that matches the shape under the mouse. Over empty canvas, it looks for
        /// an editable alias label instead, selects that shape and arms the in-place editor.
        /// </summary>
        private void onEditDoubleClick(object sender, EventArgs e)
        {
            if (_hoveredItem is OperatorShape)
            {
                openOperatorPropertiesEditor(_hoveredItem as OperatorShape);
            }

            if (_hoveredItem is InputSignalShape)
            {
                InputSignalInfo info = (_hoveredItem as InputSignalShape).InputSignal.Info;

                if (info.IsProgrammableStatus)
                {
                    openProgrammableStatusEditor(info);
                }
            }

            if (_hoveredItem is OutputSignalShape)
            {
                OutputSignalInfo info = (_hoveredItem as OutputSignalShape).OutputSignal.Info;

                if (info.IsPhysicalOutputSource)
                {
                    openPhysicalOutputSignalEditor(info);
                }
            }

            // An input signal's alias label is drawn at EditorBounds, which is relative to the
            // shape's Position. A click on the label can therefore land on no item and leave
            // _hoveredItem null.
            if (_hoveredItem == null)
            {
                MouseEventArgs eMouse = e as MouseEventArgs;
                if (eMouse != null)
                {
                    // Only input signals whose Info allows alias editing are tested. The first
                    // label containing the click wins.
                    InputSignalShape s = diagramControl1.Items.OfType<InputSignalShape>().Where(x => x.InputSignal.Info.AllowEditAlias)
                        .FirstOrDefault(i =>
                        {
                            // Shape position plus editor offset gives the label's document
                            // rectangle, for example (120, 40) + (10, 55) = (130, 95).
                            float x = i.Position.X + i.EditorBounds.Location.X;
                            float y = i.Position.Y + i.EditorBounds.Location.Y;

                            RectangleF rect = new RectangleF(x, y, i.EditorBounds.Width, i.EditorBounds.Height);

                            return rect.Contains(diagramControl1.PointToDocument(new PointFloat(eMouse.X, eMouse.Y)));
                        });

                    if (s != null)
                    {
                        // The shape is selected and the one-shot editor permission armed, so the
                        // editor can open on this shape.
                        diagramControl1.SelectItem(s);
                        _allowEditor = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clicks act only while the project is in debug mode.
        /// </summary>
        private void diagramControl1_Click(object sender, EventArgs e)
        {
            if (Rule.Project.Mode == ProjectMode.Debug)
            {
                onDebugClick(sender, e);
            }
        }

        /// <summary>
        /// In debug mode a click on an input signal flips its Value.
        /// </summary>
        private void onDebugClick(object sender, EventArgs e)
        {
            InputSignalShape inputShape = _hoveredItem as InputSignalShape;
            if(inputShape != null)
            {
                InputSignal x = inputShape.InputSignal;
                x.Value = !x.Value;
            }
        }

        /// <summary>
        /// Right-click first fixes the selection and then opens the context menu with the buttons
        /// that suit the item under the mouse.
        /// </summary>
        private void diagramControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (_hoveredItem != null)
            {
                // A right-click on an item that belongs to the current multiple selection keeps
                // that selection. Otherwise the item is selected alone.
                if (!multipleSelection || !_hoveredItem.IsSelected)
                {
                    diagramControl1.SelectItem(_hoveredItem);
                }
            }

            // Button visibility is set before the menu is shown, since it depends on the hovered
            // item and the current selection.
            setButtonsStatus();
            popupMenu1.ShowPopup(diagramControl1.PointToScreen(e.Location));
        }

        /// <summary>
        /// Each button's visibility follows the hovered item's type and, for single-item actions,
        /// requires that no more than one item is selected.
        /// </summary>
        private void setButtonsStatus()
        {
            btnEditProperties.Visibility = boolToBarItemsVisibilities(_hoveredItem is OperatorShape && !multipleSelection);
            // Edit properties is disabled for an operator without properties. That matches
            // openOperatorPropertiesEditor, which has nothing to show for it.
            btnEditProperties.Enabled = (_hoveredItem as OperatorShape) != null && !( (_hoveredItem as OperatorShape).Operator.Properties.IsNullOrEmpty() );
            btnReplaceOperator.Visibility = boolToBarItemsVisibilities(_hoveredItem is OperatorShape && !multipleSelection);
            btnDelete.Visibility = boolToBarItemsVisibilities(_hoveredItem != null);
            btnRename.Visibility = boolToBarItemsVisibilities(_hoveredItem is SignalShape && !multipleSelection);
            btnRename.Enabled = (_hoveredItem as SignalShape) != null && (_hoveredItem as SignalShape).Signal.Info.AllowEditAlias;
            // Layout and paste appear only when the right-click lands on empty canvas. Layout is
            // disabled while the diagram is empty.
            btnLayoutRule.Visibility = boolToBarItemsVisibilities(_hoveredItem == null);
            btnLayoutRule.Enabled = diagramControl1.Items.Any();
            bool programmableStatus = _hoveredItem is InputSignalShape && (_hoveredItem as InputSignalShape).InputSignal.Info.IsProgrammableStatus;
            btnProgrammableStatus.Visibility = boolToBarItemsVisibilities(programmableStatus && !multipleSelection);
            bool output = _hoveredItem is OutputSignalShape && (_hoveredItem as OutputSignalShape).OutputSignal.Info.IsPhysicalOutputSource;
            btnWriteSignal.Visibility = boolToBarItemsVisibilities(output && !multipleSelection);

            // Copy appears on any cloneable shape, even when several items are selected.
            btnCopy.Visibility = boolToBarItemsVisibilities(_hoveredItem is ICloneableShape);
            btnPaste.Visibility = boolToBarItemsVisibilities(_hoveredItem == null);
        }

        /// <summary>
        /// Maps true to Always and false to Never, so hidden buttons leave the menu entirely.
        /// </summary>
        private static BarItemVisibility boolToBarItemsVisibilities(bool booleanValue)
        {
            return booleanValue ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Every editor request is cancelled unless it was armed just before. The flag is reset on
        /// each request, so one permission opens at most one editor.
        /// </summary>
        private void diagramControl1_ShowingEditor(object sender, DiagramShowingEditorEventArgs e)
        {
            e.Cancel = !_allowEditor;
            _allowEditor = false;
        }

        /// <summary>
        /// Cleared when a mouse press toggles a pin's negation, so that the SelectionChanged event
        /// which follows can drop the connector from the selection.
        /// </summary>
        bool _allowSelectConnector = true;
        /// <summary>
        /// A press near either end of a connector toggles the negation of a pin instead of only
        /// selecting the connector. The connector needs a model connection, two ends and valid
        /// point indexes, otherwise the method returns.
        /// </summary>
        private void diagramControl1_MouseDown(object sender, MouseEventArgs e)
        {
            if (_hoveredItem == null)
            {
                return;
            }
            ConnectionShape connectorShape = _hoveredItem as ConnectionShape;

            if (connectorShape != null)
            {
                Connection conn = connectorShape.Connection;

                if (conn == null) return;

                if (connectorShape.BeginItem == null || connectorShape.EndItem == null) return;
                if (connectorShape.BeginItemPointIndex == -1 || connectorShape.EndItemPointIndex == -1) return;

                NodeShape bis = connectorShape.BeginItem as NodeShape;
                NodeShape eis = connectorShape.EndItem as NodeShape;

                // Each end's anchor is the shape position plus the scaled connection point. For
                // example, a shape at (100, 50), sized 80 by 40, with the point (0, 0.5) gives
                // (100, 70).
                PointFloat bPointTemp = pointToShape(bis.ConnectionPoints[connectorShape.BeginItemPointIndex], bis);
                PointFloat ePointTemp = pointToShape(eis.ConnectionPoints[connectorShape.EndItemPointIndex], eis);

                PointFloat pBegin = new PointFloat(bis.Position.X + bPointTemp.X, bis.Position.Y + bPointTemp.Y);
                PointFloat pEnd = new PointFloat(eis.Position.X + ePointTemp.X, eis.Position.Y + ePointTemp.Y);

                PointFloat pMouse = diagramControl1.PointToDocument(new PointFloat(e.Location.X, e.Location.Y));

                // TESTATA_RAGGIO is the distance, in document units, within which a press counts
                // as a press on a connector end.
                int TESTATA_RAGGIO = 10;

                // The distance is compared with < so a press exactly 10 units away does nothing. A
                // press at (106, 78) against an end at (100, 70) is sqrt(36 + 64) = 10 and is
                // ignored.
                if (Math.Sqrt(Math.Pow(pMouse.X - pBegin.X, 2) + Math.Pow(pMouse.Y - pBegin.Y, 2)) < TESTATA_RAGGIO)
                {
                    if (conn.BeginPin.AllowNegate)
                    {
                        conn.BeginPin.Negated = !conn.BeginPin.Negated;
                    }
                    else
                    {
                        NotificationService.ShowNotification("Negation not allowed.", NotificationType.Information);
                    }
                    // The flag is cleared even when negation is refused, so the selection change
                    // that follows is dropped either way.
                    _allowSelectConnector = false;
                }

                // At the end point, a connector between two operator shapes toggles the begin pin
                // instead of the end pin. Other connectors toggle the end pin when it allows
                // negation.
                if (Math.Sqrt(Math.Pow(pMouse.X - pEnd.X, 2) + Math.Pow(pMouse.Y - pEnd.Y, 2)) < TESTATA_RAGGIO)
                {
                    // special case on both operator shapes
                    if ((bis is OperatorShape) && (eis is OperatorShape))
                    {
                        conn.BeginPin.Negated = !conn.BeginPin.Negated;
                    }
                    else if (conn.EndPin.AllowNegate)
                    {
                        conn.EndPin.Negated = !conn.EndPin.Negated;
                    }
                    else
                    {
                        NotificationService.ShowNotification("Negation not allowed.", NotificationType.Information);
                    }
                    
                    _allowSelectConnector = false;
                }

                // The control is redrawn so a changed negation shows at once.
                Refresh();
            }
        }

        /// <summary>
        /// Clears the selection once after a negation press on a connector. The flag is reset on
        /// every change, so later clicks select connectors as usual.
        /// </summary>
        private void diagramControl1_SelectionChanged(object sender, DiagramSelectionChangedEventArgs e)
        {
            if (!_allowSelectConnector && _hoveredItem is DiagramConnector)
            {
                diagramControl1.ClearSelection();
            }

            _allowSelectConnector = true;
        }

        /// <summary>
        /// Supplies a rich tooltip for the item under the mouse. Only items that implement
        /// ISupportToolTip and have non-null text get one.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var diagramControl = e.SelectedControl as DiagramControl;
            if (diagramControl == null)
            {
                return;
            }

            // Hit-testing uses the tooltip's own mouse position, not _hoveredItem.
            var supportToolTip = diagramControl.CalcHitItem(e.ControlMousePosition) as ISupportToolTip;
            if (supportToolTip != null && supportToolTip.ToolTipText != null)
            {
                SuperToolTip tip = new SuperToolTip();
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs(tip);
                args.Contents.Text = supportToolTip.ToolTipText;
                tip.Setup(args);

                // The item itself is the tooltip's object, so the tooltip changes only when the
                // mouse moves to another item.
                e.Info = new ToolTipControlInfo(supportToolTip, supportToolTip.ToolTipText)
                {
                    ToolTipType = ToolTipType.SuperTip,
                    SuperTip = tip
                };
            }
        }

        /// <summary>
        /// Clones the selected cloneable shapes and raises Copy with the clones. A selected
        /// connector is copied only when both of its ends are selected as well. Cloned connectors
        /// are then rewired to the clones of their original ends.
        /// </summary>
        private void copySelection()
        {
            List<ICloneableShape> cloned = new List<ICloneableShape>();
            // Maps each clone's Id to the Id of its original. Add throws if two clones share an
            // Id.
            Dictionary<string, string> newOld = new Dictionary<string, string>();

            var selectedItems = diagramControl1.SelectedItems.OfType<ICloneableShape>();

            // For example, with nodes A and B and connectors A to B and A to C all selected, but C
            // not selected, A, B and the A to B connector are copied.
            foreach (ICloneableShape shape in selectedItems.Where(x => !(x is ConnectionShape) || (selectedItems.Contains((x as ConnectionShape).EndItem) && selectedItems.Contains((x as ConnectionShape).BeginItem))))
            {
                ICloneableShape copy = shape.Clone();
                cloned.Add(copy);
                //builds new->old dict for connector
                newOld.Add(copy.Id, shape.Id);
            }

            // Each cloned connector finds its original by Id, and each original end is mapped to
            // its clone through the Id table. An end whose original was not copied keeps whatever
            // the clone already had.
            foreach (ICloneableShape copy in cloned.Where(x => x is DiagramConnector))
            {
                // The original connector is searched among every item of the diagram, not only the
                // selection.
                DiagramConnector originalConnector = DiagramExtensionsCore.Items(diagramControl1).OfType<ICloneableShape>().First(x => x.Id == newOld[copy.Id]) as DiagramConnector;

                //if the connector has a begin item the old id is used to find the beginitem of the new connector
                if (originalConnector.BeginItem is IIdOwner ownerBegin)
                {
                    string oldId = ownerBegin.Id;
                    // The table is searched by value, since it maps new Ids to old ones.
                    if (newOld.Any(x => x.Value == oldId))
                    {
                        string newId = newOld.First(x => x.Value == oldId).Key;
                        (copy as DiagramConnector).BeginItem = cloned.First(x => x.Id == newId);
                    }
                }

                //same as before but for the enditem
                if (originalConnector.EndItem is IIdOwner ownerEnd)
                {
                    string oldId = ownerEnd.Id;
                    if (newOld.Any(x => x.Value == oldId))
                    {
                        string newId = newOld.First(x => x.Value == oldId).Key;
                        (copy as DiagramConnector).EndItem = cloned.First(x => x.Id == newId);
                    }
                }

            }

            // Raised even when nothing cloneable was selected, with an empty list.
            Copy?.Invoke(this, cloned);
        }

        /// <summary>
        /// Checks every clipboard item in order, adding each accepted one to the model so that
        /// later items are measured against it. The checking stops at the first rejected item.
        /// Every item that was added is then removed, and the method returns whether all items
        /// passed.
        /// </summary>
        private bool canPasteSelection(IEnumerable<ICloneableShape> clipboard)
        {
            // Items already checked stay in the rule while the next ones are checked, so the
            // limits apply to the whole paste; they are taken out again afterwards.
            List<ICloneableShape> checkedItems = new List<ICloneableShape>();
            bool valid = true;
            foreach (ICloneableShape x in clipboard)
            {
                if (!addingNewItemValid(x))
                {
                    valid = false;
                    break;
                }
                onAddingItem(x);
                checkedItems.Add(x);
            }

            // Only the items checked and added are removed, so a rejection partway through still
            // leaves the model as it was before.
            foreach (ICloneableShape added in checkedItems)
            {
                if (added is NodeShape)
                {
                    _rule.Nodes.Remove((added as NodeShape).Node);
                }

                if (added is ConnectionShape)
                {
                    _rule.Connections.Remove((added as ConnectionShape).Connection);
                }
            }

            // The rule's nodes and connections are back to their earlier state here whatever the
            // result.
            return valid;
        }

        /// <summary>
        /// Connector shapes are drawn with the border color taken from their own Color. Other items
        /// get the control's default drawing.
        /// </summary>
        private void diagramControl1_CustomDrawItem(object sender, CustomDrawItemEventArgs e)
        {
            ConnectionShape connectorShape = e.Item as ConnectionShape;

            if (connectorShape != null)
            {
                // The color is set just before the default drawing, so a color change shows on the
                // next repaint without extra bookkeeping.
                connectorShape.Appearance.BorderColor = connectorShape.Color;
                e.DefaultDraw(CustomDrawItemMode.All);
                e.Handled = true;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Arranges the rule as a tree drawn right to left. The layout sees the nodes and reversed
        /// copies of the connectors, while the real connectors stay out of it and are rerouted
        /// afterwards by UpdateRoute.
        /// </summary>
        public void ApplyLayout()
        {
            TreeLayoutSettings layoutSettings = new TreeLayoutSettings(
                100,
                70,
                LayoutDirection.RightToLeft,
                true,
                Alignment.Near);

            diagramControl1.OptionsTreeLayout.DepthAlignment = Alignment.Near;
            diagramControl1.OptionsTreeLayout.BreadthAlignment = Alignment.Near;
            diagramControl1.ApplyTreeLayout(layoutSettings, SplitToConnectedComponentsMode.KeepGlobalLayout,
                diagramControl1.Items.Where(x => !(x is DiagramConnector))
                .Concat(diagramControl1.Items.OfType<DiagramConnector>().Select(X => new DiagramConnector()
                {
                    EndItem = X.BeginItem,
                    BeginItem = X.EndItem
                })).ToList());
            // The real connectors are rerouted to the positions the layout produced.
            diagramControl1.UpdateRoute();
        }

        public void ZoomIn()
        {
            diagramControl1.ZoomIn();
        }

        public void ZoomOut()
        {
            diagramControl1.ZoomOut();
        }

        public void FitToItems()
        {
            diagramControl1.FitToItems(diagramControl1.Items);
        }

        /// <summary>
        /// Pastes only when the whole clipboard passes the rule and project limits. The shapes are
        /// shifted so their top-left corner lands at the pointer, or at the control's new
        /// right-bottom position when there is no pointer. They are then added and recorded in the
        /// model, selected, and copied again.
        /// </summary>
        public void PasteSelection(IEnumerable<ICloneableShape> clipboard)
        {
            if (canPasteSelection(clipboard))
            {
                // PointerLocation wins when it has a value, which is when the paste happens over
                // the canvas.
                PointFloat newRightBottomPosition = diagramControl1.PointerLocation ?? diagramControl1.GetNewRightBottomPosition();
                float minX = clipboard.Min(x => (float)x.Position.X);
                float minY = clipboard.Min(x => (float)x.Position.Y);
                // For example, with the shapes' minimum at (40, 60) and the target at (200, 100),
                // the offset is (160, 40). A shape at (90, 80) moves to (250, 120).
                float deltaX = newRightBottomPosition.X - minX;
                float deltaY = newRightBottomPosition.Y - minY;

                foreach (ICloneableShape item in clipboard)
                {
                    // The offset is applied to each shape before it is added, so no shape appears
                    // at its old position first.
                    item.Offset(deltaX, deltaY);
                    diagramControl1.Items.Add((DiagramItem)item);
                    onAddingItem(item);
                }

                // Selecting the pasted shapes lets copySelection clone exactly them next.
                DiagramExtensionsCore.SelectItems(diagramControl1, clipboard);

                // Copying the pasted shapes raises Copy with fresh clones, so the next paste does
                // not reuse shapes that are now on the canvas.
                copySelection();
            }
        }

        /// <summary>
        /// Renders the current diagram to an image through the control's export.
        /// </summary>
        public Image GetRuleImage()
        {
            return diagramControl1.ExportCustomLogicDiagramControl(); ;
        }

        /// <summary>
        /// Starts a drag tool for the given node type. Each drop creates a new node and shape, and
        /// the drop passes through diagramControl1_AddingNewItem like any other item the user adds.
        /// </summary>
        public void StartDragTool(NodeInfo nodeInfo)
        {
            // The factory runs once per drop, so repeated drops never share a Node instance.
            var tool = new FactoryItemTool(nodeInfo.Name, () => nodeInfo.Name, x => ProjectShapeFactory.GetShape(CustomLogicModelFactory.CreateNode(nodeInfo)));
            diagramControl1.Commands.Execute(DiagramCommandsBase.StartDragToolCommand, tool);
        }

        /// <summary>
        /// Adds a new node of the given type without dragging. It is placed at the control's new
        /// right-bottom position and scrolled into view when needed.
        /// </summary>
        public void PopNode(NodeInfo nodeInfo)
        {
            NodeShape newShape = ProjectShapeFactory.GetShape(CustomLogicModelFactory.CreateNode(nodeInfo));

            // A rejected shape is disposed at once, since it never joins the diagram.
            if (!addingNewItemValid(newShape))
            {
                newShape.Dispose();
                return;
            }

            // The position is set before the out-of-view test, which depends on where the shape
            // will appear.
            newShape.Position = diagramControl1.GetNewRightBottomPosition();

            if (diagramControl1.IsOutOfView(newShape))
            {
                diagramControl1.ScrollToItem(newShape);
            }

            diagramControl1.Items.Add(newShape);

            // Neither the explicit Items.Add nor this call checks the rule again, since
            // addingNewItemValid has already run.
            onAddingItem(newShape);
        }

        /// <summary>
        /// Saves the current shapes as JSON into the rule. buildView reads the same data back
        /// through PopulateUIDetails when the rule is shown again.
        /// </summary>
        public void SetRuleGraphicDetails()
        {
            Rule.GraphicDetails = UISerializer.JsonSerialize(diagramControl1.Items);
        }

        /// <summary>
        /// Redraws the diagram, for example after values shown on its shapes have changed.
        /// </summary>
        public void RefreshDiagram()
        {
            diagramControl1.Refresh();
        }

        #endregion

        #region skin
        /// <summary>
        /// Themes the layout group and each connector. Node shapes are not themed here.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            // default background color
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);

            // Only connectors already on the canvas are themed. Connectors added later keep their
            // colors until ApplyTheme runs again.
            foreach (var connector in diagramControl1.Items.OfType<ConnectionShape>())
            {
                ThemeHelper.ApplyTheme(connector, theme);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's container, which owns the tooltip controller, the bar manager
        /// and the popup menu, then the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and configures the child controls. The layout control fills the view and hosts
        /// the diagram. The bar manager owns the nine context-menu buttons, and the popup menu
        /// links to all of them while setButtonsStatus hides those that do not fit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RuleView));
            this.layoutControl1 = new LayoutControl();
            this.diagramControl1 = new CustomLogicDiagramControl();
            this.toolTipController1 = new ToolTipController(this.components);
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.btnEditProperties = new BarButtonItem();
            this.btnReplaceOperator = new BarButtonItem();
            this.btnDelete = new BarButtonItem();
            this.btnRename = new BarButtonItem();
            this.btnProgrammableStatus = new BarButtonItem();
            this.btnWriteSignal = new BarButtonItem();
            this.btnLayoutRule = new BarButtonItem();
            this.btnCopy = new BarButtonItem();
            this.btnPaste = new BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bar1 = new Bar();
            this.bar2 = new Bar();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.diagramControl1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.diagramControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(639, 530);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // diagramControl1
            // 
            this.diagramControl1.Location = new Point(4, 4);
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.OptionsBehavior.SelectedStencils = new StencilCollection(new string[] { "BasicShapes", "BasicFlowchartShapes" });
            this.diagramControl1.OptionsSugiyamaLayout.LayersAlignment = Alignment.Near;
            this.diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.diagramControl1.Size = new Size(631, 522);
            this.diagramControl1.StyleController = this.layoutControl1;
            this.diagramControl1.TabIndex = 6;
            this.diagramControl1.Text = "diagramControl1";
            this.diagramControl1.ToolTipController = this.toolTipController1;
            this.diagramControl1.CustomDrawItem += new EventHandler<CustomDrawItemEventArgs>(this.diagramControl1_CustomDrawItem);
            this.diagramControl1.Click += new EventHandler(this.diagramControl1_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new Size(639, 530);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.diagramControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(635, 526);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.btnEditProperties,
                this.btnReplaceOperator,
                this.btnDelete,
                this.btnRename,
                this.btnProgrammableStatus,
                this.btnWriteSignal,
                this.btnLayoutRule,
                this.btnCopy,
                this.btnPaste});
            this.barManager1.MaxItemId = 14;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new Size(639, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 530);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new Size(639, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new Size(0, 530);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(639, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new Size(0, 530);
            // 
            // btnEditProperties
            // 
            this.btnEditProperties.Caption = "Edit Properties";
            this.btnEditProperties.Id = 5;
            this.btnEditProperties.ImageOptions.Image = ((Image)(resources.GetObject("btnEditProperties.ImageOptions.Image")));
            this.btnEditProperties.Name = "btnEditProperties";
            // 
            // btnReplaceOperator
            // 
            this.btnReplaceOperator.Caption = "Replace Operator";
            this.btnReplaceOperator.Id = 6;
            this.btnReplaceOperator.ImageOptions.Image = ((Image)(resources.GetObject("btnReplaceOperator.ImageOptions.Image")));
            this.btnReplaceOperator.Name = "btnReplaceOperator";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 7;
            this.btnDelete.ImageOptions.Image = ((Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Name = "btnDelete";
            // 
            // btnRename
            // 
            this.btnRename.Caption = "Rename";
            this.btnRename.Id = 8;
            this.btnRename.ImageOptions.Image = ((Image)(resources.GetObject("btnRename.ImageOptions.Image")));
            this.btnRename.Name = "btnRename";
            // 
            // btnProgrammableStatus
            // 
            this.btnProgrammableStatus.Caption = "Set programmable status";
            this.btnProgrammableStatus.Id = 9;
            this.btnProgrammableStatus.ImageOptions.Image = ((Image)(resources.GetObject("btnProgrammableStatus.ImageOptions.Image")));
            this.btnProgrammableStatus.Name = "btnProgrammableStatus";
            // 
            // btnWriteSignal
            // 
            this.btnWriteSignal.Caption = "Write signal";
            this.btnWriteSignal.Id = 10;
            this.btnWriteSignal.ImageOptions.Image = ((Image)(resources.GetObject("btnWriteSignal.ImageOptions.Image")));
            this.btnWriteSignal.Name = "btnWriteSignal";
            // 
            // btnLayoutRule
            // 
            this.btnLayoutRule.Caption = "Layout Rule";
            this.btnLayoutRule.Id = 11;
            this.btnLayoutRule.ImageOptions.Image = ((Image)(resources.GetObject("btnLayoutRule.ImageOptions.Image")));
            this.btnLayoutRule.Name = "btnLayoutRule";
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "Copy";
            this.btnCopy.Id = 12;
            this.btnCopy.ImageOptions.Image = ((Image)(resources.GetObject("btnCopy.ImageOptions.Image")));
            this.btnCopy.Name = "btnCopy";
            // 
            // btnPaste
            // 
            this.btnPaste.Caption = "Paste";
            this.btnPaste.Id = 13;
            this.btnPaste.ImageOptions.Image = ((Image)(resources.GetObject("btnPaste.ImageOptions.Image")));
            this.btnPaste.Name = "btnPaste";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.btnEditProperties),
                new LinkPersistInfo(this.btnReplaceOperator),
                new LinkPersistInfo(this.btnDelete),
                new LinkPersistInfo(this.btnRename),
                new LinkPersistInfo(this.btnProgrammableStatus),
                new LinkPersistInfo(this.btnWriteSignal),
                new LinkPersistInfo(this.btnLayoutRule),
                new LinkPersistInfo(this.btnCopy),
                new LinkPersistInfo(this.btnPaste)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            this.bar1.Text = "Custom 2";
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.Text = "Custom 3";
            // 
            // RuleView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RuleView";
            this.Size = new Size(639, 530);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.diagramControl1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
