/*
 * Runs the installer's CustomActions, Install then Commit, against the shared data folder under
 * CommonApplicationData seeded with cached files. It checks that Commit deletes exactly the listed
 * files, including those in Database and Log, while keep.bin stays. A WinForms timer closes open
 * forms so that a message box about folder rights cannot stall the run.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Windows.Forms;

using InstallerCustomActions;
using Xunit;

namespace InstallerCustomActions.Tests
{
    public class CustomActionsTests
    {
        [Fact]
        public void CommitDeletesTheCachedDataFilesEvenWhenTheFolderRightsCannotBeSet()
        {
            // The backslash paths of the actions need MONO_IOMAP=all under Mono (as .ci/run sets).
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "DRAVEVIO", "EkipConnect");
            // The paths include the Database and Log subfolders, which are created below before
            // the files are written.
            string[] cached = { "language.bin", "set.bin", "rog.bin", "Database/TestData.xml", "Log/LocalModbus.log" };
            Directory.CreateDirectory(Path.Combine(folder, "Database"));
            Directory.CreateDirectory(Path.Combine(folder, "Log"));
            // keep.bin is not in the list. Its survival shows that deletion goes by file name
            // rather than emptying the folder.
            File.WriteAllText(Path.Combine(folder, "keep.bin"), "kept");
            foreach (var file in cached)
                File.WriteAllText(Path.Combine(folder, file), "cached");
            // Where the rights call fails (Mono) the actions show a message box: close it as a user would.
            var closer = new Timer { Interval = 200 };
            // Every 200 ms this closes the first open form. The break stops the loop before the
            // collection changes under the enumeration.
            closer.Tick += (s, e) => { foreach (Form form in Application.OpenForms) { form.Close(); break; } };
            closer.Start();

            // The install context has no log file and no arguments.
            var actions = new CustomActions { Context = new InstallContext(null, new string[0]) };
            // One state table passes from Install to Commit, as an installer run does.
            var savedState = new Hashtable();
            actions.Install(savedState);
            actions.Commit(savedState);
            closer.Stop();

            Assert.All(cached, file => Assert.False(File.Exists(Path.Combine(folder, file)), file));
            Assert.True(File.Exists(Path.Combine(folder, "keep.bin")));
            File.Delete(Path.Combine(folder, "keep.bin"));
        }
    }
}
