using System.Collections.Generic;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// A trip unit of a DOC design file with the protection settings it was designed with.
    /// </summary>
    public class DocDeviceInfo
    {
        public int SlaveId { get; set; }
        public string Name { get; set; }
        public List<DocProtectionInfo> Protections { get; } = new List<DocProtectionInfo>();
    }

    /// <summary>
    /// BindingList, so the import wizard's filter page hears when the view model refills it.
    /// </summary>
    public class DocDeviceInfoCollection : System.ComponentModel.BindingList<DocDeviceInfo>
    {
        public void AddRange(IEnumerable<DocDeviceInfo> items)
        {
            foreach (DocDeviceInfo item in items)
                Add(item);
        }
    }

    /// <summary>
    /// One protection of a DOC design; a null setting is absent from the file and leaves the
    /// device's value alone.
    /// </summary>
    public class DocProtectionInfo
    {
        public string Name { get; set; }
        public bool? Enabled { get; set; }
        public double? Threshold { get; set; }
        public double? Time { get; set; }
        public string CurveType { get; set; }
        public bool? ZoneSelectivityEnabled { get; set; }

        /// <summary>
        /// One line naming the protection and the settings the file gives it.
        /// </summary>
        public string ToDescription()
        {
            var parts = new List<string>();
            if (Enabled != null) parts.Add(Enabled.Value ? "On" : "Off");
            if (Threshold != null) parts.Add($"I={Threshold}");
            if (Time != null) parts.Add($"t={Time}");
            if (CurveType != null) parts.Add(CurveType);
            if (ZoneSelectivityEnabled != null) parts.Add("ZS " + (ZoneSelectivityEnabled.Value ? "On" : "Off"));
            return parts.Count == 0 ? Name : $"{Name}: {string.Join(", ", parts)}";
        }
    }
}
