/*
 * Shows one notification banner at a time in a slide-in flyout anchored to the top of the main
 * form. ShowNotification sends telemetry, moves itself onto the form's UI thread, and then either
 * shows the banner at once or queues it if a banner is already visible. When the flyout hides, the
 * next queued item is shown through BeginInvoke, so queued notifications follow one after another.
 * Each banner that is shown is also written to the log at a level chosen by its type.
 */
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using EkipConnect.Modules;
using EkipConnect.Services.Telemetering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Services.Logging;

namespace EkipConnect.Services.Notification
{
    public static class NotificationService
    {
        private const int PANEL_WIDTH = 900;
        private const int PANEL_HEIGHT = 40;
        private const int PANEL_MAX_HEIGHT = 200;
        /// <summary>
        /// At most three notifications can wait. Any that arrive while the queue is full and a
        /// banner is visible are dropped without notice.
        /// </summary>
        private const int QUEUE_MAX_SIZE = 3;
        public static Form _owner;
        private static NotificationBanner _banner;
        private static TimedFlyoutPanel _timedFlyoutPanel;
        private static Queue<NotificationOptions> _notificationQueue;

        static NotificationService()
        {
            _owner = Program.MainForm;
            _banner = new NotificationBanner();
            _timedFlyoutPanel = new TimedFlyoutPanel();
            _notificationQueue = new Queue<NotificationOptions>();

            _timedFlyoutPanel.OwnerControl = _owner;
            _timedFlyoutPanel.Options.AnimationType = PopupToolWindowAnimation.Slide;
            _timedFlyoutPanel.Options.CloseOnOuterClick = false;
            _timedFlyoutPanel.Options.AnchorType = PopupToolWindowAnchor.Top;

            _timedFlyoutPanel.Height = PANEL_HEIGHT;
            _timedFlyoutPanel.Width = PANEL_WIDTH;
            _timedFlyoutPanel.Controls.Clear();
            _timedFlyoutPanel.Controls.Add(_banner);
            // Hiding the flyout starts the next queued notification, if there is one.
            _timedFlyoutPanel.Hidden += (s, e) => popQueue();
            _banner.Dock = DockStyle.Fill;
            _banner.FlyoutPanel = _timedFlyoutPanel;
        }

        private static void popQueue()
        {
            if (_notificationQueue.Any())
            {
                // BeginInvoke runs the next show after the Hidden handling has returned, rather
                // than inside it.
                _owner.BeginInvoke(new Action<NotificationOptions>(ShowNotification), _notificationQueue.Dequeue());
            }
        }

        private static void pushQueue(NotificationOptions options)
        {
            if (_notificationQueue.Count < QUEUE_MAX_SIZE)
                _notificationQueue.Enqueue(options);
        }

        public static void ShowNotification(string text, NotificationType notificationType)
        {
            ShowNotification(new NotificationOptions { Text = text, NotificationType = notificationType });
        }

        public static void ShowNotification(string text, NotificationType notificationType, int timeout)
        {
            // This overload keeps the default TimeoutEnabled of true and sets only the timeout.
            ShowNotification(new NotificationOptions { Text = text, NotificationType = notificationType, Timeout = timeout });
        }

        public static void ShowNotification(NotificationOptions options)
        {
            // Telemetry is sent on entry, before the thread check and before the choice to show or
            // queue.
            Telemetry.TrackTrace(options.Text, "IsNotification", "Yes", Telemetry.GetSeverityLevel(options.NotificationType));

            if (_owner.InvokeRequired)
            {
                _owner.BeginInvoke(new Action<NotificationOptions>(ShowNotification), options);
            }
            else
            {
                try
                {
                    if (_timedFlyoutPanel.Visible)
                    {
                        pushQueue(options);
                    }
                    else
                    {
                        _banner.BannerType = options.NotificationType;
                        _banner.Text = options.Text;

                        _timedFlyoutPanel.TimeoutEnabled = options.TimeoutEnabled;
                        _timedFlyoutPanel.Timeout = options.Timeout;
                        // Centres the panel horizontally: an owner width of 1200 and a panel width
                        // of 900 give an indent of 150.
                        _timedFlyoutPanel.Options.HorzIndent = (_owner.Width - _timedFlyoutPanel.Width) / 2;
                        _timedFlyoutPanel.Options.VertIndent = 0;

                        // Height fits the wrapped text plus two font heights of padding, up to
                        // 200. For example, text 60 plus 2 × 14 gives 88, while text of 300 is
                        // capped at 200.
                        _timedFlyoutPanel.Height = Math.Min(_banner.GetTextHeight(PANEL_WIDTH) + _banner.Font.Height * 2, PANEL_MAX_HEIGHT);
                        _timedFlyoutPanel.ShowPopup();
                        // Only displayed notifications are logged; queued ones are logged when
                        // they are shown later.
                        addToLog(options);
                    }
                }
                catch { }
            }
        }

        private static void addToLog(NotificationOptions options)
        {
            // Success is logged at Information level. Types not listed here are not logged.
            if (options.NotificationType == NotificationType.Information || options.NotificationType == NotificationType.Success)
                Log.Information(options.Text);
            if (options.NotificationType == NotificationType.Error)
                Log.Error(options.Text);
            if (options.NotificationType == NotificationType.Warning)
                Log.Warning(options.Text);
        }
    }
}
