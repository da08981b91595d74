/*
 * Plant kinds for SmartVision, 27 members numbered explicitly 0 to 26, each described through a
 * DescriptionResource key in the "ResourcesSmartVision" set.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Services.SmartVision
{
    /// <summary>
    /// The values are written out, so moving a member within the list keeps its number, while
    /// changing a number would change what any stored or exchanged value means.
    /// </summary>
    public enum PlantType
    {
        /// <summary>
        /// Keys mostly follow the pattern "Api" plus the member name, as "ApiAutomotive" does for
        /// Automotive, with one exception further down.
        /// </summary>
        [DescriptionResource("ApiAutomotive", "ResourcesSmartVision")]
        Automotive = 0,
        [DescriptionResource("ApiCementAndGlass", "ResourcesSmartVision")]
        CementAndGlass = 1,
        [DescriptionResource("ApiChemical", "ResourcesSmartVision")]
        Chemical = 2,
        [DescriptionResource("ApiIndustrial", "ResourcesSmartVision")]
        Industrial = 3,
        [DescriptionResource("ApiCranes", "ResourcesSmartVision")]
        Cranes = 4,
        [DescriptionResource("ApiDataCenters", "ResourcesSmartVision")]
        DataCenters = 5,
        [DescriptionResource("ApiElectricUtilityPowerGeneration", "ResourcesSmartVision")]
        ElectricUtilityPowerGeneration = 6,
        [DescriptionResource("ApiFoodAndBeverage", "ResourcesSmartVision")]
        FoodAndBeverage = 7,
        [DescriptionResource("ApiGasUtilities", "ResourcesSmartVision")]
        GasUtilities = 8,
        [DescriptionResource("ApiHospital", "ResourcesSmartVision")]
        Hospital = 9,
        [DescriptionResource("ApiHydroelectricPowerPlant", "ResourcesSmartVision")]
        HydroelectricPowerPlant = 10,
        /// <summary>
        /// This member's key is "ApiManufactoring" rather than "Api" plus the member name, so a
        /// search of the resources by member name will not find it.
        /// </summary>
        [DescriptionResource("ApiManufactoring", "ResourcesSmartVision")]
        ManufacturingOfMachineryAndElectrical = 11,
        [DescriptionResource("ApiMarine", "ResourcesSmartVision")]
        Marine = 12,
        [DescriptionResource("ApiMetals", "ResourcesSmartVision")]
        Metals = 13,
        [DescriptionResource("ApiMining", "ResourcesSmartVision")]
        Mining = 14,
        [DescriptionResource("ApiNuclear", "ResourcesSmartVision")]
        Nuclear = 15,
        [DescriptionResource("ApiOilAndGas", "ResourcesSmartVision")]
        OilAndGas = 16,
        [DescriptionResource("ApiPetrolchemicals", "ResourcesSmartVision")]
        Petrolchemicals = 17,
        [DescriptionResource("ApiPharmaceuticalAndCosmetics", "ResourcesSmartVision")]
        PharmaceuticalAndCosmetics = 18,
        [DescriptionResource("ApiPulpAndPaper", "ResourcesSmartVision")]
        PulpAndPaper = 19,
        [DescriptionResource("ApiRailway", "ResourcesSmartVision")]
        Railway = 20,
        [DescriptionResource("ApiBuildings", "ResourcesSmartVision")]
        Buildings = 21,
        [DescriptionResource("ApiSolarPower", "ResourcesSmartVision")]
        SolarPower = 22,
        [DescriptionResource("ApiThermalPowerStation", "ResourcesSmartVision")]
        ThermalPowerStation = 23,
        [DescriptionResource("ApiWasteAndRecyclingUtility", "ResourcesSmartVision")]
        WasteAndRecyclingUtility = 24,
        [DescriptionResource("ApiWaterAndWastewater", "ResourcesSmartVision")]
        WaterAndWastewater = 25,
        /// <summary>
        /// The values run from 0 to 26 without gaps, so the member count is the highest value plus
        /// one, which makes 27.
        /// </summary>
        [DescriptionResource("ApiWindPower", "ResourcesSmartVision")]
        WindPower = 26
    }
}
