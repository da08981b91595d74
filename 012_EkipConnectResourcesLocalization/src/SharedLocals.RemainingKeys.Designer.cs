namespace EkipConnect.Resources.Localization {
    public partial class SharedLocals {
        
        public static string ErrorVerifyingLicense {
            get {
                return ResourceManager.GetString("ErrorVerifyingLicense", resourceCulture);
            }
        }
        
        public static string ErrorWhileTransfer {
            get {
                return ResourceManager.GetString("ErrorWhileTransfer", resourceCulture);
            }
        }
        
        public static string ErrorWhileWriting {
            get {
                return ResourceManager.GetString("ErrorWhileWriting", resourceCulture);
            }
        }
        
        public static string Events {
            get {
                return ResourceManager.GetString("Events", resourceCulture);
            }
        }
        
        public static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        public static string ExportHarmonics {
            get {
                return ResourceManager.GetString("ExportHarmonics", resourceCulture);
            }
        }
        
        public static string ExportSettings {
            get {
                return ResourceManager.GetString("ExportSettings", resourceCulture);
            }
        }
        
        public static string ExportSignals {
            get {
                return ResourceManager.GetString("ExportSignals", resourceCulture);
            }
        }
        
        public static string ExternalSynchronizationSignal {
            get {
                return ResourceManager.GetString("ExternalSynchronizationSignal", resourceCulture);
            }
        }
        
        public static string FailConnectSentinel {
            get {
                return ResourceManager.GetString("FailConnectSentinel", resourceCulture);
            }
        }
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileAlreadyExistsSubstitute {
            get {
                return ResourceManager.GetString("FileAlreadyExistsSubstitute", resourceCulture);
            }
        }
        
        public static string FileDoesNotExists {
            get {
                return ResourceManager.GetString("FileDoesNotExists", resourceCulture);
            }
        }
        
        public static string FileExtensionNotValid {
            get {
                return ResourceManager.GetString("FileExtensionNotValid", resourceCulture);
            }
        }
        
        public static string FileManager {
            get {
                return ResourceManager.GetString("FileManager", resourceCulture);
            }
        }
        
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        public static string FileNameUndefined {
            get {
                return ResourceManager.GetString("FileNameUndefined", resourceCulture);
            }
        }
        
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        public static string FileNotFoundAt {
            get {
                return ResourceManager.GetString("FileNotFoundAt", resourceCulture);
            }
        }
        
        public static string FirmwareDiagnostic {
            get {
                return ResourceManager.GetString("FirmwareDiagnostic", resourceCulture);
            }
        }
        
        public static string FirmwareDiagnosticDescription {
            get {
                return ResourceManager.GetString("FirmwareDiagnosticDescription", resourceCulture);
            }
        }
        
        public static string FirmwareDownloadingProgress {
            get {
                return ResourceManager.GetString("FirmwareDownloadingProgress", resourceCulture);
            }
        }
        
        public static string FirmwareUpdate {
            get {
                return ResourceManager.GetString("FirmwareUpdate", resourceCulture);
            }
        }
        
        public static string FoundDevice {
            get {
                return ResourceManager.GetString("FoundDevice", resourceCulture);
            }
        }
        
        public static string FoundDravevioDevice {
            get {
                return ResourceManager.GetString("FoundDravevioDevice", resourceCulture);
            }
        }
        
        public static string FoundHub {
            get {
                return ResourceManager.GetString("FoundHub", resourceCulture);
            }
        }
        
        public static string FoundHubAtAddress {
            get {
                return ResourceManager.GetString("FoundHubAtAddress", resourceCulture);
            }
        }
        
        public static string FoundHubAtAddressNotEnabled {
            get {
                return ResourceManager.GetString("FoundHubAtAddressNotEnabled", resourceCulture);
            }
        }
        
        public static string Frequency {
            get {
                return ResourceManager.GetString("Frequency", resourceCulture);
            }
        }
        
        public static string FrequencyProtection {
            get {
                return ResourceManager.GetString("FrequencyProtection", resourceCulture);
            }
        }
        
        public static string FrequencySlope {
            get {
                return ResourceManager.GetString("FrequencySlope", resourceCulture);
            }
        }
        
        public static string FrequencyStability {
            get {
                return ResourceManager.GetString("FrequencyStability", resourceCulture);
            }
        }
        
        public static string FrequencyWarnings {
            get {
                return ResourceManager.GetString("FrequencyWarnings", resourceCulture);
            }
        }
        
        public static string Functions {
            get {
                return ResourceManager.GetString("Functions", resourceCulture);
            }
        }
        
        public static string GeneralParameters {
            get {
                return ResourceManager.GetString("GeneralParameters", resourceCulture);
            }
        }
        
        public static string GeneratingReport {
            get {
                return ResourceManager.GetString("GeneratingReport", resourceCulture);
            }
        }
        
        public static string GeneratingReportName {
            get {
                return ResourceManager.GetString("GeneratingReportName", resourceCulture);
            }
        }
        
        public static string GeneratorInUse {
            get {
                return ResourceManager.GetString("GeneratorInUse", resourceCulture);
            }
        }
        
        public static string GeneratorPower {
            get {
                return ResourceManager.GetString("GeneratorPower", resourceCulture);
            }
        }
        
        public static string GeneratorStatus {
            get {
                return ResourceManager.GetString("GeneratorStatus", resourceCulture);
            }
        }
        
        public static string GextPrealarm {
            get {
                return ResourceManager.GetString("GextPrealarm", resourceCulture);
            }
        }
        
        public static string GPrealarm {
            get {
                return ResourceManager.GetString("GPrealarm", resourceCulture);
            }
        }
        
        public static string HardwareVersion {
            get {
                return ResourceManager.GetString("HardwareVersion", resourceCulture);
            }
        }
        
        public static string Harmonics {
            get {
                return ResourceManager.GetString("Harmonics", resourceCulture);
            }
        }
        
        public static string HMI {
            get {
                return ResourceManager.GetString("HMI", resourceCulture);
            }
        }
        
        public static string HMIType {
            get {
                return ResourceManager.GetString("HMIType", resourceCulture);
            }
        }
        
        public static string IL1PeakFactor {
            get {
                return ResourceManager.GetString("IL1PeakFactor", resourceCulture);
            }
        }
        
        public static string IL1THD {
            get {
                return ResourceManager.GetString("IL1THD", resourceCulture);
            }
        }
        
        public static string IL2PeakFactor {
            get {
                return ResourceManager.GetString("IL2PeakFactor", resourceCulture);
            }
        }
        
        public static string IL2THD {
            get {
                return ResourceManager.GetString("IL2THD", resourceCulture);
            }
        }
        
        public static string IL3PeakFactor {
            get {
                return ResourceManager.GetString("IL3PeakFactor", resourceCulture);
            }
        }
        
        public static string IL3THD {
            get {
                return ResourceManager.GetString("IL3THD", resourceCulture);
            }
        }
        
        public static string ImportDocFile {
            get {
                return ResourceManager.GetString("ImportDocFile", resourceCulture);
            }
        }
        
        public static string INePeakFactor {
            get {
                return ResourceManager.GetString("INePeakFactor", resourceCulture);
            }
        }
        
        public static string INeTHD {
            get {
                return ResourceManager.GetString("INeTHD", resourceCulture);
            }
        }
        
        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string InputLocalCommand {
            get {
                return ResourceManager.GetString("InputLocalCommand", resourceCulture);
            }
        }
        
        public static string InputRemoteDisconnection {
            get {
                return ResourceManager.GetString("InputRemoteDisconnection", resourceCulture);
            }
        }
        
        public static string Inputs {
            get {
                return ResourceManager.GetString("Inputs", resourceCulture);
            }
        }
        
        public static string InputsOutputs {
            get {
                return ResourceManager.GetString("InputsOutputs", resourceCulture);
            }
        }
        
        public static string InSiteProMDisconnected {
            get {
                return ResourceManager.GetString("InSiteProMDisconnected", resourceCulture);
            }
        }
        
        public static string InstallationDate {
            get {
                return ResourceManager.GetString("InstallationDate", resourceCulture);
            }
        }
        
        public static string InstallationParams {
            get {
                return ResourceManager.GetString("InstallationParams", resourceCulture);
            }
        }
        
        public static string InstallNow {
            get {
                return ResourceManager.GetString("InstallNow", resourceCulture);
            }
        }
        
        public static string InstallSentinelService {
            get {
                return ResourceManager.GetString("InstallSentinelService", resourceCulture);
            }
        }
        
        public static string IntelHexNotValid {
            get {
                return ResourceManager.GetString("IntelHexNotValid", resourceCulture);
            }
        }
        
        public static string InterfaceProtection {
            get {
                return ResourceManager.GetString("InterfaceProtection", resourceCulture);
            }
        }
        
        public static string InterfaceProtectionSystem {
            get {
                return ResourceManager.GetString("InterfaceProtectionSystem", resourceCulture);
            }
        }
        
        public static string Internet {
            get {
                return ResourceManager.GetString("Internet", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string InvalidFile {
            get {
                return ResourceManager.GetString("InvalidFile", resourceCulture);
            }
        }
        
        public static string InvalidFileName {
            get {
                return ResourceManager.GetString("InvalidFileName", resourceCulture);
            }
        }
        
        public static string InvalidFormat {
            get {
                return ResourceManager.GetString("InvalidFormat", resourceCulture);
            }
        }
        
        public static string InvalidHour {
            get {
                return ResourceManager.GetString("InvalidHour", resourceCulture);
            }
        }
        
        public static string InvalidOperation {
            get {
                return ResourceManager.GetString("InvalidOperation", resourceCulture);
            }
        }
        
        public static string InvalidSourceTimeSlots {
            get {
                return ResourceManager.GetString("InvalidSourceTimeSlots", resourceCulture);
            }
        }
        
        public static string InvalidType {
            get {
                return ResourceManager.GetString("InvalidType", resourceCulture);
            }
        }
        
        public static string IO {
            get {
                return ResourceManager.GetString("IO", resourceCulture);
            }
        }
        
        public static string IOSettings {
            get {
                return ResourceManager.GetString("IOSettings", resourceCulture);
            }
        }
        
        public static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        
        public static string IPForwardEnable {
            get {
                return ResourceManager.GetString("IPForwardEnable", resourceCulture);
            }
        }
        
        public static string IPS27S1S2InvertedLimits {
            get {
                return ResourceManager.GetString("IPS27S1S2InvertedLimits", resourceCulture);
            }
        }
        
        public static string IPS59S1S2InvertedLimits {
            get {
                return ResourceManager.GetString("IPS59S1S2InvertedLimits", resourceCulture);
            }
        }
        
        public static string IPSDescription {
            get {
                return ResourceManager.GetString("IPSDescription", resourceCulture);
            }
        }
        
        public static string IPSFeature {
            get {
                return ResourceManager.GetString("IPSFeature", resourceCulture);
            }
        }
        
        public static string IPSFeaturePlusAutoreclosing {
            get {
                return ResourceManager.GetString("IPSFeaturePlusAutoreclosing", resourceCulture);
            }
        }
        
        public static string IPSGeneratorRelay {
            get {
                return ResourceManager.GetString("IPSGeneratorRelay", resourceCulture);
            }
        }
        
        public static string IPSLocalGenBreaker {
            get {
                return ResourceManager.GetString("IPSLocalGenBreaker", resourceCulture);
            }
        }
        
        public static string IPSMainFeederRelay {
            get {
                return ResourceManager.GetString("IPSMainFeederRelay", resourceCulture);
            }
        }
        
        public static string IPSMicroMainBreaker {
            get {
                return ResourceManager.GetString("IPSMicroMainBreaker", resourceCulture);
            }
        }
        
        public static string IPSNotAvailableForDevice {
            get {
                return ResourceManager.GetString("IPSNotAvailableForDevice", resourceCulture);
            }
        }
        
        public static string IPSNotAvailableNoDeviceConnected {
            get {
                return ResourceManager.GetString("IPSNotAvailableNoDeviceConnected", resourceCulture);
            }
        }
        
        public static string IPSProtection {
            get {
                return ResourceManager.GetString("IPSProtection", resourceCulture);
            }
        }
        
        public static string IPSThreshold27S2ErrorInfo {
            get {
                return ResourceManager.GetString("IPSThreshold27S2ErrorInfo", resourceCulture);
            }
        }
        
        public static string IPSThreshold59S1ErrorInfo {
            get {
                return ResourceManager.GetString("IPSThreshold59S1ErrorInfo", resourceCulture);
            }
        }
        
        public static string IPSTile4KPlantDescription {
            get {
                return ResourceManager.GetString("IPSTile4KPlantDescription", resourceCulture);
            }
        }
        
        public static string IPSTileFreqDescription {
            get {
                return ResourceManager.GetString("IPSTileFreqDescription", resourceCulture);
            }
        }
        
        public static string IPSTileIODescription {
            get {
                return ResourceManager.GetString("IPSTileIODescription", resourceCulture);
            }
        }
        
        public static string IPSTilePlantDescription {
            get {
                return ResourceManager.GetString("IPSTilePlantDescription", resourceCulture);
            }
        }
        
        public static string IPSTileReclosingDescription {
            get {
                return ResourceManager.GetString("IPSTileReclosingDescription", resourceCulture);
            }
        }
        
        public static string IPSTileSpecialDescription {
            get {
                return ResourceManager.GetString("IPSTileSpecialDescription", resourceCulture);
            }
        }
        
        public static string IPSTileTestDescription {
            get {
                return ResourceManager.GetString("IPSTileTestDescription", resourceCulture);
            }
        }
        
        public static string IPSTileVoltageDescription {
            get {
                return ResourceManager.GetString("IPSTileVoltageDescription", resourceCulture);
            }
        }
        
        public static string IPSTileVoltageRestrDescription {
            get {
                return ResourceManager.GetString("IPSTileVoltageRestrDescription", resourceCulture);
            }
        }
        
        public static string NetworkAnalyzer {
            get {
                return ResourceManager.GetString("NetworkAnalyzer", resourceCulture);
            }
        }
        
        public static string NeutralVoltageEnable {
            get {
                return ResourceManager.GetString("NeutralVoltageEnable", resourceCulture);
            }
        }
        
        public static string NeutralVoltagePresent {
            get {
                return ResourceManager.GetString("NeutralVoltagePresent", resourceCulture);
            }
        }
        
        public static string NeutralVoltageValue {
            get {
                return ResourceManager.GetString("NeutralVoltageValue", resourceCulture);
            }
        }
        
        public static string Never {
            get {
                return ResourceManager.GetString("Never", resourceCulture);
            }
        }
        
        public static string NewFirmwareAvailable {
            get {
                return ResourceManager.GetString("NewFirmwareAvailable", resourceCulture);
            }
        }
        
        public static string NewProject {
            get {
                return ResourceManager.GetString("NewProject", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoAlarm {
            get {
                return ResourceManager.GetString("NoAlarm", resourceCulture);
            }
        }
        
        public static string NoAlarms {
            get {
                return ResourceManager.GetString("NoAlarms", resourceCulture);
            }
        }
        
        public static string NoChangesToApply {
            get {
                return ResourceManager.GetString("NoChangesToApply", resourceCulture);
            }
        }
        
        public static string NoDataToDisplay {
            get {
                return ResourceManager.GetString("NoDataToDisplay", resourceCulture);
            }
        }
        
        public static string NoDeviceAvailableForTransfer {
            get {
                return ResourceManager.GetString("NoDeviceAvailableForTransfer", resourceCulture);
            }
        }
        
        public static string NoDeviceSelected {
            get {
                return ResourceManager.GetString("NoDeviceSelected", resourceCulture);
            }
        }
        
        public static string NoError {
            get {
                return ResourceManager.GetString("NoError", resourceCulture);
            }
        }
        
        public static string NoErrors {
            get {
                return ResourceManager.GetString("NoErrors", resourceCulture);
            }
        }
        
        public static string NoInfo {
            get {
                return ResourceManager.GetString("NoInfo", resourceCulture);
            }
        }
        
        public static string NoItemsToExport {
            get {
                return ResourceManager.GetString("NoItemsToExport", resourceCulture);
            }
        }
        
        public static string NoLicenseFromMarketplace {
            get {
                return ResourceManager.GetString("NoLicenseFromMarketplace", resourceCulture);
            }
        }
        
        public static string NominalCurrent {
            get {
                return ResourceManager.GetString("NominalCurrent", resourceCulture);
            }
        }
        
        public static string NominalData {
            get {
                return ResourceManager.GetString("NominalData", resourceCulture);
            }
        }
        
        public static string NominalFrequency {
            get {
                return ResourceManager.GetString("NominalFrequency", resourceCulture);
            }
        }
        
        public static string NominalPower {
            get {
                return ResourceManager.GetString("NominalPower", resourceCulture);
            }
        }
        
        public static string NominalVoltage {
            get {
                return ResourceManager.GetString("NominalVoltage", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        public static string NotConnected {
            get {
                return ResourceManager.GetString("NotConnected", resourceCulture);
            }
        }
        
        public static string Notifications {
            get {
                return ResourceManager.GetString("Notifications", resourceCulture);
            }
        }
        
        public static string NotOk {
            get {
                return ResourceManager.GetString("NotOk", resourceCulture);
            }
        }
        
        public static string NotPresent {
            get {
                return ResourceManager.GetString("NotPresent", resourceCulture);
            }
        }
        
        public static string NoTrips {
            get {
                return ResourceManager.GetString("NoTrips", resourceCulture);
            }
        }
        
        public static string NotTripped {
            get {
                return ResourceManager.GetString("NotTripped", resourceCulture);
            }
        }
        
        public static string NotUsed {
            get {
                return ResourceManager.GetString("NotUsed", resourceCulture);
            }
        }
        
        public static string NoWarnings {
            get {
                return ResourceManager.GetString("NoWarnings", resourceCulture);
            }
        }
        
        public static string NumberControlledLoadsGenerator {
            get {
                return ResourceManager.GetString("NumberControlledLoadsGenerator", resourceCulture);
            }
        }
        
        public static string NumberOfManualOperations {
            get {
                return ResourceManager.GetString("NumberOfManualOperations", resourceCulture);
            }
        }
        
        public static string NumberOfOperations {
            get {
                return ResourceManager.GetString("NumberOfOperations", resourceCulture);
            }
        }
        
        public static string NumberOfPublishFailed {
            get {
                return ResourceManager.GetString("NumberOfPublishFailed", resourceCulture);
            }
        }
        
        public static string NumberOfPublishSuccess {
            get {
                return ResourceManager.GetString("NumberOfPublishSuccess", resourceCulture);
            }
        }
        
        public static string NumberOfTripFails {
            get {
                return ResourceManager.GetString("NumberOfTripFails", resourceCulture);
            }
        }
        
        public static string NumberOfTrips {
            get {
                return ResourceManager.GetString("NumberOfTrips", resourceCulture);
            }
        }
        
        public static string NumberOfTripTests {
            get {
                return ResourceManager.GetString("NumberOfTripTests", resourceCulture);
            }
        }
        
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string OpenCloseCommandContact {
            get {
                return ResourceManager.GetString("OpenCloseCommandContact", resourceCulture);
            }
        }
        
        public static string OpenCloseStatusSignal {
            get {
                return ResourceManager.GetString("OpenCloseStatusSignal", resourceCulture);
            }
        }
        
        public static string OpenCloseStatusSignalContact {
            get {
                return ResourceManager.GetString("OpenCloseStatusSignalContact", resourceCulture);
            }
        }
        
        public static string OpenCommandContact {
            get {
                return ResourceManager.GetString("OpenCommandContact", resourceCulture);
            }
        }
        
        public static string OpenFile {
            get {
                return ResourceManager.GetString("OpenFile", resourceCulture);
            }
        }
        
        public static string OpenLoopNominalVoltage {
            get {
                return ResourceManager.GetString("OpenLoopNominalVoltage", resourceCulture);
            }
        }
        
        public static string OpenTemplate {
            get {
                return ResourceManager.GetString("OpenTemplate", resourceCulture);
            }
        }
        
        public static string OperatingModeStatus {
            get {
                return ResourceManager.GetString("OperatingModeStatus", resourceCulture);
            }
        }
        
        public static string OptionalStatusSignal {
            get {
                return ResourceManager.GetString("OptionalStatusSignal", resourceCulture);
            }
        }
        
        public static string OptionalStatusSignalContact {
            get {
                return ResourceManager.GetString("OptionalStatusSignalContact", resourceCulture);
            }
        }
        
        public static string OptionalStatusSignalMsg {
            get {
                return ResourceManager.GetString("OptionalStatusSignalMsg", resourceCulture);
            }
        }
        
        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        public static string OutputBackupFunction {
            get {
                return ResourceManager.GetString("OutputBackupFunction", resourceCulture);
            }
        }
        
        public static string Outputs {
            get {
                return ResourceManager.GetString("Outputs", resourceCulture);
            }
        }
        
        public static string OutputUndervoltageRelease {
            get {
                return ResourceManager.GetString("OutputUndervoltageRelease", resourceCulture);
            }
        }
        
        public static string OverFrequencyANSI81H {
            get {
                return ResourceManager.GetString("OverFrequencyANSI81H", resourceCulture);
            }
        }
        
        public static string OverThreshold {
            get {
                return ResourceManager.GetString("OverThreshold", resourceCulture);
            }
        }
        
        public static string OverVoltageANSI59 {
            get {
                return ResourceManager.GetString("OverVoltageANSI59", resourceCulture);
            }
        }
        
        public static string OverwriteDoWantContinue {
            get {
                return ResourceManager.GetString("OverwriteDoWantContinue", resourceCulture);
            }
        }
        
        public static string ParserErrorCode {
            get {
                return ResourceManager.GetString("ParserErrorCode", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string PhantomOutputs {
            get {
                return ResourceManager.GetString("PhantomOutputs", resourceCulture);
            }
        }
        
        public static string PhaseRotation {
            get {
                return ResourceManager.GetString("PhaseRotation", resourceCulture);
            }
        }
        
        public static string PhaseRotationCycle {
            get {
                return ResourceManager.GetString("PhaseRotationCycle", resourceCulture);
            }
        }
        
        public static string Plant {
            get {
                return ResourceManager.GetString("Plant", resourceCulture);
            }
        }
        
        public static string PlantConfiguration {
            get {
                return ResourceManager.GetString("PlantConfiguration", resourceCulture);
            }
        }
        
        public static string PlantSettings {
            get {
                return ResourceManager.GetString("PlantSettings", resourceCulture);
            }
        }
        
        public static string PlantVoltages {
            get {
                return ResourceManager.GetString("PlantVoltages", resourceCulture);
            }
        }
        
        public static string Polarity {
            get {
                return ResourceManager.GetString("Polarity", resourceCulture);
            }
        }
        
        public static string PoleNumber {
            get {
                return ResourceManager.GetString("PoleNumber", resourceCulture);
            }
        }
        
        public static string PoleOrder {
            get {
                return ResourceManager.GetString("PoleOrder", resourceCulture);
            }
        }
        
        public static string Poles {
            get {
                return ResourceManager.GetString("Poles", resourceCulture);
            }
        }
        
        public static string PoleTemperature {
            get {
                return ResourceManager.GetString("PoleTemperature", resourceCulture);
            }
        }
        
        public static string PowerController {
            get {
                return ResourceManager.GetString("PowerController", resourceCulture);
            }
        }
        
        public static string PowerControllerSchedule {
            get {
                return ResourceManager.GetString("PowerControllerSchedule", resourceCulture);
            }
        }
        
        public static string PowerFactor {
            get {
                return ResourceManager.GetString("PowerFactor", resourceCulture);
            }
        }
        
        public static string PowerFactors {
            get {
                return ResourceManager.GetString("PowerFactors", resourceCulture);
            }
        }
        
        public static string PowerLimitAssociatedTo {
            get {
                return ResourceManager.GetString("PowerLimitAssociatedTo", resourceCulture);
            }
        }
        
        public static string PowerLimits {
            get {
                return ResourceManager.GetString("PowerLimits", resourceCulture);
            }
        }
        
        public static string PowerQuality {
            get {
                return ResourceManager.GetString("PowerQuality", resourceCulture);
            }
        }
        
        public static string Powers {
            get {
                return ResourceManager.GetString("Powers", resourceCulture);
            }
        }
        
        public static string Prealarm {
            get {
                return ResourceManager.GetString("Prealarm", resourceCulture);
            }
        }
        
        public static string PreconditionAuxiliaryPowerSupply {
            get {
                return ResourceManager.GetString("PreconditionAuxiliaryPowerSupply", resourceCulture);
            }
        }
        
        public static string PreconditionFailed {
            get {
                return ResourceManager.GetString("PreconditionFailed", resourceCulture);
            }
        }
        
        public static string PreconditionMainboardVersion {
            get {
                return ResourceManager.GetString("PreconditionMainboardVersion", resourceCulture);
            }
        }
        
        public static string PreconditionMainboardVersionBrief {
            get {
                return ResourceManager.GetString("PreconditionMainboardVersionBrief", resourceCulture);
            }
        }
        
        public static string PreconditionModule {
            get {
                return ResourceManager.GetString("PreconditionModule", resourceCulture);
            }
        }
        
        public static string PreconditionModuleNotPresent {
            get {
                return ResourceManager.GetString("PreconditionModuleNotPresent", resourceCulture);
            }
        }
        
        public static string PreconditionPkgNotActivated {
            get {
                return ResourceManager.GetString("PreconditionPkgNotActivated", resourceCulture);
            }
        }
        
        public static string PreconditionPkgNotActive {
            get {
                return ResourceManager.GetString("PreconditionPkgNotActive", resourceCulture);
            }
        }
        
        public static string PreconditionRole {
            get {
                return ResourceManager.GetString("PreconditionRole", resourceCulture);
            }
        }
        
        public static string PreconditionSynchro {
            get {
                return ResourceManager.GetString("PreconditionSynchro", resourceCulture);
            }
        }
        
        public static string PreconditionTripUnitType {
            get {
                return ResourceManager.GetString("PreconditionTripUnitType", resourceCulture);
            }
        }
        
        public static string PreconditionTripUnitVersion {
            get {
                return ResourceManager.GetString("PreconditionTripUnitVersion", resourceCulture);
            }
        }
        
        public static string PreconditionTripUnitVersionBrief {
            get {
                return ResourceManager.GetString("PreconditionTripUnitVersionBrief", resourceCulture);
            }
        }
        
        public static string PredictUpParamsSummary {
            get {
                return ResourceManager.GetString("PredictUpParamsSummary", resourceCulture);
            }
        }
        
        public static string PredictUpSelectParams {
            get {
                return ResourceManager.GetString("PredictUpSelectParams", resourceCulture);
            }
        }
        
        public static string Present {
            get {
                return ResourceManager.GetString("Present", resourceCulture);
            }
        }
        
        public static string PressOkToProceed {
            get {
                return ResourceManager.GetString("PressOkToProceed", resourceCulture);
            }
        }
        
        public static string PrimaryNominalVoltage {
            get {
                return ResourceManager.GetString("PrimaryNominalVoltage", resourceCulture);
            }
        }
        
        public static string PrimaryVoltage {
            get {
                return ResourceManager.GetString("PrimaryVoltage", resourceCulture);
            }
        }
        
        public static string ProceedAnyway {
            get {
                return ResourceManager.GetString("ProceedAnyway", resourceCulture);
            }
        }
        
        public static string ProductExecution {
            get {
                return ResourceManager.GetString("ProductExecution", resourceCulture);
            }
        }
        
        public static string ProgramFailed {
            get {
                return ResourceManager.GetString("ProgramFailed", resourceCulture);
            }
        }
        
        public static string ProgrammableStatus {
            get {
                return ResourceManager.GetString("ProgrammableStatus", resourceCulture);
            }
        }
        
        public static string ProgramPhysicalOutput {
            get {
                return ResourceManager.GetString("ProgramPhysicalOutput", resourceCulture);
            }
        }
        
        public static string ProgramSuccess {
            get {
                return ResourceManager.GetString("ProgramSuccess", resourceCulture);
            }
        }
        
        public static string ProjectNotSaved {
            get {
                return ResourceManager.GetString("ProjectNotSaved", resourceCulture);
            }
        }
        
        public static string Protection {
            get {
                return ResourceManager.GetString("Protection", resourceCulture);
            }
        }
        
        public static string Protection2IDescription {
            get {
                return ResourceManager.GetString("Protection2IDescription", resourceCulture);
            }
        }
        
        public static string RightBarUpdateFromVersion {
            get {
                return ResourceManager.GetString("RightBarUpdateFromVersion", resourceCulture);
            }
        }
        
        public static string RightBarUploadFailed {
            get {
                return ResourceManager.GetString("RightBarUploadFailed", resourceCulture);
            }
        }
        
        public static string RightBarUpToDate {
            get {
                return ResourceManager.GetString("RightBarUpToDate", resourceCulture);
            }
        }
        
        public static string RoleRequestFail {
            get {
                return ResourceManager.GetString("RoleRequestFail", resourceCulture);
            }
        }
        
        public static string RoleRequestSuccess {
            get {
                return ResourceManager.GetString("RoleRequestSuccess", resourceCulture);
            }
        }
        
        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        public static string S1Frequency {
            get {
                return ResourceManager.GetString("S1Frequency", resourceCulture);
            }
        }
        
        public static string S1Voltages {
            get {
                return ResourceManager.GetString("S1Voltages", resourceCulture);
            }
        }
        
        public static string S2Frequency {
            get {
                return ResourceManager.GetString("S2Frequency", resourceCulture);
            }
        }
        
        public static string S2Voltages {
            get {
                return ResourceManager.GetString("S2Voltages", resourceCulture);
            }
        }
        
        public static string SamrtVisionCompleteActivation {
            get {
                return ResourceManager.GetString("SamrtVisionCompleteActivation", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveReport {
            get {
                return ResourceManager.GetString("SaveReport", resourceCulture);
            }
        }
        
        public static string SavingFile {
            get {
                return ResourceManager.GetString("SavingFile", resourceCulture);
            }
        }
        
        public static string ScanAddressRangeError {
            get {
                return ResourceManager.GetString("ScanAddressRangeError", resourceCulture);
            }
        }
        
        public static string ScanInstallDriverTAndP {
            get {
                return ResourceManager.GetString("ScanInstallDriverTAndP", resourceCulture);
            }
        }
        
        public static string ScanIpCollectionEmpty {
            get {
                return ResourceManager.GetString("ScanIpCollectionEmpty", resourceCulture);
            }
        }
        
        public static string ScanningRS485Network {
            get {
                return ResourceManager.GetString("ScanningRS485Network", resourceCulture);
            }
        }
        
        public static string ScanningTCPNetwork {
            get {
                return ResourceManager.GetString("ScanningTCPNetwork", resourceCulture);
            }
        }
        
        public static string ScanNoBluetoothAdapterSelected {
            get {
                return ResourceManager.GetString("ScanNoBluetoothAdapterSelected", resourceCulture);
            }
        }
        
        public static string ScanNoDeviceDescriptor {
            get {
                return ResourceManager.GetString("ScanNoDeviceDescriptor", resourceCulture);
            }
        }
        
        public static string ScanNoDRAVEVIOUsbKey {
            get {
                return ResourceManager.GetString("ScanNoDRAVEVIOUsbKey", resourceCulture);
            }
        }
        
        public static string ScanSerialPortUndefined {
            get {
                return ResourceManager.GetString("ScanSerialPortUndefined", resourceCulture);
            }
        }
        
        public static string ScanTcpNetAdapterUndefined {
            get {
                return ResourceManager.GetString("ScanTcpNetAdapterUndefined", resourceCulture);
            }
        }
        
        public static string ScanTcpOptionsUndefined {
            get {
                return ResourceManager.GetString("ScanTcpOptionsUndefined", resourceCulture);
            }
        }
        
        public static string ScanWinpcapInstall {
            get {
                return ResourceManager.GetString("ScanWinpcapInstall", resourceCulture);
            }
        }
        
        public static string SdCard {
            get {
                return ResourceManager.GetString("SdCard", resourceCulture);
            }
        }
        
        public static string SearchingDravevioDevices {
            get {
                return ResourceManager.GetString("SearchingDravevioDevices", resourceCulture);
            }
        }
        
        public static string SecondaryNominalVoltage {
            get {
                return ResourceManager.GetString("SecondaryNominalVoltage", resourceCulture);
            }
        }
        
        public static string SecondaryVoltage {
            get {
                return ResourceManager.GetString("SecondaryVoltage", resourceCulture);
            }
        }
        
        public static string SecurityFile {
            get {
                return ResourceManager.GetString("SecurityFile", resourceCulture);
            }
        }
        
        public static string SeeAll {
            get {
                return ResourceManager.GetString("SeeAll", resourceCulture);
            }
        }
        
        public static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        public static string SentinelServiceNotRunning {
            get {
                return ResourceManager.GetString("SentinelServiceNotRunning", resourceCulture);
            }
        }
        
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string Service {
            get {
                return ResourceManager.GetString("Service", resourceCulture);
            }
        }
        
        public static string SetAFrequencyStability {
            get {
                return ResourceManager.GetString("SetAFrequencyStability", resourceCulture);
            }
        }
        
        public static string SetAProtections {
            get {
                return ResourceManager.GetString("SetAProtections", resourceCulture);
            }
        }
        
        public static string SetAVoltageStability {
            get {
                return ResourceManager.GetString("SetAVoltageStability", resourceCulture);
            }
        }
        
        public static string SetBFrequencyStability {
            get {
                return ResourceManager.GetString("SetBFrequencyStability", resourceCulture);
            }
        }
        
        public static string SetBProtections {
            get {
                return ResourceManager.GetString("SetBProtections", resourceCulture);
            }
        }
        
        public static string SetBVoltageStability {
            get {
                return ResourceManager.GetString("SetBVoltageStability", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string SettingsFiles {
            get {
                return ResourceManager.GetString("SettingsFiles", resourceCulture);
            }
        }
        
        public static string ShedBy {
            get {
                return ResourceManager.GetString("ShedBy", resourceCulture);
            }
        }
        
        public static string ShedPriority {
            get {
                return ResourceManager.GetString("ShedPriority", resourceCulture);
            }
        }
        
        public static string SignalExpression {
            get {
                return ResourceManager.GetString("SignalExpression", resourceCulture);
            }
        }
        
        public static string SignallingModules {
            get {
                return ResourceManager.GetString("SignallingModules", resourceCulture);
            }
        }
        
        public static string SignalSettings {
            get {
                return ResourceManager.GetString("SignalSettings", resourceCulture);
            }
        }
        
        public static string Simulation {
            get {
                return ResourceManager.GetString("Simulation", resourceCulture);
            }
        }
        
        public static string SimulationFiles {
            get {
                return ResourceManager.GetString("SimulationFiles", resourceCulture);
            }
        }
        
        public static string SlaveDevice {
            get {
                return ResourceManager.GetString("SlaveDevice", resourceCulture);
            }
        }
        
        public static string SlaveId {
            get {
                return ResourceManager.GetString("SlaveId", resourceCulture);
            }
        }
        
        public static string SNTPError {
            get {
                return ResourceManager.GetString("SNTPError", resourceCulture);
            }
        }
        
        public static string SntpSynchronized {
            get {
                return ResourceManager.GetString("SntpSynchronized", resourceCulture);
            }
        }
        
        public static string SoftwareSubVersion {
            get {
                return ResourceManager.GetString("SoftwareSubVersion", resourceCulture);
            }
        }
        
        public static string SoftwareVersion {
            get {
                return ResourceManager.GetString("SoftwareVersion", resourceCulture);
            }
        }
        
        public static string SolarPanel {
            get {
                return ResourceManager.GetString("SolarPanel", resourceCulture);
            }
        }
        
        public static string SolarPlantParams {
            get {
                return ResourceManager.GetString("SolarPlantParams", resourceCulture);
            }
        }
        
        public static string SolarPowerPlant {
            get {
                return ResourceManager.GetString("SolarPowerPlant", resourceCulture);
            }
        }
        
        public static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        
        public static string Source1 {
            get {
                return ResourceManager.GetString("Source1", resourceCulture);
            }
        }
        
        public static string Source1Status {
            get {
                return ResourceManager.GetString("Source1Status", resourceCulture);
            }
        }
        
        public static string Source2 {
            get {
                return ResourceManager.GetString("Source2", resourceCulture);
            }
        }
        
        public static string Source2Status {
            get {
                return ResourceManager.GetString("Source2Status", resourceCulture);
            }
        }
        
        public static string SourceFailTrans {
            get {
                return ResourceManager.GetString("SourceFailTrans", resourceCulture);
            }
        }
        
        public static string SpecialistParameters {
            get {
                return ResourceManager.GetString("SpecialistParameters", resourceCulture);
            }
        }
        
        public static string SpecialSettings {
            get {
                return ResourceManager.GetString("SpecialSettings", resourceCulture);
            }
        }
        
        public static string SpringChargerMotor {
            get {
                return ResourceManager.GetString("SpringChargerMotor", resourceCulture);
            }
        }
        
        public static string StandardReference {
            get {
                return ResourceManager.GetString("StandardReference", resourceCulture);
            }
        }
        
        public static string StartupBehaviour {
            get {
                return ResourceManager.GetString("StartupBehaviour", resourceCulture);
            }
        }
        
        public static string StartupBehaviourDescription {
            get {
                return ResourceManager.GetString("StartupBehaviourDescription", resourceCulture);
            }
        }
        
        public static string StartupBehaviourWarning {
            get {
                return ResourceManager.GetString("StartupBehaviourWarning", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string StopDelay {
            get {
                return ResourceManager.GetString("StopDelay", resourceCulture);
            }
        }
        
        public static string Stopped {
            get {
                return ResourceManager.GetString("Stopped", resourceCulture);
            }
        }
        
        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        public static string SuccessfullyProgrammed {
            get {
                return ResourceManager.GetString("SuccessfullyProgrammed", resourceCulture);
            }
        }
        
        public static string SupplyFromEkipSupply {
            get {
                return ResourceManager.GetString("SupplyFromEkipSupply", resourceCulture);
            }
        }
        
        public static string SupplyFromPwModule {
            get {
                return ResourceManager.GetString("SupplyFromPwModule", resourceCulture);
            }
        }
        
        public static string SupplyFromTestConnector {
            get {
                return ResourceManager.GetString("SupplyFromTestConnector", resourceCulture);
            }
        }
        
        public static string SupplyFromVaux {
            get {
                return ResourceManager.GetString("SupplyFromVaux", resourceCulture);
            }
        }
        
        public static string SupplyFromVoltageModule {
            get {
                return ResourceManager.GetString("SupplyFromVoltageModule", resourceCulture);
            }
        }
        
        public static string SwitchingDeviceStatus {
            get {
                return ResourceManager.GetString("SwitchingDeviceStatus", resourceCulture);
            }
        }
        
        public static string SwitchingDeviceTripped {
            get {
                return ResourceManager.GetString("SwitchingDeviceTripped", resourceCulture);
            }
        }
        
        public static string SwitchPositionSet {
            get {
                return ResourceManager.GetString("SwitchPositionSet", resourceCulture);
            }
        }
        
        public static string SyncDatetimeToComputer {
            get {
                return ResourceManager.GetString("SyncDatetimeToComputer", resourceCulture);
            }
        }
        
        public static string Synchrocheck {
            get {
                return ResourceManager.GetString("Synchrocheck", resourceCulture);
            }
        }
        
        public static string SyncToComputer {
            get {
                return ResourceManager.GetString("SyncToComputer", resourceCulture);
            }
        }
        
        public static string SystemUpdate {
            get {
                return ResourceManager.GetString("SystemUpdate", resourceCulture);
            }
        }
        
        public static string TagName {
            get {
                return ResourceManager.GetString("TagName", resourceCulture);
            }
        }
        
        public static string Tariff {
            get {
                return ResourceManager.GetString("Tariff", resourceCulture);
            }
        }
        
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        public static string Test {
            get {
                return ResourceManager.GetString("Test", resourceCulture);
            }
        }
        
        public static string TestArea {
            get {
                return ResourceManager.GetString("TestArea", resourceCulture);
            }
        }
        
        public static string TestCompletedGenerateReport {
            get {
                return ResourceManager.GetString("TestCompletedGenerateReport", resourceCulture);
            }
        }
        
        public static string TestDisclaimer {
            get {
                return ResourceManager.GetString("TestDisclaimer", resourceCulture);
            }
        }
        
        public static string TestPreconditionsFail {
            get {
                return ResourceManager.GetString("TestPreconditionsFail", resourceCulture);
            }
        }
        
        public static string TestSession {
            get {
                return ResourceManager.GetString("TestSession", resourceCulture);
            }
        }
        
        public static string TestUnitStatus {
            get {
                return ResourceManager.GetString("TestUnitStatus", resourceCulture);
            }
        }
        
        public static string TFTPEnabled {
            get {
                return ResourceManager.GetString("TFTPEnabled", resourceCulture);
            }
        }
        
        public static string Threshold {
            get {
                return ResourceManager.GetString("Threshold", resourceCulture);
            }
        }
        
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        public static string TimeDelayActive {
            get {
                return ResourceManager.GetString("TimeDelayActive", resourceCulture);
            }
        }
        
        public static string TimeSlot {
            get {
                return ResourceManager.GetString("TimeSlot", resourceCulture);
            }
        }
        
        public static string TimeSource1Available {
            get {
                return ResourceManager.GetString("TimeSource1Available", resourceCulture);
            }
        }
        
        public static string TimeSource2Available {
            get {
                return ResourceManager.GetString("TimeSource2Available", resourceCulture);
            }
        }
        
        public static string TimeWindow {
            get {
                return ResourceManager.GetString("TimeWindow", resourceCulture);
            }
        }
        
        public static string Timing {
            get {
                return ResourceManager.GetString("Timing", resourceCulture);
            }
        }
        
        public static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }
        
        public static byte[] Top2Bottom {
            get {
                object obj = ResourceManager.GetObject("Top2Bottom", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string TotalActiveEnergy {
            get {
                return ResourceManager.GetString("TotalActiveEnergy", resourceCulture);
            }
        }
        
        public static string TotalApparentEnergy {
            get {
                return ResourceManager.GetString("TotalApparentEnergy", resourceCulture);
            }
        }
        
        public static string TotalReactiveEnergy {
            get {
                return ResourceManager.GetString("TotalReactiveEnergy", resourceCulture);
            }
        }
        
        public static string TotalTimeOnSource1 {
            get {
                return ResourceManager.GetString("TotalTimeOnSource1", resourceCulture);
            }
        }
        
        public static string TotalTimeOnSource2 {
            get {
                return ResourceManager.GetString("TotalTimeOnSource2", resourceCulture);
            }
        }
        
        public static string TPrealarm {
            get {
                return ResourceManager.GetString("TPrealarm", resourceCulture);
            }
        }
        
        public static string Transfer {
            get {
                return ResourceManager.GetString("Transfer", resourceCulture);
            }
        }
        
        public static string TransferFailed {
            get {
                return ResourceManager.GetString("TransferFailed", resourceCulture);
            }
        }
        
        public static string TransferSuccess {
            get {
                return ResourceManager.GetString("TransferSuccess", resourceCulture);
            }
        }
        
        public static string TransferTime {
            get {
                return ResourceManager.GetString("TransferTime", resourceCulture);
            }
        }
        
        public static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        
        public static string Triggers {
            get {
                return ResourceManager.GetString("Triggers", resourceCulture);
            }
        }
        
        public static string Trip {
            get {
                return ResourceManager.GetString("Trip", resourceCulture);
            }
        }
        
        public static string TripClass {
            get {
                return ResourceManager.GetString("TripClass", resourceCulture);
            }
        }
        
        public static string TripCommand {
            get {
                return ResourceManager.GetString("TripCommand", resourceCulture);
            }
        }
        
        public static string Tripped {
            get {
                return ResourceManager.GetString("Tripped", resourceCulture);
            }
        }
        
        public static string TrippedProtection {
            get {
                return ResourceManager.GetString("TrippedProtection", resourceCulture);
            }
        }
        
        public static string Trips {
            get {
                return ResourceManager.GetString("Trips", resourceCulture);
            }
        }
        
        public static string TripSignallingInput {
            get {
                return ResourceManager.GetString("TripSignallingInput", resourceCulture);
            }
        }
        
        public static string TripUnit {
            get {
                return ResourceManager.GetString("TripUnit", resourceCulture);
            }
        }
        
        public static string TwoState {
            get {
                return ResourceManager.GetString("TwoState", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string TypeCode {
            get {
                return ResourceManager.GetString("TypeCode", resourceCulture);
            }
        }
        
        public static string UnableConnectToSentinelAPI {
            get {
                return ResourceManager.GetString("UnableConnectToSentinelAPI", resourceCulture);
            }
        }
        
        public static string UnableConnectToTheServer {
            get {
                return ResourceManager.GetString("UnableConnectToTheServer", resourceCulture);
            }
        }
        
        public static string Undefined {
            get {
                return ResourceManager.GetString("Undefined", resourceCulture);
            }
        }
        
        public static string UnderFrequency {
            get {
                return ResourceManager.GetString("UnderFrequency", resourceCulture);
            }
        }
        
        public static string UnderFrequencyANSI81L {
            get {
                return ResourceManager.GetString("UnderFrequencyANSI81L", resourceCulture);
            }
        }
        
        public static string UnderVoltageANSI27 {
            get {
                return ResourceManager.GetString("UnderVoltageANSI27", resourceCulture);
            }
        }
        
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        public static string UnitConfiguration {
            get {
                return ResourceManager.GetString("UnitConfiguration", resourceCulture);
            }
        }
        
        public static string UnitSerialNumber {
            get {
                return ResourceManager.GetString("UnitSerialNumber", resourceCulture);
            }
        }
        
        public static string UnitTagName {
            get {
                return ResourceManager.GetString("UnitTagName", resourceCulture);
            }
        }
        
        public static string UnitTime {
            get {
                return ResourceManager.GetString("UnitTime", resourceCulture);
            }
        }
        
        public static string UnitType {
            get {
                return ResourceManager.GetString("UnitType", resourceCulture);
            }
        }
        
        public static string UnitVersion {
            get {
                return ResourceManager.GetString("UnitVersion", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string UploadError {
            get {
                return ResourceManager.GetString("UploadError", resourceCulture);
            }
        }
        
        public static string UploadSuccessCompleted {
            get {
                return ResourceManager.GetString("UploadSuccessCompleted", resourceCulture);
            }
        }
        
        public static string UserData {
            get {
                return ResourceManager.GetString("UserData", resourceCulture);
            }
        }
        
        public static string UserType {
            get {
                return ResourceManager.GetString("UserType", resourceCulture);
            }
        }
        
        public static string VerifyDravevioDevice {
            get {
                return ResourceManager.GetString("VerifyDravevioDevice", resourceCulture);
            }
        }
        
        public static string Verifying {
            get {
                return ResourceManager.GetString("Verifying", resourceCulture);
            }
        }
        
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        public static string VersionAvailableDownloadNewNow {
            get {
                return ResourceManager.GetString("VersionAvailableDownloadNewNow", resourceCulture);
            }
        }
        
        public static string VersionDownloadedInstallNewNow {
            get {
                return ResourceManager.GetString("VersionDownloadedInstallNewNow", resourceCulture);
            }
        }
        
        public static string Voltage {
            get {
                return ResourceManager.GetString("Voltage", resourceCulture);
            }
        }
        
        public static string VoltageMeasures {
            get {
                return ResourceManager.GetString("VoltageMeasures", resourceCulture);
            }
        }
        
        public static string VoltageProtection {
            get {
                return ResourceManager.GetString("VoltageProtection", resourceCulture);
            }
        }
        
        public static string VoltageRestrained {
            get {
                return ResourceManager.GetString("VoltageRestrained", resourceCulture);
            }
        }
        
        public static string VoltageRestrainedProtection {
            get {
                return ResourceManager.GetString("VoltageRestrainedProtection", resourceCulture);
            }
        }
        
        public static string Voltages {
            get {
                return ResourceManager.GetString("Voltages", resourceCulture);
            }
        }
        
        public static string VoltageStability {
            get {
                return ResourceManager.GetString("VoltageStability", resourceCulture);
            }
        }
        
        public static string VoltageTransformer {
            get {
                return ResourceManager.GetString("VoltageTransformer", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WarningDeviceInRemote {
            get {
                return ResourceManager.GetString("WarningDeviceInRemote", resourceCulture);
            }
        }
        
        public static string Warnings {
            get {
                return ResourceManager.GetString("Warnings", resourceCulture);
            }
        }
        
        public static string WriteSNOnKeyFailed {
            get {
                return ResourceManager.GetString("WriteSNOnKeyFailed", resourceCulture);
            }
        }
        
        public static string Writing {
            get {
                return ResourceManager.GetString("Writing", resourceCulture);
            }
        }
        
        public static string WritingData {
            get {
                return ResourceManager.GetString("WritingData", resourceCulture);
            }
        }
        
        public static string YcClosingCoil {
            get {
                return ResourceManager.GetString("YcClosingCoil", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string YoOpeningCoil {
            get {
                return ResourceManager.GetString("YoOpeningCoil", resourceCulture);
            }
        }
        
        public static string ZoneSelectivity {
            get {
                return ResourceManager.GetString("ZoneSelectivity", resourceCulture);
            }
        }
        
        public static string ZoneSelectivityDescription {
            get {
                return ResourceManager.GetString("ZoneSelectivityDescription", resourceCulture);
            }
        }
    }
}
