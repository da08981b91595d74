/*
 * Builds printable DevExpress reports for a maintenance, covering either one device or every
 * device it holds. Both public entry points validate their arguments and hand a
 * DeviceMaintenanceCollection to generateReport. generateReport renders one deviceReport per
 * device and builds a cover listing each device with page figures. It then appends all device
 * pages after the cover pages and returns the cover report as the single document.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EkipConnect.Helpers;
using EkipConnect.Models;
using DevExpress.XtraReports.UI;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Services.SmartVision;
using System.Globalization;

namespace EkipConnect.Modules.Service.Diana
{
    public static class ReportHelper
    {
        /// <summary>
        /// Genera il report di un dispositivo
        /// </summary>
        /// <param name="maintenance"></param>
        /// <returns></returns>
        public static XtraReport GenerateDeviceMaintenanceReport(Maintenance maintenance, DeviceMaintenance deviceMaintenance)
        {
            if (maintenance == null)
                throw new ArgumentNullException(nameof(maintenance));

            if (deviceMaintenance == null)
                throw new ArgumentNullException(nameof(deviceMaintenance));

            // Wraps the single device in a fresh collection bound to the maintenance, so it goes
            // through the same path as a full report.
            DeviceMaintenanceCollection collection = new DeviceMaintenanceCollection(maintenance);
            collection.Add(deviceMaintenance);

            return generateReport(maintenance, collection);
        }

        /// <summary>
        /// Genera il report di tutti i dispositivi presenti nella manutenzione
        /// </summary>
        /// <param name="maintenance"></param>
        /// <returns></returns>
        public static XtraReport GenerateMaintenanceReport(Maintenance maintenance)
        {
            if (maintenance == null)
                throw new ArgumentNullException(nameof(maintenance));

            return generateReport(maintenance, maintenance.DeviceMaintenances);
        }

        /// <summary>
        /// Genera il report di una manutenzione
        /// </summary>
        /// <param name="maintenance"></param>
        /// <returns></returns>
        private static XtraReport generateReport(Maintenance maintenance, DeviceMaintenanceCollection deviceMaintenances)
        {
            List<deviceReport> deviceReports = new List<deviceReport>();

            // Devices are rendered sorted by TagName, so the cover index and the page order match;
            // each report runs CreateDocument before its Pages count is read below.
            foreach (DeviceMaintenance device in deviceMaintenances.OrderBy(x => x.TagName))
            {
                DeviceReportViewModel  deviceViewModel = new DeviceReportViewModel(device);

                deviceReport report = new deviceReport(deviceViewModel);
                report.CreateDocument();
                deviceReports.Add(report);
            }

            // Plant fields use null-conditional access, so a maintenance without a plant gives
            // null cover fields instead of an exception; the operator is the current
            // SmartVisionApi user.
            CoverReportViewModel coverViewModel = new CoverReportViewModel
            {
                PlantID = maintenance.Plant?.Id,
                RMO = maintenance.RMO,
                MaintenanceDate = maintenance.StartDate.ToString("dd/MM/yyyy", new CultureInfo("en-us")), // String forzata impostandola sempre in inglese perchè richiesto dal cliente
                Operator = SmartVisionApi.Username,
                Customer = maintenance.Plant?.CompanyName,
                Location = maintenance.Plant?.Location,
                Address = maintenance.Plant?.Address,
                PostCode = maintenance.Plant?.PostCode,
                CountryCode = maintenance.Plant?.CountryCode,
                Zone = maintenance.Plant?.Zone,

            };

            // Trace for two devices of 3 and 2 pages: the first entry gets (1, 3, 2) and the
            // second (2, 2, 5); startpage rises by one per device, while endpage adds each
            // device's page count.
            int startpage = 1;
            int endpage = 2;

            foreach (var item in deviceReports)
            {
                coverViewModel.DeviceMaintenances.Add(new DeviceMaintenanceContent(item.ViewModel.DeviceName, startpage, item.Pages.Count, endpage));

                startpage++;
                endpage += item.Pages.Count;
            }


            coverReport coverReport = new coverReport(coverViewModel);
            coverReport.CreateDocument();


            // Device pages are appended only after the cover's own document is created, so they
            // follow the cover pages.
            deviceReports.ForEach(x =>
            {
                coverReport.Pages.AddRange(x.Pages);
            });

            return coverReport;
        }
    }
}
