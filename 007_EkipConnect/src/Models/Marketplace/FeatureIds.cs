/*
 * Holds feature identifier strings, one constant per feature and product variant. Every id ends
 * with a suffix matching the product in its name: -UP.00 for EkipUpPlus, -XT.10 for Xt24, -XT.20
 * for Xt57 and -E2.00 for Emax2. The two digits before the hyphen are shared by all variants of
 * one feature, for example 01 for every LoadShedding id and 11 for every VoltageProtection id.
 */
namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// The members are const, so their values are copied into any compiled code that references
    /// them. Changing a string here takes effect in other assemblies only after those assemblies
    /// are rebuilt.
    /// </summary>
    public static class FeatureIds
    {
        public const string LoadSheddingEkipUpPlus = "DG01-UP.00";
        public const string LoadSheddingXt24 = "DF01-XT.10";
        public const string LoadSheddingXt57 = "DF01-XT.20";
        public const string LoadSheddingEmax2 = "DE01-E2.00";
        public const string CustomLogicEkipUpPlus = "DD24-UP.00";
        public const string CustomLogicEmax2 = "DA24-E2.00";
        public const string AtsMainTieMainClosedXt24 = "DF06-XT.10";
        public const string AtsMainTieMainClosedXt57 = "DF06-XT.20";
        public const string AtsMainTieMainClosedEmax2 = "DE06-E2.00";
        public const string AtsMainGenOpenXt24 = "DF09-XT.10";
        public const string AtsMainGenOpenXt57 = "DF09-XT.20";
        public const string AtsMainGenOpenEmax2 = "DE09-E2.00";

        /// <summary>
        /// This block uses feature codes 10 to 18, from Measuring to NetworkAnalyzer, with prefix
        /// AA for Emax2, AB for Xt24 and AC for Xt57. The EkipUpPlus ids use AD, at 16 and at 19 to
        /// 21.
        /// </summary>
        public const string VoltageProtectionEmax2 = "AA11-E2.00";
        public const string VoltageProtectionXt24 = "AB11-XT.10";
        public const string VoltageProtectionXt57 = "AC11-XT.20";

        public const string AdvancedVoltageProtectionEmax2 = "AA12-E2.00";
        public const string AdvancedVoltageProtectionXt24 = "AB12-XT.10";
        public const string AdvancedVoltageProtectionXt57 = "AC12-XT.20";

        public const string FrequencyProtectionEmax2 = "AA13-E2.00";
        public const string FrequencyProtectionXt24 = "AB13-XT.10";
        public const string FrequencyProtectionXt57 = "AC13-XT.20";

        public const string PowerProtectionEmax2 = "AA14-E2.00";
        public const string PowerProtectionXt24 = "AB14-XT.10";
        public const string PowerProtectionXt57 = "AC14-XT.20";

        public const string RocofProtectionEmax2 = "AA15-E2.00";
        public const string RocofProtectionXt24 = "AB15-XT.10";
        public const string RocofProtectionXt57 = "AC15-XT.20";

        public const string AdaptiveProtectionEmax2 = "AA16-E2.00";
        public const string AdaptiveProtectionXt24 = "AB16-XT.10";
        public const string AdaptiveProtectionXt57 = "AC16-XT.20";
        public const string AdaptiveProtectionEkipUpPlus = "AD16-UP.00";

        public const string DataLoggerEmax2 = "AA17-E2.00";
        public const string DataLoggerXt24 = "AB17-XT.10";
        public const string DataLoggerXt57 = "AC17-XT.20";

        public const string MeasuringEmax2 = "AA10-E2.00";
        public const string MeasuringXt24 = "AB10-XT.10";
        public const string MeasuringXt57 = "AC10-XT.20";

        public const string NetworkAnalyzerEmax2 = "AA18-E2.00";
        public const string NetworkAnalyzerXt24 = "AB18-XT.10";
        public const string NetworkAnalyzerXt57 = "AC18-XT.20";

        public const string MonitorToProtectEkipUpPlus = "AD19-UP.00";

        public const string GeneratorProtectionEkipUpPlus = "AD20-UP.00";

        public const string MotorProtectionEkipUpPlus = "AD21-UP.00";

        /// <summary>
        /// These four ids share the code 03. The Emax2, Xt24 and Xt57 ids all begin DE03 and differ
        /// only after the hyphen, so matching must use the whole string.
        /// </summary>
        public const string EkipPowerControllerEkipUpPlus = "DG03-UP.00";
        public const string EkipPowerControllerEmax2 = "DE03-E2.00";
        public const string EkipPowerControllerXt24 = "DE03-XT.10";
        public const string EkipPowerControllerXt57 = "DE03-XT.20";

        public const string IpsProtectionEkipUpPlus = "DG04-UP.00";
    }
}
