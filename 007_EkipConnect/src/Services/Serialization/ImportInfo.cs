using System;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// One variable of an import: the value in the file (WriteValue) and the device's value before
    /// and after.
    /// </summary>
    public class ImportInfo
    {
        public string PageName { get; set; }
        public string GroupName { get; set; }
        public string VariableName { get; set; }
        public string PageId { get; set; }
        public string GroupId { get; set; }
        public string VariableId { get; set; }
        public string WriteValue { get; set; }
        public string BeforeValue { get; set; }
        public string AfterValue { get; set; }

        /// <summary>
        /// The file's value differs from the device's value before the import.
        /// </summary>
        public bool NeedChange => WriteValue != BeforeValue;

        /// <summary>
        /// The device holds the file's value after the import.
        /// </summary>
        public bool InSync => WriteValue == AfterValue;

        public string IdPath => $"{PageId}.{GroupId}.{VariableId}";
        public string NamePath => $"{PageName}.{GroupName}.{VariableName}";
    }

    public class ImportInfoCollection : List<ImportInfo>
    {
        /// <summary>
        /// The row of the variable with this id path ("page.group.variable"), or null.
        /// </summary>
        public ImportInfo GetInfoById(string idPath) => this.FirstOrDefault(x => x.IdPath == idPath);

        /// <summary>
        /// The row of the variable with this name path ("page.group.variable"), or null.
        /// </summary>
        public ImportInfo GetInfoByName(string namePath) => this.FirstOrDefault(x => x.NamePath == namePath);
    }

    /// <summary>
    /// One variable in two settings files (before and after a firmware update), shown with the
    /// connected device's display of each.
    /// </summary>
    public class CompareInfo
    {
        private bool? _mustRestore;

        public string PageName { get; set; }
        public string GroupName { get; set; }
        public string VariableName { get; set; }
        public string PageId { get; set; }
        public string GroupId { get; set; }
        public string VariableId { get; set; }
        public string FirstValue { get; set; }
        public string SecondValue { get; set; }

        /// <summary>
        /// The device wants this variable written back after an update even when it did not change.
        /// </summary>
        public bool ForceRestore { get; set; }

        /// <summary>
        /// A value missing from either file cannot be compared.
        /// </summary>
        public CompareType Compare => FirstValue == null || SecondValue == null
            ? CompareType.NotComparable
            : FirstValue == SecondValue ? CompareType.NotChanged : CompareType.Changed;

        public bool Restorable => ForceRestore || Compare == CompareType.Changed;

        /// <summary>
        /// Whether a restore writes the first file's value back; by default every restorable one.
        /// </summary>
        public bool MustRestore
        {
            get => _mustRestore ?? Restorable;
            set => _mustRestore = value;
        }
    }

    public class CompareInfoCollection : List<CompareInfo> { }

    /// <summary>
    /// What the header of a settings file says: the device it was saved from and the program and
    /// format that wrote it.
    /// </summary>
    public class SettingFileInfo
    {
        public bool IsValid { get; set; }
        public int SlaveId { get; set; }
        public string ApplicationName { get; set; }
        public Version ApplicationVersion { get; set; }
        public Version FormatVersion { get; set; }
        public string DescriptorFileName { get; set; }
        public Version DeviceVersion { get; set; }
    }
}
