/*
 * Builds a three-level tree from the view model's BOM groups each time a view model is set: a root
 * per group, a child per item tagged with that item, and a leaf per used signal tagged with the
 * signal. The double-click handler depends on those tags: it acts only on signal leaves, records
 * the signal on the parent item, asks the view model to navigate, then closes the hosting form.
 */
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The bill of materials as a tree: project and device, then each resource, then the rule
    /// signals that use it. A double click on a signal navigates to it and closes the flyout.
    /// </summary>
    public class BillOfMaterialsView : ThemedControl
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private BillOfMaterialsViewModel _viewModel;

        public BillOfMaterialsView()
        {
            Controls.Add(_tree);
            _tree.NodeMouseDoubleClick += (s, e) =>
            {
                // Group and item nodes carry no UsedSignal tag, so double clicks on them, or
                // before a view model is set, do nothing; fill adds signal leaves only under item
                // nodes, so the parent's Tag cast to BomItem holds.
                if (_viewModel == null || !(e.Node.Tag is UsedSignal usedSignal)) return;
                ((BomItem)e.Node.Parent.Tag).SelectedUsedSignal = usedSignal;
                _viewModel.NavigateToSignal(usedSignal);
                ParentForm?.Close();
            };
        }

        public BillOfMaterialsViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                fill();
            }
        }

        private void fill()
        {
            _tree.Nodes.Clear();
            if (_viewModel == null) return;
            foreach (var group in _viewModel.BomGroupCollection)
            {
                var groupNode = _tree.Nodes.Add($"{group.Name} ({group.DeviceName})");
                foreach (var item in group.Items)
                {
                    var itemNode = groupNode.Nodes.Add($"{item.Label} - {item.Type}");
                    itemNode.Tag = item;
                    foreach (var usedSignal in item.UsedSignals)
                        itemNode.Nodes.Add(new TreeNode(usedSignal.Name) { Tag = usedSignal });
                }
            }
            _tree.ExpandAll();
        }

        protected override void ApplyTheme(Theme theme)
        {
            _tree.BackColor = theme.SkinBackColor2;
            _tree.ForeColor = theme.SkinForeColor;
        }
    }
}
