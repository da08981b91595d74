using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Models.EmbeddedAts;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    /// <summary>
    /// Selection page: one button for each template, which starts a new project, and one that
    /// opens an .ats file.
    /// </summary>
    public class SelectionView : ChildView
    {
        private readonly FlowLayoutPanel _templatesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Button _openButton = new Button { Text = EkipConnect.Resources.Localization.SharedLocals.OpenFile, Dock = DockStyle.Bottom, Height = 32 };
        private SelectionViewModel _viewModel;

        public SelectionView()
        {
            Controls.Add(_templatesPanel);
            Controls.Add(_openButton);
            _openButton.Click += (s, e) => _viewModel?.OpenProject();
        }

        public SelectionViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    InitView();
                }
            }
        }

        public override void InitView()
        {
            _templatesPanel.Controls.Clear();
            if (_viewModel == null)
                return;

            foreach (TemplateBase template in _viewModel.TemplateCollection)
            {
                var button = new Button
                {
                    Text = template.Caption,
                    Image = template.Image,
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    Size = new Size(220, 200),
                    Tag = template.TemplateId
                };
                // Each click starts a fresh project of that template, even when the same template
                // was chosen before.
                button.Click += (s, e) => _viewModel.NewProject((string)((Button)s).Tag);
                _templatesPanel.Controls.Add(button);
            }
        }
    }
}
