/*
 * Job profiles for SmartVision users, 13 members numbered explicitly 0 to 12, each described by a
 * "ResourcesSmartVision" key formed as "Api" plus the member name.
 */
using EkipConnect.DataAnnotation.Attributes;
namespace EkipConnect.Services.SmartVision
{
    /// <summary>
    /// Because the numbers are explicit, reordering lines changes nothing, but renumbering a member
    /// changes the meaning of any value already stored or exchanged.
    /// </summary>
    public enum ProfileJob
    {
        [DescriptionResource("ApiPanelBuilder", "ResourcesSmartVision")]
        PanelBuilder = 0,
        [DescriptionResource("ApiEnergyManager", "ResourcesSmartVision")]
        EnergyManager = 1,
        [DescriptionResource("ApiMaintenanceManager", "ResourcesSmartVision")]
        MaintenanceManager = 2,
        [DescriptionResource("ApiTechnicalPromoter", "ResourcesSmartVision")]
        TechnicalPromoter = 3,
        [DescriptionResource("ApiProjectManager", "ResourcesSmartVision")]
        ProjectManager = 4,
        [DescriptionResource("ApiConsultant", "ResourcesSmartVision")]
        Consultant = 5,
        [DescriptionResource("ApiInstaller", "ResourcesSmartVision")]
        Installer = 6,
        [DescriptionResource("ApiITManager", "ResourcesSmartVision")]
        ITManager = 7,
        [DescriptionResource("ApiWholesaler", "ResourcesSmartVision")]
        Wholesaler = 8,
        [DescriptionResource("ApiEnergySupplier", "ResourcesSmartVision")]
        EnergySupplier = 9,
        [DescriptionResource("ApiBuildingManager", "ResourcesSmartVision")]
        BuildingManager = 10,
        [DescriptionResource("ApiServiceTechnician", "ResourcesSmartVision")]
        ServiceTechnician = 11,
        /// <summary>
        /// SalesEngineer holds the highest value, 12, and the values run from 0 without gaps.
        /// </summary>
        [DescriptionResource("ApiSalesEngineer", "ResourcesSmartVision")]
        SalesEngineer = 12
    }
}
