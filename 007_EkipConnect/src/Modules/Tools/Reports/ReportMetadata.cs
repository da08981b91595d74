/*
 * Plain data types describing saved reports: the metadata embedded in a report, the options for
 * generating one, the entries of a report list and the names a report is shared with.
 * ReportSharedInfoCollection is keyed by Name, so each shared name can appear only once.
 */
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using EkipConnect.Services.Profiling;

namespace EkipConnect.Modules.Tools.Reports
{
    public class ReportMetadata
    {
        #region :: Public properties ::

        /// <summary>
        /// Has no setter, so its text is always built from the version of the running assembly,
        /// never taken from stored or deserialized data.
        /// </summary>
        public string GeneratedBy => $"Ekip Connect {Assembly.GetExecutingAssembly().GetName().Version}";
        public string Equipment { get; set; }
        public DateTime Timestamp { get; set; }
        public RoleType Role { get; set; }
        public ReportSharedInfoCollection SharedWith { get; } = new ReportSharedInfoCollection();
        #endregion
    }

    public class ReportOptions
    {
        #region :: Public properties ::

        public bool ElevateToDevelop { get; set; }
        /// <summary>
        /// By default only data whose Visible flag is set passes into a report.
        /// </summary>
        public Func<EkipConnect.Models.DeviceData, bool> DataFilter { get; set; } = x => x.Visible;
        #endregion
    }

    public class ReportInfo
    {
        #region :: Public properties ::

        public string Uri { get; set; }
        /// <summary>
        /// Derived from Uri on each read; a Uri ending in reports/site.pdf gives the name "site".
        /// </summary>
        public string Name => System.IO.Path.GetFileNameWithoutExtension(Uri);
        public ReportStorageType StorageType { get; set; }
        public string Equipment { get; set; }
        public DateTime Timestamp { get; set; }
        public ReportSharedInfoCollection SharedWith { get; } = new ReportSharedInfoCollection();
        #endregion
    }

    public class ReportInfoCollection : System.ComponentModel.BindingList<ReportInfo>
    {
        #region :: Public methods ::

        public void AddRange(System.Collections.Generic.IEnumerable<ReportInfo> items)
        {
            foreach (ReportInfo item in items)
            {
                Add(item);
            }
        }
        #endregion
    }

    public class ReportSharedInfo
    {
        #region :: Public properties ::

        public string Name { get; set; }
        #endregion
    }

    public class ReportSharedInfoCollection : KeyedCollection<string, ReportSharedInfo>
    {
        #region :: Protected properties ::

        protected override string GetKeyForItem(ReportSharedInfo item)
        {
            return item.Name;
        }
        #endregion

        #region :: Public methods ::

        /// <summary>
        /// A Name already present makes Add throw, leaving the items before it added.
        /// </summary>
        public void AddRange(System.Collections.Generic.IEnumerable<ReportSharedInfo> items)
        {
            foreach (ReportSharedInfo item in items)
            {
                Add(item);
            }
        }
        #endregion
    }
}
