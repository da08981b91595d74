/*
 * Copies the view model's two texts and acceptance flags into the read-only boxes and check boxes
 * when ViewModel is set. After that, each check box change is written back to its Accept property.
 * The link then runs one way: later changes to the view model's properties are not shown.
 */
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    /// <summary>
    /// Shows the two parts of a terms text, each with the box that accepts it. Selection lets the
    /// user select and copy the text.
    /// </summary>
    public class TermsControl : ThemedControl
    {
        private TermsViewModel _viewModel;
        private TextBox txtPart1;
        private TextBox txtPart2;
        private CheckBox chkPart1;
        private CheckBox chkPart2;

        public TermsControl()
        {
            InitializeComponent();
            chkPart1.CheckedChanged += (s, e) => { if (_viewModel != null) _viewModel.AcceptPart1 = chkPart1.Checked; };
            chkPart2.CheckedChanged += (s, e) => { if (_viewModel != null) _viewModel.AcceptPart2 = chkPart2.Checked; };
        }

        public TermsViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                txtPart1.Text = _viewModel?.Part1Text;
                txtPart2.Text = _viewModel?.Part2Text;
                // Setting the boxes fires CheckedChanged, which writes the same values back to the
                // new view model; a null model clears the texts and both boxes.
                chkPart1.Checked = _viewModel?.AcceptPart1 ?? false;
                chkPart2.Checked = _viewModel?.AcceptPart2 ?? false;
            }
        }

        public bool Selection
        {
            get => txtPart1.TabStop;
            set
            {
                // With TabStop off the texts leave the tab order, and with ShortcutsEnabled off
                // the copy shortcuts stop working; the getter reads only the first box's TabStop.
                txtPart1.TabStop = txtPart2.TabStop = value;
                txtPart1.ShortcutsEnabled = txtPart2.ShortcutsEnabled = value;
            }
        }

        private void InitializeComponent()
        {
            txtPart1 = new TextBox();
            txtPart2 = new TextBox();
            chkPart1 = new CheckBox();
            chkPart2 = new CheckBox();
            SuspendLayout();
            foreach (var txt in new[] { txtPart1, txtPart2 })
            {
                txt.Multiline = true;
                txt.ReadOnly = true;
                txt.ScrollBars = ScrollBars.Vertical;
                txt.Width = 480;
                txt.Height = 160;
            }
            txtPart1.Location = new Point(0, 0);
            chkPart1.Location = new Point(0, 164);
            txtPart2.Location = new Point(0, 192);
            chkPart2.Location = new Point(0, 356);
            chkPart1.AutoSize = chkPart2.AutoSize = true;
            chkPart1.Text = chkPart2.Text = SharedLocals.Agree;
            Controls.AddRange(new Control[] { txtPart1, chkPart1, txtPart2, chkPart2 });
            Name = "TermsControl";
            Size = new Size(480, 384);
            ResumeLayout(false);
        }
    }
}
