using System.Threading;
using System.Windows.Forms;

namespace EkipConnect
{
    /// <summary>
    /// What the whole program shares: the main window, which owns every dialog, pane and banner,
    /// and the UI thread's synchronization context, through which log writes and device events
    /// reach the controls.
    /// </summary>
    public static partial class Program
    {
        /// <summary>
        /// Set before the first use of DialogService, NotificationService and MessageService, which
        /// take it as their owner once.
        /// </summary>
        public static Form MainForm { get; set; }

        /// <summary>
        /// Set on the UI thread before anything logs.
        /// </summary>
        public static SynchronizationContext UiContext { get; set; }
    }
}
