/*
 * Shows the events widget as a tab control with one details ListView per tab view model, and each
 * list keeps that view model in its Tag so a refresh needs only the list. Setting ViewModel builds
 * the pages once and then subscribes to ChildrenCollectionChanged, which refills the lists already
 * there on the UI thread without rebuilding any page. The shown tab is kept in both places: the
 * view model's SelectedIndex picks the starting tab, and tab changes in the control are written
 * back to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The dashboard's events widget: one tab per tab view model, each listing its latest events
    /// (date, kind, description); the lists are read again whenever the view model says its
    /// children changed.
    /// </summary>
    public class WidgetEvents : ThemedControl
    {
        private WidgetEventsViewModelBase _viewModel;
        private readonly TabControl tabEvents;

        public WidgetEvents()
        {
            tabEvents = new TabControl { Dock = DockStyle.Fill, Name = "tabEvents" };
            tabEvents.SelectedIndexChanged += (s, e) =>
            {
                // Tab changes in the control are stored in the view model, so the choice survives
                // when the tabs are built again.
                if (_viewModel != null) _viewModel.SelectedIndex = tabEvents.SelectedIndex;
            };
            Controls.Add(tabEvents);
        }

        public WidgetEventsViewModelBase ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    // Unhooking the old view model first keeps it from refreshing this view's
                    // lists after the swap; a null value stops here, leaving the old pages and
                    // lists in place without a subscription.
                    if (_viewModel != null)
                        _viewModel.ChildrenCollectionChanged -= onChildrenCollectionChanged;
                    _viewModel = value;
                    if (_viewModel == null) return;
                    buildTabs();
                    // The subscription comes after buildTabs, so a refresh only runs once the
                    // lists it fills exist.
                    _viewModel.ChildrenCollectionChanged += onChildrenCollectionChanged;
                }
            }
        }

        private void buildTabs()
        {
            tabEvents.TabPages.Clear();
            foreach (var tab in _viewModel.Children.OfType<WidgetEventTabViewModel>())
            {
                var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None, Tag = tab };
                list.Columns.Add("DateTime", 130);
                list.Columns.Add("EventKind", 90);
                list.Columns.Add("Description", 300);
                var page = new TabPage(tab.Caption);
                page.Controls.Add(list);
                tabEvents.TabPages.Add(page);
                fillList(list);
            }
            // The saved index is applied only when it names an existing page; for example, an
            // index of 2 with two tabs is ignored and the control keeps its own selection.
            if (_viewModel.SelectedIndex >= 0 && _viewModel.SelectedIndex < tabEvents.TabCount)
            {
                tabEvents.SelectedIndex = _viewModel.SelectedIndex;
            }
        }

        private void onChildrenCollectionChanged(object s, EventArgs e) => refreshLists();

        private void refreshLists()
        {
            if (IsDisposed) return;
            // A call from another thread after the handle exists is re-queued onto the UI thread
            // with BeginInvoke; without a handle the lists are filled on the calling thread.
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action(refreshLists));
                return;
            }
            foreach (TabPage page in tabEvents.TabPages)
            {
                // Each page's first control is the ListView that buildTabs added, and that list's
                // Tag holds the tab view model to read.
                fillList((ListView)page.Controls[0]);
            }
        }

        private static void fillList(ListView list)
        {
            var tab = (WidgetEventTabViewModel)list.Tag;
            // BeginUpdate and EndUpdate keep the list from redrawing for each cleared or added
            // row.
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var widgetEvent in tab.WidgetEvents)
            {
                list.Items.Add(new ListViewItem(new[] { widgetEvent.DateTime, widgetEvent.EventKind.ToDescription(), widgetEvent.Description }));
            }
            list.EndUpdate();
        }

        protected override void ApplyTheme(Theme theme)
        {
            foreach (TabPage page in tabEvents.TabPages)
            {
                // Only pages that exist at the time of the call are coloured, both the page and
                // the list on it.
                page.BackColor = page.Controls[0].BackColor = theme.SkinBackColor2;
                page.Controls[0].ForeColor = theme.SkinForeColor;
            }
        }
    }
}
