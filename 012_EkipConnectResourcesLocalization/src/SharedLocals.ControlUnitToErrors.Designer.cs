namespace EkipConnect.Resources.Localization {
    public partial class SharedLocals {

        public static string ControlUnit {
            get {
                return ResourceManager.GetString("ControlUnit", resourceCulture);
            }
        }

        public static string CosPhi {
            get {
                return ResourceManager.GetString("CosPhi", resourceCulture);
            }
        }

        public static string CrcAlgorithm {
            get {
                return ResourceManager.GetString("CrcAlgorithm", resourceCulture);
            }
        }

        public static string CrcAlgorithmResult {
            get {
                return ResourceManager.GetString("CrcAlgorithmResult", resourceCulture);
            }
        }

        public static string CrcAlgorithmStatus {
            get {
                return ResourceManager.GetString("CrcAlgorithmStatus", resourceCulture);
            }
        }

        public static string CRCErrorCumulative {
            get {
                return ResourceManager.GetString("CRCErrorCumulative", resourceCulture);
            }
        }

        public static string CrcResult {
            get {
                return ResourceManager.GetString("CrcResult", resourceCulture);
            }
        }

        public static string CreateRequestFileAndSendLater {
            get {
                return ResourceManager.GetString("CreateRequestFileAndSendLater", resourceCulture);
            }
        }

        public static string CrlEnabled {
            get {
                return ResourceManager.GetString("CrlEnabled", resourceCulture);
            }
        }

        public static string Cumulative {
            get {
                return ResourceManager.GetString("Cumulative", resourceCulture);
            }
        }

        public static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }

        public static string Currents {
            get {
                return ResourceManager.GetString("Currents", resourceCulture);
            }
        }

        public static string CurrentsRelay {
            get {
                return ResourceManager.GetString("CurrentsRelay", resourceCulture);
            }
        }

        public static string CurrentsRms {
            get {
                return ResourceManager.GetString("CurrentsRms", resourceCulture);
            }
        }

        public static string CurrentThresholdsDescription {
            get {
                return ResourceManager.GetString("CurrentThresholdsDescription", resourceCulture);
            }
        }

        public static string CurrentThresholdsWarning {
            get {
                return ResourceManager.GetString("CurrentThresholdsWarning", resourceCulture);
            }
        }

        public static string Cursors {
            get {
                return ResourceManager.GetString("Cursors", resourceCulture);
            }
        }

        public static string CursorSettings {
            get {
                return ResourceManager.GetString("CursorSettings", resourceCulture);
            }
        }

        public static string CurveType {
            get {
                return ResourceManager.GetString("CurveType", resourceCulture);
            }
        }

        public static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }

        public static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }

        public static string CustomLogic {
            get {
                return ResourceManager.GetString("CustomLogic", resourceCulture);
            }
        }

        public static string Dark {
            get {
                return ResourceManager.GetString("Dark", resourceCulture);
            }
        }

        public static string Dashboard {
            get {
                return ResourceManager.GetString("Dashboard", resourceCulture);
            }
        }

        public static string DataLogger {
            get {
                return ResourceManager.GetString("DataLogger", resourceCulture);
            }
        }

        public static string DataPublishing {
            get {
                return ResourceManager.GetString("DataPublishing", resourceCulture);
            }
        }

        public static string DataViewer {
            get {
                return ResourceManager.GetString("DataViewer", resourceCulture);
            }
        }

        public static string DataViewerReport {
            get {
                return ResourceManager.GetString("DataViewerReport", resourceCulture);
            }
        }

        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }

        public static string DaylightSaving {
            get {
                return ResourceManager.GetString("DaylightSaving", resourceCulture);
            }
        }

        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }

        public static string DaySchedules {
            get {
                return ResourceManager.GetString("DaySchedules", resourceCulture);
            }
        }

        public static string DaysEnergized {
            get {
                return ResourceManager.GetString("DaysEnergized", resourceCulture);
            }
        }

        public static string DBackwardTimingEnable {
            get {
                return ResourceManager.GetString("DBackwardTimingEnable", resourceCulture);
            }
        }

        public static string DBackwardTimingInput {
            get {
                return ResourceManager.GetString("DBackwardTimingInput", resourceCulture);
            }
        }

        public static string DBlockedTrip {
            get {
                return ResourceManager.GetString("DBlockedTrip", resourceCulture);
            }
        }

        public static string DBWBlockedTrip {
            get {
                return ResourceManager.GetString("DBWBlockedTrip", resourceCulture);
            }
        }

        public static string DBWTiming {
            get {
                return ResourceManager.GetString("DBWTiming", resourceCulture);
            }
        }

        public static string DBWTripped {
            get {
                return ResourceManager.GetString("DBWTripped", resourceCulture);
            }
        }

        public static string DeadBar {
            get {
                return ResourceManager.GetString("DeadBar", resourceCulture);
            }
        }

        public static string DeadBarSide {
            get {
                return ResourceManager.GetString("DeadBarSide", resourceCulture);
            }
        }

        public static string DeadBarTypeAutoDetection {
            get {
                return ResourceManager.GetString("DeadBarTypeAutoDetection", resourceCulture);
            }
        }

        public static string DeadVoltageThreshold {
            get {
                return ResourceManager.GetString("DeadVoltageThreshold", resourceCulture);
            }
        }

        public static string DecodeError {
            get {
                return ResourceManager.GetString("DecodeError", resourceCulture);
            }
        }

        public static string DefaultMailClientNotAvailable {
            get {
                return ResourceManager.GetString("DefaultMailClientNotAvailable", resourceCulture);
            }
        }

        public static string DefaultPowerLimit {
            get {
                return ResourceManager.GetString("DefaultPowerLimit", resourceCulture);
            }
        }

        public static string Delay {
            get {
                return ResourceManager.GetString("Delay", resourceCulture);
            }
        }

        public static string DelayType {
            get {
                return ResourceManager.GetString("DelayType", resourceCulture);
            }
        }

        public static string DeltaFrequency {
            get {
                return ResourceManager.GetString("DeltaFrequency", resourceCulture);
            }
        }

        public static string DeltaPhase {
            get {
                return ResourceManager.GetString("DeltaPhase", resourceCulture);
            }
        }

        public static string DeltaVoltage {
            get {
                return ResourceManager.GetString("DeltaVoltage", resourceCulture);
            }
        }

        public static string Demand {
            get {
                return ResourceManager.GetString("Demand", resourceCulture);
            }
        }

        public static string DescriptorInUse {
            get {
                return ResourceManager.GetString("DescriptorInUse", resourceCulture);
            }
        }

        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }

        public static string Device {
            get {
                return ResourceManager.GetString("Device", resourceCulture);
            }
        }

        public static string DeviceDescriptor {
            get {
                return ResourceManager.GetString("DeviceDescriptor", resourceCulture);
            }
        }

        public static string DeviceDescriptorNotFound {
            get {
                return ResourceManager.GetString("DeviceDescriptorNotFound", resourceCulture);
            }
        }

        public static string DeviceDescriptorNotFoundForDevice {
            get {
                return ResourceManager.GetString("DeviceDescriptorNotFoundForDevice", resourceCulture);
            }
        }

        public static string DeviceDescriptors {
            get {
                return ResourceManager.GetString("DeviceDescriptors", resourceCulture);
            }
        }

        public static string DeviceFirmwareVersion {
            get {
                return ResourceManager.GetString("DeviceFirmwareVersion", resourceCulture);
            }
        }

        public static string DeviceInformation {
            get {
                return ResourceManager.GetString("DeviceInformation", resourceCulture);
            }
        }

        public static string DeviceNetModule125kbs {
            get {
                return ResourceManager.GetString("DeviceNetModule125kbs", resourceCulture);
            }
        }

        public static string DeviceNetModule250kbs {
            get {
                return ResourceManager.GetString("DeviceNetModule250kbs", resourceCulture);
            }
        }

        public static string DeviceNetModule500kbs {
            get {
                return ResourceManager.GetString("DeviceNetModule500kbs", resourceCulture);
            }
        }

        public static string DeviceNotConnected {
            get {
                return ResourceManager.GetString("DeviceNotConnected", resourceCulture);
            }
        }

        public static string DeviceReadingCompleted {
            get {
                return ResourceManager.GetString("DeviceReadingCompleted", resourceCulture);
            }
        }

        public static string Devices {
            get {
                return ResourceManager.GetString("Devices", resourceCulture);
            }
        }

        public static string DeviceSearchCompleted {
            get {
                return ResourceManager.GetString("DeviceSearchCompleted", resourceCulture);
            }
        }

        public static string DeviceTemperature {
            get {
                return ResourceManager.GetString("DeviceTemperature", resourceCulture);
            }
        }

        public static string DeviceType {
            get {
                return ResourceManager.GetString("DeviceType", resourceCulture);
            }
        }

        public static string DevSpecActiveTotalE {
            get {
                return ResourceManager.GetString("DevSpecActiveTotalE", resourceCulture);
            }
        }

        public static string DevSpecAIDisabled {
            get {
                return ResourceManager.GetString("DevSpecAIDisabled", resourceCulture);
            }
        }

        public static string DevSpecApparentTotalE {
            get {
                return ResourceManager.GetString("DevSpecApparentTotalE", resourceCulture);
            }
        }

        public static string DevSpecCurrentTHD {
            get {
                return ResourceManager.GetString("DevSpecCurrentTHD", resourceCulture);
            }
        }

        public static string DevSpecDemandSaved {
            get {
                return ResourceManager.GetString("DevSpecDemandSaved", resourceCulture);
            }
        }

        public static string DevSpecDemandView {
            get {
                return ResourceManager.GetString("DevSpecDemandView", resourceCulture);
            }
        }

        public static string DevSpecDIDisabled {
            get {
                return ResourceManager.GetString("DevSpecDIDisabled", resourceCulture);
            }
        }

        public static string DevSpecDisplacementFactors {
            get {
                return ResourceManager.GetString("DevSpecDisplacementFactors", resourceCulture);
            }
        }

        public static string DevSpecDownloadExcel {
            get {
                return ResourceManager.GetString("DevSpecDownloadExcel", resourceCulture);
            }
        }

        public static string DevSpecECumulativeHistory {
            get {
                return ResourceManager.GetString("DevSpecECumulativeHistory", resourceCulture);
            }
        }

        public static string DevSpecETrendHistory {
            get {
                return ResourceManager.GetString("DevSpecETrendHistory", resourceCulture);
            }
        }

        public static string DevSpecInSuccessSaved {
            get {
                return ResourceManager.GetString("DevSpecInSuccessSaved", resourceCulture);
            }
        }

        public static string DevSpecInWriteFailed {
            get {
                return ResourceManager.GetString("DevSpecInWriteFailed", resourceCulture);
            }
        }

        public static string DevSpecKPIs {
            get {
                return ResourceManager.GetString("DevSpecKPIs", resourceCulture);
            }
        }

        public static string DevSpecLineVoltage {
            get {
                return ResourceManager.GetString("DevSpecLineVoltage", resourceCulture);
            }
        }

        public static string DevSpecLineVoltagesTHD {
            get {
                return ResourceManager.GetString("DevSpecLineVoltagesTHD", resourceCulture);
            }
        }

        public static string DevSpecPhaseVoltage {
            get {
                return ResourceManager.GetString("DevSpecPhaseVoltage", resourceCulture);
            }
        }

        public static string DevSpecPhaseVoltagesTHD {
            get {
                return ResourceManager.GetString("DevSpecPhaseVoltagesTHD", resourceCulture);
            }
        }

        public static string DevSpecProfileHistorySaved {
            get {
                return ResourceManager.GetString("DevSpecProfileHistorySaved", resourceCulture);
            }
        }

        public static string DevSpecReactiveTotalE {
            get {
                return ResourceManager.GetString("DevSpecReactiveTotalE", resourceCulture);
            }
        }

        public static string DevSpecReadingAllHistory {
            get {
                return ResourceManager.GetString("DevSpecReadingAllHistory", resourceCulture);
            }
        }

        public static string DevSpecResetCounters {
            get {
                return ResourceManager.GetString("DevSpecResetCounters", resourceCulture);
            }
        }

        public static string DevSpecResetCountersSuccess {
            get {
                return ResourceManager.GetString("DevSpecResetCountersSuccess", resourceCulture);
            }
        }

        public static string DevSpecRTMeasurement {
            get {
                return ResourceManager.GetString("DevSpecRTMeasurement", resourceCulture);
            }
        }

        public static string DevSpecTimeFrame {
            get {
                return ResourceManager.GetString("DevSpecTimeFrame", resourceCulture);
            }
        }

        public static string DevSpecTimeFrameInterval {
            get {
                return ResourceManager.GetString("DevSpecTimeFrameInterval", resourceCulture);
            }
        }

        public static string DevSpecUnableSave {
            get {
                return ResourceManager.GetString("DevSpecUnableSave", resourceCulture);
            }
        }

        public static string DevSpecUnbalances {
            get {
                return ResourceManager.GetString("DevSpecUnbalances", resourceCulture);
            }
        }

        public static string DForwardTimingEnable {
            get {
                return ResourceManager.GetString("DForwardTimingEnable", resourceCulture);
            }
        }

        public static string DForwardTimingInput {
            get {
                return ResourceManager.GetString("DForwardTimingInput", resourceCulture);
            }
        }

        public static string DFWBlockedTrip {
            get {
                return ResourceManager.GetString("DFWBlockedTrip", resourceCulture);
            }
        }

        public static string DFWTiming {
            get {
                return ResourceManager.GetString("DFWTiming", resourceCulture);
            }
        }

        public static string DFWTripped {
            get {
                return ResourceManager.GetString("DFWTripped", resourceCulture);
            }
        }

        public static string Diagnostic {
            get {
                return ResourceManager.GetString("Diagnostic", resourceCulture);
            }
        }

        public static string Diana {
            get {
                return ResourceManager.GetString("Diana", resourceCulture);
            }
        }

        public static string Digital {
            get {
                return ResourceManager.GetString("Digital", resourceCulture);
            }
        }

        public static string DigitalInput1ContactType {
            get {
                return ResourceManager.GetString("DigitalInput1ContactType", resourceCulture);
            }
        }

        public static string DigitalInput1Function {
            get {
                return ResourceManager.GetString("DigitalInput1Function", resourceCulture);
            }
        }

        public static string DigitalInput2ContactType {
            get {
                return ResourceManager.GetString("DigitalInput2ContactType", resourceCulture);
            }
        }

        public static string DigitalInput2Function {
            get {
                return ResourceManager.GetString("DigitalInput2Function", resourceCulture);
            }
        }

        public static string DigitalInput3ContactType {
            get {
                return ResourceManager.GetString("DigitalInput3ContactType", resourceCulture);
            }
        }

        public static string DigitalInput3Function {
            get {
                return ResourceManager.GetString("DigitalInput3Function", resourceCulture);
            }
        }

        public static string DigitalInputs {
            get {
                return ResourceManager.GetString("DigitalInputs", resourceCulture);
            }
        }

        public static string DigitalOutput1ContactType {
            get {
                return ResourceManager.GetString("DigitalOutput1ContactType", resourceCulture);
            }
        }

        public static string DigitalOutput1Function {
            get {
                return ResourceManager.GetString("DigitalOutput1Function", resourceCulture);
            }
        }

        public static string DigitalSignals {
            get {
                return ResourceManager.GetString("DigitalSignals", resourceCulture);
            }
        }

        public static string DigitalUnit {
            get {
                return ResourceManager.GetString("DigitalUnit", resourceCulture);
            }
        }

        public static string DigitalUserDescription {
            get {
                return ResourceManager.GetString("DigitalUserDescription", resourceCulture);
            }
        }

        public static string DigitalUserDisplay {
            get {
                return ResourceManager.GetString("DigitalUserDisplay", resourceCulture);
            }
        }

        public static string DirectionalTypeActivation {
            get {
                return ResourceManager.GetString("DirectionalTypeActivation", resourceCulture);
            }
        }

        public static string DirectionalTypeActivationDescription {
            get {
                return ResourceManager.GetString("DirectionalTypeActivationDescription", resourceCulture);
            }
        }

        public static string DirectionMinimumAngle {
            get {
                return ResourceManager.GetString("DirectionMinimumAngle", resourceCulture);
            }
        }

        public static string DirectoryNotExists {
            get {
                return ResourceManager.GetString("DirectoryNotExists", resourceCulture);
            }
        }

        public static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }

        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }

        public static string DisableSpiWhenIdOpenCaption {
            get {
                return ResourceManager.GetString("DisableSpiWhenIdOpenCaption", resourceCulture);
            }
        }

        public static string DisableSpiWhenIdOpenDescription {
            get {
                return ResourceManager.GetString("DisableSpiWhenIdOpenDescription", resourceCulture);
            }
        }

        public static string Disagree {
            get {
                return ResourceManager.GetString("Disagree", resourceCulture);
            }
        }

        public static string Discard {
            get {
                return ResourceManager.GetString("Discard", resourceCulture);
            }
        }

        public static string Disconnected {
            get {
                return ResourceManager.GetString("Disconnected", resourceCulture);
            }
        }

        public static string DisconnectionTime {
            get {
                return ResourceManager.GetString("DisconnectionTime", resourceCulture);
            }
        }

        public static string DisconnectionTimeDescription {
            get {
                return ResourceManager.GetString("DisconnectionTimeDescription", resourceCulture);
            }
        }

        public static string Discrete {
            get {
                return ResourceManager.GetString("Discrete", resourceCulture);
            }
        }

        public static string DocFiles {
            get {
                return ResourceManager.GetString("DocFiles", resourceCulture);
            }
        }

        public static string DoNotSave {
            get {
                return ResourceManager.GetString("DoNotSave", resourceCulture);
            }
        }

        public static string DoWantOverwrite {
            get {
                return ResourceManager.GetString("DoWantOverwrite", resourceCulture);
            }
        }

        public static string DoWantProceedAnyway {
            get {
                return ResourceManager.GetString("DoWantProceedAnyway", resourceCulture);
            }
        }

        public static string Down {
            get {
                return ResourceManager.GetString("Down", resourceCulture);
            }
        }

        public static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }

        public static string DownloadCompleted {
            get {
                return ResourceManager.GetString("DownloadCompleted", resourceCulture);
            }
        }

        public static string DownloadError {
            get {
                return ResourceManager.GetString("DownloadError", resourceCulture);
            }
        }

        public static string DownloadNow {
            get {
                return ResourceManager.GetString("DownloadNow", resourceCulture);
            }
        }

        public static string DownloadSuccessCompleted {
            get {
                return ResourceManager.GetString("DownloadSuccessCompleted", resourceCulture);
            }
        }

        public static string DownstreamTransformerForceIntervalCaption {
            get {
                return ResourceManager.GetString("DownstreamTransformerForceIntervalCaption", resourceCulture);
            }
        }

        public static string DownstreamTransformerForceIntervalDescription {
            get {
                return ResourceManager.GetString("DownstreamTransformerForceIntervalDescription", resourceCulture);
            }
        }

        public static string DropoutVoltage {
            get {
                return ResourceManager.GetString("DropoutVoltage", resourceCulture);
            }
        }

        public static string DropoutVoltageDescription {
            get {
                return ResourceManager.GetString("DropoutVoltageDescription", resourceCulture);
            }
        }

        public static string DTiming {
            get {
                return ResourceManager.GetString("DTiming", resourceCulture);
            }
        }

        public static string DTimingEnable {
            get {
                return ResourceManager.GetString("DTimingEnable", resourceCulture);
            }
        }

        public static string DTimingInput {
            get {
                return ResourceManager.GetString("DTimingInput", resourceCulture);
            }
        }

        public static string DTripped {
            get {
                return ResourceManager.GetString("DTripped", resourceCulture);
            }
        }

        public static string DualSettings {
            get {
                return ResourceManager.GetString("DualSettings", resourceCulture);
            }
        }

        public static string EDCSDiagnostic {
            get {
                return ResourceManager.GetString("EDCSDiagnostic", resourceCulture);
            }
        }

        public static string EDCSDiagnosticDescription {
            get {
                return ResourceManager.GetString("EDCSDiagnosticDescription", resourceCulture);
            }
        }

        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }

        public static string EditTestNotes {
            get {
                return ResourceManager.GetString("EditTestNotes", resourceCulture);
            }
        }

        public static string Ekip10K {
            get {
                return ResourceManager.GetString("Ekip10K", resourceCulture);
            }
        }

        public static string Ekip10K1 {
            get {
                return ResourceManager.GetString("Ekip10K1", resourceCulture);
            }
        }

        public static string Ekip10K2 {
            get {
                return ResourceManager.GetString("Ekip10K2", resourceCulture);
            }
        }

        public static string Ekip10K3 {
            get {
                return ResourceManager.GetString("Ekip10K3", resourceCulture);
            }
        }

        public static string Ekip2k1 {
            get {
                return ResourceManager.GetString("Ekip2k1", resourceCulture);
            }
        }

        public static string Ekip2k2 {
            get {
                return ResourceManager.GetString("Ekip2k2", resourceCulture);
            }
        }

        public static string Ekip2k3 {
            get {
                return ResourceManager.GetString("Ekip2k3", resourceCulture);
            }
        }

        public static string Ekip4k {
            get {
                return ResourceManager.GetString("Ekip4k", resourceCulture);
            }
        }

        public static string EkipComActuator {
            get {
                return ResourceManager.GetString("EkipComActuator", resourceCulture);
            }
        }

        public static string EkipComModbusRs485Selection {
            get {
                return ResourceManager.GetString("EkipComModbusRs485Selection", resourceCulture);
            }
        }

        public static string EkipComModbusTcpSelection {
            get {
                return ResourceManager.GetString("EkipComModbusTcpSelection", resourceCulture);
            }
        }

        public static string EkipConnectVersion {
            get {
                return ResourceManager.GetString("EkipConnectVersion", resourceCulture);
            }
        }

        public static string EkipIOT {
            get {
                return ResourceManager.GetString("EkipIOT", resourceCulture);
            }
        }

        public static string EkipLink {
            get {
                return ResourceManager.GetString("EkipLink", resourceCulture);
            }
        }

        public static string EkipMeasuring {
            get {
                return ResourceManager.GetString("EkipMeasuring", resourceCulture);
            }
        }

        public static string EkipMultimeter1 {
            get {
                return ResourceManager.GetString("EkipMultimeter1", resourceCulture);
            }
        }

        public static string EkipMultimeter2 {
            get {
                return ResourceManager.GetString("EkipMultimeter2", resourceCulture);
            }
        }

        public static string EkipMultimeter3 {
            get {
                return ResourceManager.GetString("EkipMultimeter3", resourceCulture);
            }
        }

        public static string EkipMultimeter4 {
            get {
                return ResourceManager.GetString("EkipMultimeter4", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10001THR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10001THR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10001THR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10001THR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10001THR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10001THR3", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10002THR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10002THR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10002THR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10002THR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10002THR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10002THR3", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10003THR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10003THR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10003THR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10003THR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T1PT10003THR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1PT10003THR3", resourceCulture);
            }
        }

        public static string EkipSignalling3T1Sensor420mATHR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1Sensor420mATHR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T1Sensor420mATHR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1Sensor420mATHR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T1Sensor420mATHR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T1Sensor420mATHR3", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10001THR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10001THR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10001THR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10001THR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10001THR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10001THR3", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10002THR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10002THR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10002THR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10002THR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10002THR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10002THR3", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10003THR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10003THR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10003THR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10003THR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T2PT10003THR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2PT10003THR3", resourceCulture);
            }
        }

        public static string EkipSignalling3T2Sensor420mATHR1 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2Sensor420mATHR1", resourceCulture);
            }
        }

        public static string EkipSignalling3T2Sensor420mATHR2 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2Sensor420mATHR2", resourceCulture);
            }
        }

        public static string EkipSignalling3T2Sensor420mATHR3 {
            get {
                return ResourceManager.GetString("EkipSignalling3T2Sensor420mATHR3", resourceCulture);
            }
        }

        public static string EkipSignalling3TConnectionAlarm {
            get {
                return ResourceManager.GetString("EkipSignalling3TConnectionAlarm", resourceCulture);
            }
        }

        public static string EkipSignalling3TThresholdAlarm {
            get {
                return ResourceManager.GetString("EkipSignalling3TThresholdAlarm", resourceCulture);
            }
        }

        public static string EkipSupply {
            get {
                return ResourceManager.GetString("EkipSupply", resourceCulture);
            }
        }

        public static string EkipSynchrocheck {
            get {
                return ResourceManager.GetString("EkipSynchrocheck", resourceCulture);
            }
        }

        public static string EkipUp {
            get {
                return ResourceManager.GetString("EkipUp", resourceCulture);
            }
        }

        public static string EkipUpCloseBreakerOutput {
            get {
                return ResourceManager.GetString("EkipUpCloseBreakerOutput", resourceCulture);
            }
        }

        public static string EkipUpOpenBreakerOutput {
            get {
                return ResourceManager.GetString("EkipUpOpenBreakerOutput", resourceCulture);
            }
        }

        public static string EkipUpOpenClosedBreakerInputs {
            get {
                return ResourceManager.GetString("EkipUpOpenClosedBreakerInputs", resourceCulture);
            }
        }

        public static string EkipUpPlus {
            get {
                return ResourceManager.GetString("EkipUpPlus", resourceCulture);
            }
        }

        public static string EkipUpPredictWizard {
            get {
                return ResourceManager.GetString("EkipUpPredictWizard", resourceCulture);
            }
        }

        public static string EkitDisconnected {
            get {
                return ResourceManager.GetString("EkitDisconnected", resourceCulture);
            }
        }

        public static string EkitDisconnectedReconnect {
            get {
                return ResourceManager.GetString("EkitDisconnectedReconnect", resourceCulture);
            }
        }

        public static string Emax2 {
            get {
                return ResourceManager.GetString("Emax2", resourceCulture);
            }
        }

        public static string Emax2LCurveTypeExtremelyInverse {
            get {
                return ResourceManager.GetString("Emax2LCurveTypeExtremelyInverse", resourceCulture);
            }
        }

        public static string Emax2LCurveTypeI2tConst {
            get {
                return ResourceManager.GetString("Emax2LCurveTypeI2tConst", resourceCulture);
            }
        }

        public static string Emax2LCurveTypeI4tConst {
            get {
                return ResourceManager.GetString("Emax2LCurveTypeI4tConst", resourceCulture);
            }
        }

        public static string Emax2LCurveTypeStandardInverse {
            get {
                return ResourceManager.GetString("Emax2LCurveTypeStandardInverse", resourceCulture);
            }
        }

        public static string Emax2LCurveTypeVeryInverse {
            get {
                return ResourceManager.GetString("Emax2LCurveTypeVeryInverse", resourceCulture);
            }
        }

        public static string EmbeddedAts {
            get {
                return ResourceManager.GetString("EmbeddedAts", resourceCulture);
            }
        }

        public static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }

        public static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }

        public static string EnableDisable {
            get {
                return ResourceManager.GetString("EnableDisable", resourceCulture);
            }
        }

        public static string EnableRequired {
            get {
                return ResourceManager.GetString("EnableRequired", resourceCulture);
            }
        }

        public static string EnclosureRating {
            get {
                return ResourceManager.GetString("EnclosureRating", resourceCulture);
            }
        }

        public static string EndToEnd {
            get {
                return ResourceManager.GetString("EndToEnd", resourceCulture);
            }
        }

        public static string Energies {
            get {
                return ResourceManager.GetString("Energies", resourceCulture);
            }
        }

        public static string Energy {
            get {
                return ResourceManager.GetString("Energy", resourceCulture);
            }
        }

        public static string Enhanced {
            get {
                return ResourceManager.GetString("Enhanced", resourceCulture);
            }
        }

        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }

        public static string ErrorOff {
            get {
                return ResourceManager.GetString("ErrorOff", resourceCulture);
            }
        }

        public static string Errors {
            get {
                return ResourceManager.GetString("Errors", resourceCulture);
            }
        }
    }
}
