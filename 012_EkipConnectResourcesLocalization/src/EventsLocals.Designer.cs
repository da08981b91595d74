namespace EkipConnect.Resources.Localization {
    /// <summary>
    ///   Classe di risorsa fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX e quindi rieseguire ResGen
    // con l'opzione /str o ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class EventsLocals {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EventsLocals() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EkipConnect.Resources.Localization.EventsLocals", typeof(EventsLocals).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AnyAlarmOff {
            get {
                return ResourceManager.GetString("AnyAlarmOff", resourceCulture);
            }
        }
        
        public static string AnyTimingOff {
            get {
                return ResourceManager.GetString("AnyTimingOff", resourceCulture);
            }
        }
        
        public static string AnyTripOff {
            get {
                return ResourceManager.GetString("AnyTripOff", resourceCulture);
            }
        }
        
        public static string AnyWarningOff {
            get {
                return ResourceManager.GetString("AnyWarningOff", resourceCulture);
            }
        }
        
        public static string BackupParameters {
            get {
                return ResourceManager.GetString("BackupParameters", resourceCulture);
            }
        }
        
        public static string BatteryLowOff {
            get {
                return ResourceManager.GetString("BatteryLowOff", resourceCulture);
            }
        }
        
        public static string BatteryLowOn {
            get {
                return ResourceManager.GetString("BatteryLowOn", resourceCulture);
            }
        }
        
        public static string BreakerFailure {
            get {
                return ResourceManager.GetString("BreakerFailure", resourceCulture);
            }
        }
        
        public static string BreakerFailureOff {
            get {
                return ResourceManager.GetString("BreakerFailureOff", resourceCulture);
            }
        }
        
        public static string BreakFailureLatched {
            get {
                return ResourceManager.GetString("BreakFailureLatched", resourceCulture);
            }
        }
        
        public static string CircuitBreakerClosed {
            get {
                return ResourceManager.GetString("CircuitBreakerClosed", resourceCulture);
            }
        }
        
        public static string CircuitBreakerConnected {
            get {
                return ResourceManager.GetString("CircuitBreakerConnected", resourceCulture);
            }
        }
        
        public static string CircuitBreakerInTestOff {
            get {
                return ResourceManager.GetString("CircuitBreakerInTestOff", resourceCulture);
            }
        }
        
        public static string CircuitBreakerIsolated {
            get {
                return ResourceManager.GetString("CircuitBreakerIsolated", resourceCulture);
            }
        }
        
        public static string CircuitBreakerOpen {
            get {
                return ResourceManager.GetString("CircuitBreakerOpen", resourceCulture);
            }
        }
        
        public static string CircuitBreakerOpenOff {
            get {
                return ResourceManager.GetString("CircuitBreakerOpenOff", resourceCulture);
            }
        }
        
        public static string CircuitBreakerPositionUndefinedOff {
            get {
                return ResourceManager.GetString("CircuitBreakerPositionUndefinedOff", resourceCulture);
            }
        }
        
        public static string CircuitBreakerStatusDefined {
            get {
                return ResourceManager.GetString("CircuitBreakerStatusDefined", resourceCulture);
            }
        }
        
        public static string CircuitBreakerStatusErrorOff {
            get {
                return ResourceManager.GetString("CircuitBreakerStatusErrorOff", resourceCulture);
            }
        }
        
        public static string CircuitBreakerStatusErrorOn {
            get {
                return ResourceManager.GetString("CircuitBreakerStatusErrorOn", resourceCulture);
            }
        }
        
        public static string CircuitBreakerStatusUndefined {
            get {
                return ResourceManager.GetString("CircuitBreakerStatusUndefined", resourceCulture);
            }
        }
        
        public static string CircuitBreakerTrippedOff {
            get {
                return ResourceManager.GetString("CircuitBreakerTrippedOff", resourceCulture);
            }
        }
        
        public static string CircuitBreakerUndefined {
            get {
                return ResourceManager.GetString("CircuitBreakerUndefined", resourceCulture);
            }
        }
        
        public static string ConfigurationError {
            get {
                return ResourceManager.GetString("ConfigurationError", resourceCulture);
            }
        }
        
        public static string ConfigurationSessionStarted {
            get {
                return ResourceManager.GetString("ConfigurationSessionStarted", resourceCulture);
            }
        }
        
        public static string ConfigurationSessionStopped {
            get {
                return ResourceManager.GetString("ConfigurationSessionStopped", resourceCulture);
            }
        }
        
        public static string ConfigurationSessionWarning {
            get {
                return ResourceManager.GetString("ConfigurationSessionWarning", resourceCulture);
            }
        }
        
        public static string ConfigurationSessionWarningOff {
            get {
                return ResourceManager.GetString("ConfigurationSessionWarningOff", resourceCulture);
            }
        }
        
        public static string CWAlarmOff {
            get {
                return ResourceManager.GetString("CWAlarmOff", resourceCulture);
            }
        }
        
        public static string CWAlarmOn {
            get {
                return ResourceManager.GetString("CWAlarmOn", resourceCulture);
            }
        }
        
        public static string CWPrealarmOff {
            get {
                return ResourceManager.GetString("CWPrealarmOff", resourceCulture);
            }
        }
        
        public static string CWPrealarmOn {
            get {
                return ResourceManager.GetString("CWPrealarmOn", resourceCulture);
            }
        }
        
        public static string DAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("DAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string DAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("DAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string DateTimeChange {
            get {
                return ResourceManager.GetString("DateTimeChange", resourceCulture);
            }
        }
        
        public static string DBackwardAlarmBlockedTrip {
            get {
                return ResourceManager.GetString("DBackwardAlarmBlockedTrip", resourceCulture);
            }
        }
        
        public static string DBwAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("DBwAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string DForwardAlarmBlockedTrip {
            get {
                return ResourceManager.GetString("DForwardAlarmBlockedTrip", resourceCulture);
            }
        }
        
        public static string DFwAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("DFwAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string DisplayOffTemperature {
            get {
                return ResourceManager.GetString("DisplayOffTemperature", resourceCulture);
            }
        }
        
        public static string DisplayOnTemperature {
            get {
                return ResourceManager.GetString("DisplayOnTemperature", resourceCulture);
            }
        }
        
        public static string EkipCOMHubAlarm {
            get {
                return ResourceManager.GetString("EkipCOMHubAlarm", resourceCulture);
            }
        }
        
        public static string EkipCOMHubAlarmOff {
            get {
                return ResourceManager.GetString("EkipCOMHubAlarmOff", resourceCulture);
            }
        }
        
        public static string EkipCOMHubAutomaticFirmwareUpdate {
            get {
                return ResourceManager.GetString("EkipCOMHubAutomaticFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string EkipCOMHubRemoteFirmwareUpdate {
            get {
                return ResourceManager.GetString("EkipCOMHubRemoteFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string EkipComOADRAlarmOff {
            get {
                return ResourceManager.GetString("EkipComOADRAlarmOff", resourceCulture);
            }
        }
        
        public static string EkipComOADRAlarmOn {
            get {
                return ResourceManager.GetString("EkipComOADRAlarmOn", resourceCulture);
            }
        }
        
        public static string EkipCOMOADRAutomaticFirmwareUpdate {
            get {
                return ResourceManager.GetString("EkipCOMOADRAutomaticFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string EkipCOMOADRRemoteFirmwareUpdate {
            get {
                return ResourceManager.GetString("EkipCOMOADRRemoteFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string EkipMainboardFirmwareUpdate {
            get {
                return ResourceManager.GetString("EkipMainboardFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string EkipModulesFirmwareUpdate {
            get {
                return ResourceManager.GetString("EkipModulesFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string EkipSignalling3TConnectionAlarmOff {
            get {
                return ResourceManager.GetString("EkipSignalling3TConnectionAlarmOff", resourceCulture);
            }
        }
        
        public static string EkipSignalling3TConnectionAlarmOn {
            get {
                return ResourceManager.GetString("EkipSignalling3TConnectionAlarmOn", resourceCulture);
            }
        }
        
        public static string EkipSignalling3TThresholdAlarmOff {
            get {
                return ResourceManager.GetString("EkipSignalling3TThresholdAlarmOff", resourceCulture);
            }
        }
        
        public static string EkipSignalling3TThresholdAlarmOn {
            get {
                return ResourceManager.GetString("EkipSignalling3TThresholdAlarmOn", resourceCulture);
            }
        }
        
        public static string EkipSignalling4kAbsent {
            get {
                return ResourceManager.GetString("EkipSignalling4kAbsent", resourceCulture);
            }
        }
        
        public static string EkipSignalling4kPresent {
            get {
                return ResourceManager.GetString("EkipSignalling4kPresent", resourceCulture);
            }
        }
        
        public static string EkipTouchLCDDIPFirmwareUpdate {
            get {
                return ResourceManager.GetString("EkipTouchLCDDIPFirmwareUpdate", resourceCulture);
            }
        }
        
        public static string ElectronicTripTest {
            get {
                return ResourceManager.GetString("ElectronicTripTest", resourceCulture);
            }
        }
        
        public static string EnergyReset {
            get {
                return ResourceManager.GetString("EnergyReset", resourceCulture);
            }
        }
        
        public static string EVCWDATALOOP {
            get {
                return ResourceManager.GetString("EVCWDATALOOP", resourceCulture);
            }
        }
        
        public static string EVMODBUSLOOP {
            get {
                return ResourceManager.GetString("EVMODBUSLOOP", resourceCulture);
            }
        }
        
        public static string EVPARAMETERLOOP {
            get {
                return ResourceManager.GetString("EVPARAMETERLOOP", resourceCulture);
            }
        }
        
        public static string EVSPIFRAMLOOP {
            get {
                return ResourceManager.GetString("EVSPIFRAMLOOP", resourceCulture);
            }
        }
        
        public static string EVSPIHMILOOP {
            get {
                return ResourceManager.GetString("EVSPIHMILOOP", resourceCulture);
            }
        }
        
        public static string ExternalInputTrip {
            get {
                return ResourceManager.GetString("ExternalInputTrip", resourceCulture);
            }
        }
        
        public static string FrequencyRangeOff {
            get {
                return ResourceManager.GetString("FrequencyRangeOff", resourceCulture);
            }
        }
        
        public static string FrequencyRangeOn {
            get {
                return ResourceManager.GetString("FrequencyRangeOn", resourceCulture);
            }
        }
        
        public static string FWUpdateStoppedByCore {
            get {
                return ResourceManager.GetString("FWUpdateStoppedByCore", resourceCulture);
            }
        }
        
        public static string GAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("GAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string GAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("GAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string GextAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("GextAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string GextAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("GextAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string GextPrealarmOff {
            get {
                return ResourceManager.GetString("GextPrealarmOff", resourceCulture);
            }
        }
        
        public static string GextPrealarmOn {
            get {
                return ResourceManager.GetString("GextPrealarmOn", resourceCulture);
            }
        }
        
        public static string GextSensorConnected {
            get {
                return ResourceManager.GetString("GextSensorConnected", resourceCulture);
            }
        }
        
        public static string GextSensorDisconnected {
            get {
                return ResourceManager.GetString("GextSensorDisconnected", resourceCulture);
            }
        }
        
        public static string GPrealarmOff {
            get {
                return ResourceManager.GetString("GPrealarmOff", resourceCulture);
            }
        }
        
        public static string GPrealarmOn {
            get {
                return ResourceManager.GetString("GPrealarmOn", resourceCulture);
            }
        }
        
        public static string HardFaultWatchdog {
            get {
                return ResourceManager.GetString("HardFaultWatchdog", resourceCulture);
            }
        }
        
        public static string HardwareErrorTrip {
            get {
                return ResourceManager.GetString("HardwareErrorTrip", resourceCulture);
            }
        }
        
        public static string HarmonicDistortionOff {
            get {
                return ResourceManager.GetString("HarmonicDistortionOff", resourceCulture);
            }
        }
        
        public static string HarmonicDistortionOn {
            get {
                return ResourceManager.GetString("HarmonicDistortionOn", resourceCulture);
            }
        }
        
        public static string HighMediaGBlock {
            get {
                return ResourceManager.GetString("HighMediaGBlock", resourceCulture);
            }
        }
        
        public static string HighMediaGTBlock {
            get {
                return ResourceManager.GetString("HighMediaGTBlock", resourceCulture);
            }
        }
        
        public static string HighMediaIBlock {
            get {
                return ResourceManager.GetString("HighMediaIBlock", resourceCulture);
            }
        }
        
        public static string HighMediaIV2Block {
            get {
                return ResourceManager.GetString("HighMediaIV2Block", resourceCulture);
            }
        }
        
        public static string HighMediaIVBlock {
            get {
                return ResourceManager.GetString("HighMediaIVBlock", resourceCulture);
            }
        }
        
        public static string HighMediaS2Block {
            get {
                return ResourceManager.GetString("HighMediaS2Block", resourceCulture);
            }
        }
        
        public static string HighMediaSBlock {
            get {
                return ResourceManager.GetString("HighMediaSBlock", resourceCulture);
            }
        }
        
        public static string HmiActivityWarning {
            get {
                return ResourceManager.GetString("HmiActivityWarning", resourceCulture);
            }
        }
        
        public static string HmiFLASHERRCRC {
            get {
                return ResourceManager.GetString("HmiFLASHERRCRC", resourceCulture);
            }
        }
        
        public static string HmiFLASHERRRD {
            get {
                return ResourceManager.GetString("HmiFLASHERRRD", resourceCulture);
            }
        }
        
        public static string HmiFLASHERRWR {
            get {
                return ResourceManager.GetString("HmiFLASHERRWR", resourceCulture);
            }
        }
        
        public static string HmiParametersUpdate {
            get {
                return ResourceManager.GetString("HmiParametersUpdate", resourceCulture);
            }
        }
        
        public static string HmiStartup {
            get {
                return ResourceManager.GetString("HmiStartup", resourceCulture);
            }
        }
        
        public static string IEC61850Configuration {
            get {
                return ResourceManager.GetString("IEC61850Configuration", resourceCulture);
            }
        }
        
        public static string IEEE1588OutOfSynch {
            get {
                return ResourceManager.GetString("IEEE1588OutOfSynch", resourceCulture);
            }
        }
        
        public static string InputAlimTestOff {
            get {
                return ResourceManager.GetString("InputAlimTestOff", resourceCulture);
            }
        }
        
        public static string InputAlimTestOn {
            get {
                return ResourceManager.GetString("InputAlimTestOn", resourceCulture);
            }
        }
        
        public static string InputAlimVauxOff {
            get {
                return ResourceManager.GetString("InputAlimVauxOff", resourceCulture);
            }
        }
        
        public static string InputAlimVauxOn {
            get {
                return ResourceManager.GetString("InputAlimVauxOn", resourceCulture);
            }
        }
        
        public static string InputAlimVoltageOff {
            get {
                return ResourceManager.GetString("InputAlimVoltageOff", resourceCulture);
            }
        }
        
        public static string InputAlimVoltageOn {
            get {
                return ResourceManager.GetString("InputAlimVoltageOn", resourceCulture);
            }
        }
        
        public static string InternalErrorOff {
            get {
                return ResourceManager.GetString("InternalErrorOff", resourceCulture);
            }
        }
        
        public static string InternalErrorOn {
            get {
                return ResourceManager.GetString("InternalErrorOn", resourceCulture);
            }
        }
        
        public static string InvalidDateWarningOn {
            get {
                return ResourceManager.GetString("InvalidDateWarningOn", resourceCulture);
            }
        }
        
        public static string InvalideDateOff {
            get {
                return ResourceManager.GetString("InvalideDateOff", resourceCulture);
            }
        }
        
        public static string IUAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("IUAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string Iw1WarningOff {
            get {
                return ResourceManager.GetString("Iw1WarningOff", resourceCulture);
            }
        }
        
        public static string Iw1WarningOn {
            get {
                return ResourceManager.GetString("Iw1WarningOn", resourceCulture);
            }
        }
        
        public static string Iw2AlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("Iw2AlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string Iw2WarningOff {
            get {
                return ResourceManager.GetString("Iw2WarningOff", resourceCulture);
            }
        }
        
        public static string L1SensorConnected {
            get {
                return ResourceManager.GetString("L1SensorConnected", resourceCulture);
            }
        }
        
        public static string L1SensorDisconnected {
            get {
                return ResourceManager.GetString("L1SensorDisconnected", resourceCulture);
            }
        }
        
        public static string L2SensorConnected {
            get {
                return ResourceManager.GetString("L2SensorConnected", resourceCulture);
            }
        }
        
        public static string L2SensorDisconnected {
            get {
                return ResourceManager.GetString("L2SensorDisconnected", resourceCulture);
            }
        }
        
        public static string L3SensorConnected {
            get {
                return ResourceManager.GetString("L3SensorConnected", resourceCulture);
            }
        }
        
        public static string L3SensorDisconnected {
            get {
                return ResourceManager.GetString("L3SensorDisconnected", resourceCulture);
            }
        }
        
        public static string LC1Off {
            get {
                return ResourceManager.GetString("LC1Off", resourceCulture);
            }
        }
        
        public static string LC1On {
            get {
                return ResourceManager.GetString("LC1On", resourceCulture);
            }
        }
        
        public static string LC2Off {
            get {
                return ResourceManager.GetString("LC2Off", resourceCulture);
            }
        }
        
        public static string LC2On {
            get {
                return ResourceManager.GetString("LC2On", resourceCulture);
            }
        }
        
        public static string LicenseUpdate {
            get {
                return ResourceManager.GetString("LicenseUpdate", resourceCulture);
            }
        }
        
        public static string LocalOperatingMode {
            get {
                return ResourceManager.GetString("LocalOperatingMode", resourceCulture);
            }
        }
        
        public static string LOFOverloadAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("LOFOverloadAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string LPrealarmOff {
            get {
                return ResourceManager.GetString("LPrealarmOff", resourceCulture);
            }
        }
        
        public static string LPrealarmOn {
            get {
                return ResourceManager.GetString("LPrealarmOn", resourceCulture);
            }
        }
        
        public static string MainboardMemoryCheckAlarm {
            get {
                return ResourceManager.GetString("MainboardMemoryCheckAlarm", resourceCulture);
            }
        }
        
        public static string Maintenance {
            get {
                return ResourceManager.GetString("Maintenance", resourceCulture);
            }
        }
        
        public static string MaintenanceReset {
            get {
                return ResourceManager.GetString("MaintenanceReset", resourceCulture);
            }
        }
        
        public static string MARKER {
            get {
                return ResourceManager.GetString("MARKER", resourceCulture);
            }
        }
        
        public static string MeasureHistoryReset {
            get {
                return ResourceManager.GetString("MeasureHistoryReset", resourceCulture);
            }
        }
        
        public static string MeasurementModuleInstallationWarningOff {
            get {
                return ResourceManager.GetString("MeasurementModuleInstallationWarningOff", resourceCulture);
            }
        }
        
        public static string MeasuringModuleInstallationWarningOn {
            get {
                return ResourceManager.GetString("MeasuringModuleInstallationWarningOn", resourceCulture);
            }
        }
        
        public static string ModulesHeartbeatError {
            get {
                return ResourceManager.GetString("ModulesHeartbeatError", resourceCulture);
            }
        }
        
        public static string ModulesLinkStatusError {
            get {
                return ResourceManager.GetString("ModulesLinkStatusError", resourceCulture);
            }
        }
        
        public static string ModulesMemoryCheckAlarm {
            get {
                return ResourceManager.GetString("ModulesMemoryCheckAlarm", resourceCulture);
            }
        }
        
        public static string NeSensorConnected {
            get {
                return ResourceManager.GetString("NeSensorConnected", resourceCulture);
            }
        }
        
        public static string NeSensorDisconnected {
            get {
                return ResourceManager.GetString("NeSensorDisconnected", resourceCulture);
            }
        }
        
        public static string NewFileCRL {
            get {
                return ResourceManager.GetString("NewFileCRL", resourceCulture);
            }
        }
        
        public static string NewFileIEC61850 {
            get {
                return ResourceManager.GetString("NewFileIEC61850", resourceCulture);
            }
        }
        
        public static string NewFileIEC61850R {
            get {
                return ResourceManager.GetString("NewFileIEC61850R", resourceCulture);
            }
        }
        
        public static string NewFileIOTConfiguration {
            get {
                return ResourceManager.GetString("NewFileIOTConfiguration", resourceCulture);
            }
        }
        
        public static string NewFileIOTPublish {
            get {
                return ResourceManager.GetString("NewFileIOTPublish", resourceCulture);
            }
        }
        
        public static string NewFileOADRClientCertificate {
            get {
                return ResourceManager.GetString("NewFileOADRClientCertificate", resourceCulture);
            }
        }
        
        public static string NewFileOADRClientPrivateKey {
            get {
                return ResourceManager.GetString("NewFileOADRClientPrivateKey", resourceCulture);
            }
        }
        
        public static string NewFileOADRConfiguration {
            get {
                return ResourceManager.GetString("NewFileOADRConfiguration", resourceCulture);
            }
        }
        
        public static string NewFileOADRCRL {
            get {
                return ResourceManager.GetString("NewFileOADRCRL", resourceCulture);
            }
        }
        
        public static string NewFileOADRPublish {
            get {
                return ResourceManager.GetString("NewFileOADRPublish", resourceCulture);
            }
        }
        
        public static string NoCommOnLocalBus {
            get {
                return ResourceManager.GetString("NoCommOnLocalBus", resourceCulture);
            }
        }
        
        public static string OF2AlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("OF2AlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string OF2AlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("OF2AlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string OFAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("OFAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string OFAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("OFAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string OPAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("OPAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string OQAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("OQAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string OV2AlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("OV2AlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string OV2AlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("OV2AlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string OVAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("OVAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string OVAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("OVAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string ParameterChangedByHmi {
            get {
                return ResourceManager.GetString("ParameterChangedByHmi", resourceCulture);
            }
        }
        
        public static string ParameterChangedByHmiInstallation {
            get {
                return ResourceManager.GetString("ParameterChangedByHmiInstallation", resourceCulture);
            }
        }
        
        public static string ParameterChangedByLocalBus {
            get {
                return ResourceManager.GetString("ParameterChangedByLocalBus", resourceCulture);
            }
        }
        
        public static string ParameterChangedByNetConfig {
            get {
                return ResourceManager.GetString("ParameterChangedByNetConfig", resourceCulture);
            }
        }
        
        public static string ParameterChangedByTestBus {
            get {
                return ResourceManager.GetString("ParameterChangedByTestBus", resourceCulture);
            }
        }
        
        public static string ParametersChanged {
            get {
                return ResourceManager.GetString("ParametersChanged", resourceCulture);
            }
        }
        
        public static string PhaseCycleAlarmOff {
            get {
                return ResourceManager.GetString("PhaseCycleAlarmOff", resourceCulture);
            }
        }
        
        public static string PhaseCycleAlarmOn {
            get {
                return ResourceManager.GetString("PhaseCycleAlarmOn", resourceCulture);
            }
        }
        
        public static string PowerControllerPowerExceeded {
            get {
                return ResourceManager.GetString("PowerControllerPowerExceeded", resourceCulture);
            }
        }
        
        public static string PowerControllerPowerExceededWarningOn {
            get {
                return ResourceManager.GetString("PowerControllerPowerExceededWarningOn", resourceCulture);
            }
        }
        
        public static string PowerFactorAlarmOff {
            get {
                return ResourceManager.GetString("PowerFactorAlarmOff", resourceCulture);
            }
        }
        
        public static string PowerFactorAlarmOn {
            get {
                return ResourceManager.GetString("PowerFactorAlarmOn", resourceCulture);
            }
        }
        
        public static string PowerOff {
            get {
                return ResourceManager.GetString("PowerOff", resourceCulture);
            }
        }
        
        public static string PowerOn {
            get {
                return ResourceManager.GetString("PowerOn", resourceCulture);
            }
        }
        
        public static string PowerOverloadAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("PowerOverloadAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string ProtectionSecondIActivated {
            get {
                return ResourceManager.GetString("ProtectionSecondIActivated", resourceCulture);
            }
        }
        
        public static string PT100DisconnectionAlarmOff {
            get {
                return ResourceManager.GetString("PT100DisconnectionAlarmOff", resourceCulture);
            }
        }
        
        public static string PT100DisconnectionAlarmOn {
            get {
                return ResourceManager.GetString("PT100DisconnectionAlarmOn", resourceCulture);
            }
        }
        
        public static string RatingPlugAlarmOff {
            get {
                return ResourceManager.GetString("RatingPlugAlarmOff", resourceCulture);
            }
        }
        
        public static string RatingPlugAlarmOn {
            get {
                return ResourceManager.GetString("RatingPlugAlarmOn", resourceCulture);
            }
        }
        
        public static string RatingPlugInstallationRequest {
            get {
                return ResourceManager.GetString("RatingPlugInstallationRequest", resourceCulture);
            }
        }
        
        public static string RatingPlugInstalled {
            get {
                return ResourceManager.GetString("RatingPlugInstalled", resourceCulture);
            }
        }
        
        public static string ReadyToClose {
            get {
                return ResourceManager.GetString("ReadyToClose", resourceCulture);
            }
        }
        
        public static string ReadyToCloseOff {
            get {
                return ResourceManager.GetString("ReadyToCloseOff", resourceCulture);
            }
        }
        
        public static string RelayInstallOk {
            get {
                return ResourceManager.GetString("RelayInstallOk", resourceCulture);
            }
        }
        
        public static string RelayInstallRequest {
            get {
                return ResourceManager.GetString("RelayInstallRequest", resourceCulture);
            }
        }
        
        public static string RelayMemoryCheckAlarm {
            get {
                return ResourceManager.GetString("RelayMemoryCheckAlarm", resourceCulture);
            }
        }
        
        public static string RemoteFirmwareUpdateFailed {
            get {
                return ResourceManager.GetString("RemoteFirmwareUpdateFailed", resourceCulture);
            }
        }
        
        public static string RemoteFirmwareUpdateOK {
            get {
                return ResourceManager.GetString("RemoteFirmwareUpdateOK", resourceCulture);
            }
        }
        
        public static string RemoteOperatingMode {
            get {
                return ResourceManager.GetString("RemoteOperatingMode", resourceCulture);
            }
        }
        
        public static string RestoreParameters {
            get {
                return ResourceManager.GetString("RestoreParameters", resourceCulture);
            }
        }
        
        public static string ROCOFAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("ROCOFAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string ROCOFAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("ROCOFAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string RPAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("RPAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string RPAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("RPAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string RQAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("RQAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string RVAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("RVAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string RVAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("RVAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string S2AlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("S2AlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string S2AlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("S2AlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string S2VAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("S2VAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string S2VAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("S2VAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string SAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("SAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string SAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("SAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string SetAOn {
            get {
                return ResourceManager.GetString("SetAOn", resourceCulture);
            }
        }
        
        public static string SetBOn {
            get {
                return ResourceManager.GetString("SetBOn", resourceCulture);
            }
        }
        
        public static string SignalingReset {
            get {
                return ResourceManager.GetString("SignalingReset", resourceCulture);
            }
        }
        
        public static string SimulatedTripFromTestUnit {
            get {
                return ResourceManager.GetString("SimulatedTripFromTestUnit", resourceCulture);
            }
        }
        
        public static string SingleCurrentHarmAlarmOff {
            get {
                return ResourceManager.GetString("SingleCurrentHarmAlarmOff", resourceCulture);
            }
        }
        
        public static string SingleCurrentHarmonicAlarmOn {
            get {
                return ResourceManager.GetString("SingleCurrentHarmonicAlarmOn", resourceCulture);
            }
        }
        
        public static string SingleVoltageHarmAlarmOff {
            get {
                return ResourceManager.GetString("SingleVoltageHarmAlarmOff", resourceCulture);
            }
        }
        
        public static string SingleVoltageHarmonicAlarmOn {
            get {
                return ResourceManager.GetString("SingleVoltageHarmonicAlarmOn", resourceCulture);
            }
        }
        
        public static string SNTPOutOfSynch {
            get {
                return ResourceManager.GetString("SNTPOutOfSynch", resourceCulture);
            }
        }
        
        public static string SupplyFromTestConnOff {
            get {
                return ResourceManager.GetString("SupplyFromTestConnOff", resourceCulture);
            }
        }
        
        public static string SupplyFromTestConnOn {
            get {
                return ResourceManager.GetString("SupplyFromTestConnOn", resourceCulture);
            }
        }
        
        public static string SupplyFromVauxOff {
            get {
                return ResourceManager.GetString("SupplyFromVauxOff", resourceCulture);
            }
        }
        
        public static string SupplyFromVauxOn {
            get {
                return ResourceManager.GetString("SupplyFromVauxOn", resourceCulture);
            }
        }
        
        public static string SupplyFromVoltageModOff {
            get {
                return ResourceManager.GetString("SupplyFromVoltageModOff", resourceCulture);
            }
        }
        
        public static string SupplyFromVoltageModOn {
            get {
                return ResourceManager.GetString("SupplyFromVoltageModOn", resourceCulture);
            }
        }
        
        public static string SVAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("SVAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string SVAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("SVAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string SwitchboardActorsCommunicationError {
            get {
                return ResourceManager.GetString("SwitchboardActorsCommunicationError", resourceCulture);
            }
        }
        
        public static string SynchrocheckConditionReached {
            get {
                return ResourceManager.GetString("SynchrocheckConditionReached", resourceCulture);
            }
        }
        
        public static string TAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("TAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string TAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("TAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string TAlarmOff {
            get {
                return ResourceManager.GetString("TAlarmOff", resourceCulture);
            }
        }
        
        public static string TAlarmOn {
            get {
                return ResourceManager.GetString("TAlarmOn", resourceCulture);
            }
        }
        
        public static string TestSessionClosed {
            get {
                return ResourceManager.GetString("TestSessionClosed", resourceCulture);
            }
        }
        
        public static string TestSessionOpened {
            get {
                return ResourceManager.GetString("TestSessionOpened", resourceCulture);
            }
        }
        
        public static string TestUnitConnected {
            get {
                return ResourceManager.GetString("TestUnitConnected", resourceCulture);
            }
        }
        
        public static string TestUnitNotConnected {
            get {
                return ResourceManager.GetString("TestUnitNotConnected", resourceCulture);
            }
        }
        
        public static string ThdCurrentAlarmOff {
            get {
                return ResourceManager.GetString("ThdCurrentAlarmOff", resourceCulture);
            }
        }
        
        public static string ThdCurrentAlarmOn {
            get {
                return ResourceManager.GetString("ThdCurrentAlarmOn", resourceCulture);
            }
        }
        
        public static string ThdVoltageAlarmOff {
            get {
                return ResourceManager.GetString("ThdVoltageAlarmOff", resourceCulture);
            }
        }
        
        public static string ThdVoltageAlarmOn {
            get {
                return ResourceManager.GetString("ThdVoltageAlarmOn", resourceCulture);
            }
        }
        
        public static string TimingOff {
            get {
                return ResourceManager.GetString("TimingOff", resourceCulture);
            }
        }
        
        public static string TimingOn {
            get {
                return ResourceManager.GetString("TimingOn", resourceCulture);
            }
        }
        
        public static string TPrealarmOff {
            get {
                return ResourceManager.GetString("TPrealarmOff", resourceCulture);
            }
        }
        
        public static string TPrealarmOn {
            get {
                return ResourceManager.GetString("TPrealarmOn", resourceCulture);
            }
        }
        
        public static string TripCoilConnected {
            get {
                return ResourceManager.GetString("TripCoilConnected", resourceCulture);
            }
        }
        
        public static string TripCoilDisconnected {
            get {
                return ResourceManager.GetString("TripCoilDisconnected", resourceCulture);
            }
        }
        
        public static string TripHistoryReset {
            get {
                return ResourceManager.GetString("TripHistoryReset", resourceCulture);
            }
        }
        
        public static string TripReset {
            get {
                return ResourceManager.GetString("TripReset", resourceCulture);
            }
        }
        
        public static string TripSkippedForLowVTC {
            get {
                return ResourceManager.GetString("TripSkippedForLowVTC", resourceCulture);
            }
        }
        
        public static string TripUnitDisconnectedOff {
            get {
                return ResourceManager.GetString("TripUnitDisconnectedOff", resourceCulture);
            }
        }
        
        public static string UAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("UAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string UF2AlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("UF2AlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string UF2AlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("UF2AlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string UFAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("UFAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string UFAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("UFAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string UnpairedBLEDevices {
            get {
                return ResourceManager.GetString("UnpairedBLEDevices", resourceCulture);
            }
        }
        
        public static string UPAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("UPAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string UV2AlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("UV2AlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string UV2AlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("UV2AlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string UVAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("UVAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string UVAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("UVAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string VoltageModuleAbsent {
            get {
                return ResourceManager.GetString("VoltageModuleAbsent", resourceCulture);
            }
        }
        
        public static string VoltageModuleErrorOff {
            get {
                return ResourceManager.GetString("VoltageModuleErrorOff", resourceCulture);
            }
        }
        
        public static string VoltageModuleErrorOn {
            get {
                return ResourceManager.GetString("VoltageModuleErrorOn", resourceCulture);
            }
        }
        
        public static string VoltageModulePresent {
            get {
                return ResourceManager.GetString("VoltageModulePresent", resourceCulture);
            }
        }
        
        public static string VUAlarmBlockedTripOff {
            get {
                return ResourceManager.GetString("VUAlarmBlockedTripOff", resourceCulture);
            }
        }
        
        public static string VUAlarmBlockedTripOn {
            get {
                return ResourceManager.GetString("VUAlarmBlockedTripOn", resourceCulture);
            }
        }
        
        public static string Watchdog {
            get {
                return ResourceManager.GetString("Watchdog", resourceCulture);
            }
        }
        
        public static string WatchdogTestCommand {
            get {
                return ResourceManager.GetString("WatchdogTestCommand", resourceCulture);
            }
        }
        
        public static string WinkOff {
            get {
                return ResourceManager.GetString("WinkOff", resourceCulture);
            }
        }
        
        public static string YCCommand {
            get {
                return ResourceManager.GetString("YCCommand", resourceCulture);
            }
        }
        
        public static string YOCommand {
            get {
                return ResourceManager.GetString("YOCommand", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit1AlarmOff {
            get {
                return ResourceManager.GetString("YOYCTestUnit1AlarmOff", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit1AlarmOn {
            get {
                return ResourceManager.GetString("YOYCTestUnit1AlarmOn", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit2AlarmOff {
            get {
                return ResourceManager.GetString("YOYCTestUnit2AlarmOff", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit2AlarmOn {
            get {
                return ResourceManager.GetString("YOYCTestUnit2AlarmOn", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit3AlarmOff {
            get {
                return ResourceManager.GetString("YOYCTestUnit3AlarmOff", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit3AlarmOn {
            get {
                return ResourceManager.GetString("YOYCTestUnit3AlarmOn", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit4AlarmOff {
            get {
                return ResourceManager.GetString("YOYCTestUnit4AlarmOff", resourceCulture);
            }
        }
        
        public static string YOYCTestUnit4AlarmOn {
            get {
                return ResourceManager.GetString("YOYCTestUnit4AlarmOn", resourceCulture);
            }
        }
        
        public static string YOYCTestUnitAlarmOff {
            get {
                return ResourceManager.GetString("YOYCTestUnitAlarmOff", resourceCulture);
            }
        }
        
        public static string YOYCTestUnitAlarmOn {
            get {
                return ResourceManager.GetString("YOYCTestUnitAlarmOn", resourceCulture);
            }
        }
        
        public static string ZoneSelectivityDiagnostic {
            get {
                return ResourceManager.GetString("ZoneSelectivityDiagnostic", resourceCulture);
            }
        }
    }
}
