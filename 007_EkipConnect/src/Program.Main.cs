using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Telemetering;

namespace EkipConnect
{
    public static partial class Program
    {
        [STAThread]
        public static void Main()
        {
            // Styles, text rendering and the exception mode are fixed once a control exists, and
            // the synchronization context below makes one.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => NotifyException(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (s, e) => NotifyException(e.ExceptionObject as Exception);

            // The first thing that may log is the main form's view model, so the context is in
            // place before it is created.
            UiContext = new WindowsFormsSynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(UiContext);

            // The program's own skins, so that ThemeManager's SetSkinStyle finds them by name.
            SkinManager.Default.RegisterAssembly(typeof(EkipConnect3Skins).Assembly);
            SkinManager.EnableFormSkins();

            // The main window makes itself Program.MainForm as it is built.
            using (var mainForm = new MainForm())
            {
                Application.Run(mainForm);
            }
        }

        /// <summary>
        /// An exception nothing else caught is logged, sent to telemetry and shown to the user in
        /// the exception dialog; the program goes on.
        /// </summary>
        public static void NotifyException(Exception exception)
        {
            if (exception == null)
            {
                return;
            }

            try
            {
                Log.Error(exception.ToString());
                Telemetry.TrackException(exception, exception.Message, false);
            }
            catch
            {
            }

            if (MainForm == null || MainForm.IsDisposed)
            {
                return;
            }

            if (MainForm.InvokeRequired)
            {
                MainForm.BeginInvoke(new Action<Exception>(showException), exception);
            }
            else
            {
                showException(exception);
            }
        }

        private static void showException(Exception exception)
        {
            var close = new FlyoutCommand { Text = SharedLocals.OK, Result = DialogResult.OK };
            DialogService.ShowFlyoutDialog(DialogType.NotifyExceptionDialog, exception, SharedLocals.Error, new[] { close });
        }
    }
}
