/*
 * Runs actions on the UI thread, either through the main form's invoke mechanism or through the
 * captured Program.UiContext.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace EkipConnect.Helpers
{
    public static class ThreadHelper
    {
        public static void ThreadSafeAction(Action action)
        {
            // Off the UI thread, BeginInvoke queues the action and returns at once; on the UI
            // thread the action runs inline.
            if (Program.MainForm.InvokeRequired)
                Program.MainForm.BeginInvoke(action);
            else
                action.Invoke();
        }

        public static void SendOrPostToUiThread(Action action)
        {
            // On the UI context, Send runs the action synchronously; from elsewhere, Post queues
            // it without waiting. On both paths, exceptions from the action are swallowed, so
            // callers never see them.
            if (SynchronizationContext.Current == Program.UiContext)
            {
                Program.UiContext.Send(_ =>
                {
                    try
                    {
                        action.Invoke();
                    }
                    catch (Exception)
                    {
                    }
                }, null);
            }
            else
            {
                Program.UiContext.Post(_ =>
                {
                    try
                    {
                        action.Invoke();
                    }
                    catch { }
                }, null);
            }
        }
    }
}
