/*
 * Builds the application's fixed folder and file paths. Machine-wide data goes under the common
 * application-data folder and per-user data under the local application-data folder, each inside
 * the same application subfolder. Every property builds its string again on each read. Only
 * SettingsPath, IotApplicationDataPath and Temp create their folder, so callers of the other
 * properties must create the folder before writing to it.
 */
using System;
using System.IO;
using System.Reflection;

namespace EkipConnect.Helpers
{
    public static class PathHelper
    {
        public static string AssemblyDirectory
        {
            get
            {
                // CodeBase is a file URI, so its path is escaped; unescaping turns sequences such
                // as %20 back into spaces before the directory name is taken.
                var codeBase = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
                return Path.GetDirectoryName(Uri.UnescapeDataString(codeBase.Path));
            }
        }

        public static string FirmwarePath
        {
            get
            {
                // Paths are joined with literal backslashes, which assumes Windows separators;
                // this one is shared by all users and is not created here.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Firmware";
            }
        }

        public static string SettingsPath
        {
            get
            {
                var settingsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Settings";
                // Directory.CreateDirectory also creates any missing parent folders, so the first
                // read of SettingsPath can build the whole per-user tree.
                if (!Directory.Exists(settingsPath))
                {
                    Directory.CreateDirectory(settingsPath);
                }

                return settingsPath;
            }
        }
        public static string ReportsPath
        {
            get
            {
                // Per-user reports folder; OldReportsPath is its machine-wide counterpart.
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Reports";
            }
        }

        public static string DeviceDescriptorPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\DeviceDescriptors";
            }
        }

        public static string DeviceDescriptorCustomPath
        {
            get
            {
                // Sits inside DeviceDescriptorPath, so creating this folder also creates its
                // parent.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\DeviceDescriptors\\Custom";
            }
        }

        public static string FTDILibraryPath
        {
            get
            {
                // FTDILibraryPath, WinpcapLibraryPath and SentinelServicePath are machine-wide
                // folders and are never created by these getters.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Drivers\\FTDI";
            }
        }

        public static string WinpcapLibraryPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Libraries\\Winpcap";
            }
        }

        public static string SentinelServicePath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Services\\Sentinel";
            }
        }

        public static string DownloadsPath
        {
            get
            {
                // Per-user downloads folder, not created on read.
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Downloads";
            }
        }

        public static string EmbeddedAtsPath
        {
            get
            {
                // EmbeddedAtsPath and CustomLogicPath share the machine-wide Tools folder with
                // DiagnosticPath.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Tools\\EmbeddedAts";
            }
        }

        public static string CustomLogicPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Tools\\CustomLogic";
            }
        }

        public static string IotApplicationDataPath
        {
            get
            {
                var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Iot";
                // Created on read, unlike its machine-wide counterpart IotProgramDataPath.
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }
        public static string IotProgramDataPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Iot";
            }
        }

        public static string DianaApplicationDataPath
        {
            get
            {
                // Per-user Diana folder; DianaProgramDataPath and OldDianaPath both resolve to the
                // same machine-wide folder.
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Diana";
            }
        }

        public static string DianaProgramDataPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Diana";
            }
        }

        public static string LocalViewApplicationDataPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\LocalView";
            }
        }

        public static string TelemetryPath
        {
            get
            {
                // Per-user telemetry folder, not created on read.
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Telemetry";
            }
        }

        public static string Temp
        {
            get
            {
                // The per-user temporary folder is created on first access, so callers can write
                // into it at once.
                var path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Temp";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public static string CertificatesPath
        {
            get
            {
                // CertificatesPath and SecurityPath are machine-wide folders, not created here.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Certificates";
            }
        }

        public static string TestDataPath
        {
            get
            {
                // Points to a file, not a folder; its Tools\Test parent is not created here.
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Tools\\Test\\TestData.xml";
            }
        }

        public static string TestDataBackupPath
        {
            get
            {
                // Backup file kept next to TestDataPath in the same per-user folder.
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Tools\\Test\\TestDataBackup.xml";
            }
        }

        public static string DiagnosticPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Tools\\Diagnostic";
            }
        }

        public static string SecurityPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Security";
            }
        }

        //Old Paths
        public static string OldTestDataPath
        {
            get
            {
                // Machine-wide location of the test data file, alongside the per-user
                // TestDataPath.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Tools\\Test\\TestData.xml";
            }
        }
        public static string OldTestDataBackupPath
        {
            get
            {
                // Machine-wide counterpart of TestDataBackupPath.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Tools\\Test\\TestDataBackup.xml";
            }
        }

        public static string OldReportsPath
        {
            get
            {
                // Same relative path as ReportsPath, but under the machine-wide folder.
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Reports";
            }
        }

        public static string OldDianaPath
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect3\\Diana";
            }
        }
    }
}
