/*
 * Shows the hub kinds of its view model as 200×160 buttons above a Back button docked at the
 * bottom. A click stores the clicked kind on the view model, which forwards it to the parent
 * wizard, and then calls Next. Back calls the view model's Back.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Provisioning step that picks the kind of hub: one button a kind; the choice moves to the
    /// next step, Back to the previous one.
    /// </summary>
    public class HubSelectionView : ThemedControl
    {
        private HubSelectionViewModel _viewModel;
        private FlowLayoutPanel panelKinds;
        private SimpleButton btnBack;

        public HubSelectionView()
        {
            InitializeComponent();
            // Wired once in the constructor and null-conditional, so Back does nothing before a
            // view model is set and afterwards follows whichever one is current.
            btnBack.Click += (s, e) => _viewModel?.Back();
        }

        public HubSelectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                panelKinds.Controls.Clear();
                if (_viewModel == null)
                {
                    return;
                }
                foreach (var kind in _viewModel.HubKindViewModelCollection)
                {
                    var button = new SimpleButton
                    {
                        Text = kind.Title,
                        Image = kind.Image,
                        Size = new Size(200, 160),
                        Tag = kind
                    };
                    button.Click += (s, e) =>
                    {
                        // The kind is read from the sender's Tag, which holds the HubKindViewModel
                        // the button was built from.
                        _viewModel.HubKind = ((HubKindViewModel)((Control)s).Tag).HubKind;
                        _viewModel.Next();
                    };
                    panelKinds.Controls.Add(button);
                }
            }
        }

        private void InitializeComponent()
        {
            panelKinds = new FlowLayoutPanel();
            btnBack = new SimpleButton();
            SuspendLayout();
            panelKinds.Dock = DockStyle.Fill;
            panelKinds.Padding = new Padding(24);
            panelKinds.Name = "panelKinds";
            btnBack.Dock = DockStyle.Bottom;
            btnBack.Name = "btnBack";
            btnBack.Text = "Back";
            Controls.Add(panelKinds);
            Controls.Add(btnBack);
            Name = "HubSelectionView";
            Size = new Size(720, 400);
            ResumeLayout(false);
        }
    }
}
