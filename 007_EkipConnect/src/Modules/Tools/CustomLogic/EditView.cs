using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The project's edit page: the toolbox (inputs, outputs and operators of the device; a
    /// double click puts one in the shown rule) and the diagram, one rule view a rule.
    /// </summary>
    public class EditView : ThemedControl
    {
        private EditViewModel _viewModel;
        private readonly TabControl _rules = new TabControl { Dock = DockStyle.Fill };
        private readonly ListBox _inputs = newList(nameof(SignalRow.Mnemonic));
        private readonly ListBox _outputs = newList(nameof(SignalRow.Mnemonic));
        private readonly ListBox _operators = newList(nameof(OperatorTile.Name));

        public EditView()
        {
            Name = "EditView";
            // The lists draw in the window text colour, as list boxes on Windows: under Mono they took the
            // Dark fore colour on their light face.
            var toolbox = new TableLayoutPanel { Dock = DockStyle.Left, Width = 200, RowCount = 3, ColumnCount = 1, ForeColor = SystemColors.WindowText };
            for (int i = 0; i < 3; i++)
                toolbox.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
            toolbox.Controls.Add(_inputs, 0, 0);
            toolbox.Controls.Add(_outputs, 0, 1);
            toolbox.Controls.Add(_operators, 0, 2);
            Controls.Add(_rules);
            Controls.Add(toolbox);
        }

        public EditViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private RuleView selectedRuleView => _rules.SelectedTab?.Controls.OfType<RuleView>().FirstOrDefault();

        private void onSetViewModel()
        {
            var toolbox = _viewModel.Toolbox;
            var diagram = _viewModel.Diagram;
            _inputs.DataSource = toolbox.Inputs.SignalRows;
            _outputs.DataSource = toolbox.Outputs.SignalRows;
            _operators.DataSource = toolbox.Operators.OperatorTiles;
            _inputs.DoubleClick += (s, e) => popNode((_inputs.SelectedItem as SignalRow)?.Signal);
            _outputs.DoubleClick += (s, e) => popNode((_outputs.SelectedItem as SignalRow)?.Signal);
            _operators.DoubleClick += (s, e) => popNode((_operators.SelectedItem as OperatorTile)?.Operator);

            diagram.ProjectChanged += (s, e) => createRuleViews();
            // A rule's own change (its nodes, its stored drawing) is drawn by its rule view, which
            // may be amid the change: only a change of the rule list rebuilds the views.
            diagram.RuleCollectionChanged += (s, e) => { if (e.ListChangedType != ListChangedType.ItemChanged) createRuleViews(); };
            diagram.SetRulesGraphicDetails += (s, e) =>
            {
                foreach (var view in _rules.TabPages.Cast<TabPage>().SelectMany(x => x.Controls.OfType<RuleView>()).ToList())
                    view.SetRuleGraphicDetails();
            };
            _rules.SelectedIndexChanged += (s, e) => diagram.SelectedRuleId = selectedRuleView?.Rule.Id;
            // A rule chosen elsewhere (the overview page) is the one shown.
            diagram.SelectedRuleIdChanged += (s, e) => _rules.SelectedTab = _rules.TabPages.Cast<TabPage>()
                .FirstOrDefault(x => x.Controls.OfType<RuleView>().Any(v => v.Rule.Id == diagram.SelectedRuleId)) ?? _rules.SelectedTab;
            createRuleViews();
        }

        private void createRuleViews()
        {
            foreach (TabPage page in _rules.TabPages)
                page.Dispose();
            _rules.TabPages.Clear();
            if (_viewModel.Diagram.Rules == null)
                return;
            foreach (Rule rule in _viewModel.Diagram.Rules)
            {
                var page = new TabPage(rule.Name);
                page.Controls.Add(new RuleView { Dock = DockStyle.Fill, Rule = rule });
                _rules.TabPages.Add(page);
            }
        }

        private void popNode(NodeInfo nodeInfo)
        {
            if (nodeInfo != null)
                selectedRuleView?.PopNode(nodeInfo);
        }

        private static ListBox newList(string displayMember)
        {
            return new ListBox { Dock = DockStyle.Fill, DisplayMember = displayMember, IntegralHeight = false };
        }
    }
}
