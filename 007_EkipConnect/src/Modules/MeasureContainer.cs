/*
 * Frames one hosted control under a title bar. Title edits the header label, Control swaps what
 * fills the body panel, and ShowButton reveals the header button, which the designer leaves
 * hidden.
 */
using DevExpress.Diagram.Core;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
	public partial class MeasureContainer : ThemedControl
	{
		#region Initialization
		protected override void ApplyTheme(Theme theme)
		{
			ThemeHelper.ApplyTheme(layoutControlGroup1, theme.SkinBackColor2);
		}
		#endregion

		public MeasureContainer()
		{
			InitializeComponent();
		}

		public bool UseLocalBindingContext 
		{ 
			get => layoutControl1.UseLocalBindingContext;
			set => layoutControl1.UseLocalBindingContext = value;
		}

		public string Title
		{
			get => labelTitle.Text;
			set => labelTitle.Text = value;
		}

		public Control Control
		{
			get => panelControl1.Controls.Count > 0 ? panelControl1.Controls[0] : null;
			set
			{
				// Clearing first keeps at most one child, so the getter's Controls[0] is the
				// current one; assigning null just empties the panel.
				panelControl1.Controls.Clear();
				if (value != null)
				{
					value.Dock = DockStyle.Fill;
					panelControl1.Controls.Add(value);
				}
			}
		}

		public bool ShowButton
		{
			get => layoutButtonItem.Visible;
			set => layoutButtonItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
		}
	}
}
