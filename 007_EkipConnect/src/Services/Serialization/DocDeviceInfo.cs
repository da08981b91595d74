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
    }
}
