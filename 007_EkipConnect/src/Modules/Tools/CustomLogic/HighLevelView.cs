/*
 * Draws the project's rules on a diagram through ReportView.DrawHighLevelDiagram and keeps the
 * diagram selection in step with the view model's SelectedRuleId. Redraws follow project and rule
 * list changes; clicks turn the hit shape's Tag into SelectedRuleId, and a double click on a shape
 * also asks the view model to open the edit page.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraDiagram;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The project's overview page: its rules as the report draws them, each fed by the rules
    /// whose outputs it reads. A click on a rule selects it, a double click opens it in the edit
    /// page.
    /// </summary>
    public class HighLevelView : ThemedControl
    {
        private HighLevelViewModel _viewModel;
        private readonly CustomLogicDiagramControl _diagram = new CustomLogicDiagramControl { Dock = DockStyle.Fill };

        public HighLevelView()
        {
            Name = "HighLevelView";
            Controls.Add(_diagram);
        }

        public HighLevelViewModel ViewModel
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

        private void onSetViewModel()
        {
            _viewModel.ProjectChanged += (s, e) => drawRules();
            _viewModel.RuleCollectionChanged += (s, e) => drawRules();
            _viewModel.SelectedRuleIdChanged += (s, e) => showSelectedRule();
            _diagram.SizeChanged += (s, e) => _diagram.FitToDrawing();
            // A click on empty space leaves SelectedRuleId as it was, and showSelectedRule then
            // reselects that rule's shape, dropping whatever the click selected.
            _diagram.MouseClick += (s, e) => { selectRuleAt(e.Location); showSelectedRule(); };
            _diagram.MouseDoubleClick += (s, e) => { if (selectRuleAt(e.Location)) _viewModel.NavigateToEdit(); };
            drawRules();
        }

        private void drawRules()
        {
            if (_viewModel.Project != null)
                ReportView.DrawHighLevelDiagram(_diagram, _viewModel.Project);
            else
                _diagram.Items.Clear();
            // After a redraw the selection is reapplied from SelectedRuleId.
            showSelectedRule();
        }

        private bool selectRuleAt(Point location)
        {
            if (!(_diagram.CalcHitItem(location) is DiagramShape shape))
                return false;
            // The hit shape's Tag is taken as the rule id; a null Tag sets a null id, and a
            // non-string Tag makes the cast throw.
            _viewModel.SelectedRuleId = (string)shape.Tag;
            return true;
        }

        private void showSelectedRule()
        {
            var shape = _diagram.Items.FirstOrDefault(x => x.Tag as string == _viewModel.SelectedRuleId);
            if (shape != null)
                _diagram.SelectItem(shape);
            else
                _diagram.ClearSelection();
        }
    }
}
