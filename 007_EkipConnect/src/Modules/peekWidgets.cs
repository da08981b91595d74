/*
 * Lists the captions of the dashboard view model's widget children in a borderless list box. The
 * list is rebuilt on every VisibleChanged, both when the pop-up is shown and when it is hidden, so
 * it reflects widgets added or removed since the last opening.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The pop-up of the dashboard's Widgets button: the captions of the widgets the dashboard
    /// shows, read each time it opens.
    /// </summary>
    public class peekWidgets : ThemedControl
    {
        private readonly DashboardView _dashboard;
        private readonly ListBox listWidgets;

        public peekWidgets(DashboardView dashboard)
        {
            _dashboard = dashboard;
            listWidgets = new ListBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, Name = "listWidgets" };
            Controls.Add(listWidgets);
            Size = new Size(220, 180);
            VisibleChanged += (s, e) => loadWidgets();
        }

        private void loadWidgets()
        {
            listWidgets.Items.Clear();
            var viewModel = _dashboard.ViewModel;
            // With no dashboard view model the list stays empty after the Clear above.
            if (viewModel == null)
            {
                return;
            }
            // OfType skips any child that isn't a WidgetViewModelBase, so only widgets with a
            // Caption are listed.
            foreach (var widget in viewModel.Children.OfType<WidgetViewModelBase>())
            {
                listWidgets.Items.Add(widget.Caption);
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            listWidgets.BackColor = theme.SkinBackColor2;
            listWidgets.ForeColor = theme.SkinForeColor;
        }
    }
}
