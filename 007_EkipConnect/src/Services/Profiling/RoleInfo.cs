using System;
using System.Collections.Generic;

namespace EkipConnect.Services.Profiling
{
    /// <summary>
    /// One role of the application or of the user, as the role manager sends it.
    /// </summary>
    public class RoleInfo
    {
        public string Id { get; set; }
        public RoleType RoleType { get; set; }
        public DateTime ExpirationDateUtc { get; set; }
        public string Description { get; set; }
        public string FullDescription { get; set; }

        /// <summary>
        /// The conditions the role is granted under, such as a device family.
        /// </summary>
        public List<RoleProperty> Properties { get; set; }
    }

    public class RoleProperty
    {
        public string PropertyDescription { get; set; }
        public string PropertyValuesDescription { get; set; }
    }
}
