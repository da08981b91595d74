/*
 * Rebuilds a scrolling stack of labels from the view model's Notifications whenever the model
 * reports that property changed, a model is assigned, or the theme changes. showNotifications
 * keeps the two fixed labels ("Mark all as read" and the empty-list label) and disposes everything
 * else. addItem then stacks each item's title, info line, text and link downward from y = 40. Each
 * link calls back into the model to acknowledge or restore its item, and the model's resulting
 * change notice triggers the next rebuild. The subscription follows the ViewModel property and is
 * dropped on Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The notifications pane: each notification with its title, topic, age and text, unread ones
    /// in bold, and a link to mark it read or unread.
    /// </summary>
    public class NotificationsControl : ThemedControl
    {
        private const int ITEM_WIDTH = 350;

        private NotificationsViewModel _viewModel;
        private HyperlinkLabelControl lblAcknowledgeAll;
        private LabelControl lblEmpty;
        private Color _linkColor = Color.RoyalBlue;
        private Color _infoColor = Color.Gray;

        public NotificationsControl()
        {
            InitializeComponent();
            lblAcknowledgeAll.HyperlinkClick += (s, e) => _viewModel?.AcknowledgeAll();
        }

        public NotificationsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Unsubscribing first means a replaced model no longer rebuilds this control.
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged -= viewModel_PropertyChanged;
                }
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged += viewModel_PropertyChanged;
                }
                showNotifications();
            }
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Notifications notice triggers a rebuild. A notice arriving after disposal is
            // ignored, so no disposed control is touched.
            if (e.PropertyName != nameof(NotificationsViewModel.Notifications) || IsDisposed)
            {
                return;
            }
            // A notice raised off the UI thread is queued onto it with BeginInvoke, which does not
            // block the thread that raised it.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(showNotifications));
            }
            else
            {
                showNotifications();
            }
        }

        private void showNotifications()
        {
            SuspendLayout();
            // Disposing a child removes it from Controls and shifts the later indices, so the loop
            // walks backwards; walking forwards would skip every other control.
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                if (Controls[i] != lblAcknowledgeAll && Controls[i] != lblEmpty)
                {
                    Controls[i].Dispose();
                }
            }

            // With no model the list is empty: the empty label shows and no items are added.
            var items = _viewModel?.Notifications ?? new NotificationItem[0];
            lblEmpty.Visible = items.Length == 0;
            lblAcknowledgeAll.Visible = _viewModel != null && _viewModel.UnreadCount > 0;

            // Items start on the row of the empty label, which is hidden whenever there is at
            // least one item. Each following item starts 18 pixels below the previous link.
            int y = 40;
            foreach (var item in items)
            {
                y = addItem(item, y) + 18;
            }
            ResumeLayout(true);
        }

        private int addItem(NotificationItem item, int y)
        {
            // Vertical auto-size at a fixed 350-pixel width wraps long titles, so Height already
            // reflects the wrapped text when y advances.
            var title = new LabelControl { Text = item.Title, Location = new Point(10, y), AutoSizeMode = LabelAutoSizeMode.Vertical, Width = ITEM_WIDTH };
            // Unread items are shown in bold.
            title.Appearance.Font = new Font(Font, item.IsAcknowledge ? FontStyle.Regular : FontStyle.Bold);
            Controls.Add(title);
            y += title.Height + 2;

            // Trim drops the separating spaces when the topic is empty: an empty topic and 3 hours
            // give "3 h ago".
            var info = new LabelControl { Text = $"{item.TopicName}  {age(item.TimeFromPublication)}".Trim(), Location = new Point(10, y) };
            info.Appearance.ForeColor = _infoColor;
            Controls.Add(info);
            y += info.Height + 4;

            var text = new LabelControl { Text = item.Description, Location = new Point(10, y), AutoSizeMode = LabelAutoSizeMode.Vertical, Width = ITEM_WIDTH };
            Controls.Add(text);
            y += text.Height + 4;

            var link = new HyperlinkLabelControl { Text = item.IsAcknowledge ? "<href>Mark as unread</href>" : "<href>Mark as read</href>", Location = new Point(10, y) };
            link.Appearance.LinkColor = _linkColor;
            // The handler reads IsAcknowledge at click time, so it toggles whatever state the item
            // has then.
            link.HyperlinkClick += (s, e) =>
            {
                if (item.IsAcknowledge)
                {
                    _viewModel.Restore(item);
                }
                else
                {
                    _viewModel.Acknowledge(item);
                }
            };
            Controls.Add(link);
            // The link's bottom edge is returned; the caller adds the 18-pixel gap before the next
            // item.
            return y + link.Height;
        }

        private static string age(TimeSpan time)
        {
            // Values are truncated: 1.9 days gives "1 d ago", 90 minutes gives "1 h ago", and 59
            // minutes gives "just now".
            if (time.TotalDays >= 1)
            {
                return $"{(int)time.TotalDays} d ago";
            }
            return time.TotalHours >= 1 ? $"{(int)time.TotalHours} h ago" : "just now";
        }

        protected override void ApplyTheme(Theme theme)
        {
            // The colours are only stored here; the rebuild below is what repaints the existing
            // item labels, which were created with the old colours.
            _linkColor = theme.Color;
            // The topic and age line's grey is too dark to read on the Dark background's grey pane: there it is lightened.
            _infoColor = theme.Readable(Color.Gray);
            lblAcknowledgeAll.Appearance.LinkColor = theme.Color;
            showNotifications();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the property unsubscribes from the model, so the model keeps no
                // reference to this disposed control.
                ViewModel = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScroll lets a list taller than the pane scroll.
        /// </summary>
        private void InitializeComponent()
        {
            lblAcknowledgeAll = new HyperlinkLabelControl();
            lblEmpty = new LabelControl();
            SuspendLayout();
            AutoScroll = true;
            lblAcknowledgeAll.Location = new Point(10, 10);
            lblAcknowledgeAll.Name = "lblAcknowledgeAll";
            lblAcknowledgeAll.Text = "<href>Mark all as read</href>";
            lblEmpty.Location = new Point(10, 40);
            lblEmpty.Name = "lblEmpty";
            lblEmpty.Text = "No notifications.";
            Controls.Add(lblAcknowledgeAll);
            Controls.Add(lblEmpty);
            Name = "NotificationsControl";
            Size = new Size(380, 600);
            ResumeLayout(false);
        }
    }
}
