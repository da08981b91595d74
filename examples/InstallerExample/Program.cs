using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using InstallerCustomActions;

namespace InstallerExample
{
    /// <summary>
    /// Plays the installer's part: lays out the cached data files that an installed program
    /// leaves, then runs CustomActions' Install and Commit as an installer does. A
    /// message box the actions show is reported and closed, as the user would.
    /// </summary>
    public static class Program
    {
        static readonly string[] CachedFiles = { "language.bin", "set.bin", "rog.bin", "Database/TestData.xml", "Log/LocalModbus.log" };

        [STAThread]
        public static void Main()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DRAVEVIO", "EkipConnect");
            foreach (var file in CachedFiles)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, file)));
                File.WriteAllText(Path.Combine(folder, file), "cached");
            }
            Console.WriteLine("before commit in {0}: {1}", folder, string.Join(", ", Array.FindAll(CachedFiles, f => File.Exists(Path.Combine(folder, f)))));

            var closer = new Timer { Interval = 300 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
                    Console.WriteLine("message box \"{0}\": {1}", form.Text, text);
                    form.Close();
                    break;
                }
            };
            closer.Start();

            // As an installer runs a custom action: Install, then Commit with the same saved state.
            var actions = new CustomActions { Context = new InstallContext(null, new string[0]) };
            var savedState = new Hashtable();
            actions.Install(savedState);
            actions.Commit(savedState);
            closer.Stop();

            Console.WriteLine("after commit in {0}: {1}", folder, string.Join(", ", Array.FindAll(CachedFiles, f => File.Exists(Path.Combine(folder, f)))) + ".");
        }
    }
}
