/*
 * The role combo is filled from the RoleType values above User that the role manager maps to an
 * id. Role and period changes and the two button clicks are re-raised as the page's own events, so
 * the wizard decides what they do. The role and period layout items are registered under
 * RoleRequest property names, letting SetLayoutItem mark those fields by name. The period spin
 * allows whole months from 1 to 36.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Profiling
{
    /// <summary>
    /// The second page of the role request wizard: the role asked for, among the application's
    /// roles the role manager describes, with its description, and for how many months.
    /// </summary>
    public class RoleDetailsPage : RoleRequestPage
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private ComboBoxEdit cmbRole;
        private LabelControl lblDescription;
        private SpinEdit spinPeriod;
        private SimpleButton btnPrevious;
        private SimpleButton btnNext;
        private LayoutControlItem layoutRole;
        private LayoutControlItem layoutPeriod;

        public RoleDetailsPage()
        {
            // Creates the combo before initRoles fills it.
            InitializeComponent();
            initRoles();
            cmbRole.SelectedIndexChanged += (s, e) => RoleIdChanged?.Invoke(this, EventArgs.Empty);
            spinPeriod.ValueChanged += (s, e) => PeriodChanged?.Invoke(this, EventArgs.Empty);
            btnPrevious.Click += (s, e) => PreviousClick?.Invoke(this, EventArgs.Empty);
            btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
            // Keys must match RoleRequest property names exactly, or SetLayoutItem passes over
            // them.
            layoutDictionary.Add(nameof(RoleRequest.RoleId), layoutRole);
            layoutDictionary.Add(nameof(RoleRequest.Period), layoutPeriod);
        }

        public event EventHandler RoleIdChanged;
        public event EventHandler PeriodChanged;
        public event EventHandler PreviousClick;
        public event EventHandler NextClick;

        public string RoleId
        {
            // Null when no role is selected.
            get => (cmbRole.SelectedItem as RoleItem)?.Id;
            // An id not in the list, or null, makes FirstOrDefault return null and clears the
            // selection. The match is exact and case-sensitive.
            set => cmbRole.SelectedItem = cmbRole.Properties.Items.Cast<RoleItem>().FirstOrDefault(x => x.Id == value);
        }

        public string RoleDescription
        {
            get => lblDescription.Text;
            set => lblDescription.Text = value;
        }

        public int Period
        {
            // The spin holds whole numbers only, so the cast drops nothing.
            get => (int)spinPeriod.Value;
            set => spinPeriod.Value = value;
        }

        public bool AllowNext
        {
            get => btnNext.Enabled;
            set => btnNext.Enabled = value;
        }

        /// <summary>
        /// Every role above the plain user that the role manager has an id for.
        /// </summary>
        private void initRoles()
        {
            // Enum values are taken in numeric order and kept only when above User. Values the
            // role manager has no id for are dropped.
            cmbRole.Properties.Items.AddRange(Enum.GetValues(typeof(RoleType)).Cast<RoleType>()
                .Where(x => x > RoleType.User)
                .Select(x => RoleManager.GetRoleIdByRoleType(x))
                .Where(x => x != null)
                .Select(x => new RoleItem(x))
                .ToArray());
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(Root, theme.SkinBackColor2);
            ThemeHelper.ApplyTheme(btnNext, theme, false);
        }

        /// <summary>
        /// The combo shows ToString, which is the role's description, or the bare id when there is
        /// none.
        /// </summary>
        private sealed class RoleItem
        {
            public RoleItem(string id)
            {
                Id = id;
            }

            public string Id { get; }

            public override string ToString() => RoleManager.GetRoleDescriptionByRoleId(Id) ?? Id;
        }

        /// <summary>
        /// The bottom row holds an empty space, then Previous, then Next, each fixed at 128 by 36,
        /// so the buttons sit at the right.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            Root = new LayoutControlGroup();
            cmbRole = new ComboBoxEdit();
            lblDescription = new LabelControl();
            spinPeriod = new SpinEdit();
            btnPrevious = new SimpleButton();
            btnNext = new SimpleButton();
            SuspendLayout();
            cmbRole.Name = "cmbRole";
            cmbRole.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            lblDescription.Name = "lblDescription";
            lblDescription.AutoSizeMode = LabelAutoSizeMode.Vertical;
            spinPeriod.Name = "spinPeriod";
            spinPeriod.Properties.MinValue = 1;
            spinPeriod.Properties.MaxValue = 36;
            spinPeriod.Properties.IsFloatValue = false;
            btnPrevious.Name = "btnPrevious";
            btnPrevious.Text = "Previous";
            btnNext.Name = "btnNext";
            btnNext.Text = "Next";
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            Root.GroupBordersVisible = false;
            Root.Name = "Root";
            layoutRole = Root.AddItem("Role", cmbRole);
            Root.AddItem(string.Empty, lblDescription).TextVisible = false;
            layoutPeriod = Root.AddItem("Period (months)", spinPeriod);
            // Previous and Next keep a button's size at the bottom right, below an empty space.
            Root.AddItem(new EmptySpaceItem());
            LayoutControlItem layoutPrevious = Root.AddItem(string.Empty, btnPrevious);
            LayoutControlItem layoutNext = Root.AddItem(string.Empty, btnNext, layoutPrevious, DevExpress.XtraLayout.Utils.InsertType.Right);
            Root.AddItem(new EmptySpaceItem(), layoutPrevious, DevExpress.XtraLayout.Utils.InsertType.Left);
            foreach (LayoutControlItem item in new[] { layoutPrevious, layoutNext })
            {
                item.TextVisible = false;
                item.SizeConstraintsType = SizeConstraintsType.Custom;
                item.MinSize = item.MaxSize = new Size(128, 36);
            }
            Controls.Add(layoutControl1);
            Name = "RoleDetailsPage";
            Size = new Size(850, 450);
            ResumeLayout(false);
        }
    }
}
