using System;
using EkipConnect.Models;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// What an import or restore writes: the pages, groups and variables the filter passes (all
    /// when it is null), and whether the bus traffic is logged to an encrypted file.
    /// </summary>
    public class ImportOptions
    {
        public Func<DeviceData, bool> ImportFilter { get; set; }

        public bool SaveLog { get; set; } = true;

        public bool Importable(DeviceData deviceData) => ImportFilter?.Invoke(deviceData) ?? true;
    }

    /// <summary>
    /// What an export reads and saves: the pages, groups and variables the filter passes (all
    /// when it is null), and whether the bus traffic is logged to an encrypted file.
    /// </summary>
    public class ExportOptions
    {
        public Func<DeviceData, bool> ExportFilter { get; set; }

        public bool SaveLog { get; set; } = true;

        public bool Exportable(DeviceData deviceData) => ExportFilter?.Invoke(deviceData) ?? true;
    }

    public class ImportProgress
    {
        public int Progress { get; set; }
        public string Text { get; set; }
    }

    public class ExportProgress
    {
        public int Progress { get; set; }
        public string Text { get; set; }
    }
}
