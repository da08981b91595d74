/*
 * Holds the data for a report's cover page. It has plain settable header strings and a list of
 * per-device entries, each recording a tag name, index, page count and page number. It also
 * reports the application version, read from the executing assembly.
 */
using EkipConnect.Resources.Localization;
using System.Collections.Generic;
using System.Reflection;

namespace EkipConnect.Modules.Service.Diana
{
    public class CoverReportViewModel : ViewModelBase
    {
        /// <summary>
        /// The list starts empty and its setter is private, so callers fill it with Add instead of
        /// replacing it.
        /// </summary>
        public List<DeviceMaintenanceContent> DeviceMaintenances { get; private set; } = new List<DeviceMaintenanceContent>();

        public CoverReportViewModel()
        {
        }

        public string RMO { get; set; }
        public string MaintenanceDate { get; set; }
        public string Operator { get; set; }
        public string Customer { get; set; }
        public string Location { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string CountryCode { get; set; }
        public string Zone { get; set; }
        public string PlantID { get; set; }

        public string EC3Version
        {
            // Computed on every read from the assembly containing this code rather than stored.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
    }

    public class DeviceMaintenanceContent
    {
        /// <summary>
        /// The pageCount argument becomes NumberOfPages, and the constructor's parameter order
        /// differs from the property order.
        /// </summary>
        public DeviceMaintenanceContent(string tagName, int index, int pageCount, int pageNumber)
        {
            TagName = tagName;
            Index = index;
            NumberOfPages = pageCount;
            PageNumber = pageNumber;
        }

        public string TagName { get; set; }
        public int NumberOfPages { get; set; }
        public int PageNumber { get; set; }
        public int Index { get; set; }
    }
}
