namespace EkipConnect.Resources.Localization {
    public partial class SharedLocals {
        
        public static string ProtectionS2ThresholdCaptionTConst {
            get {
                return ResourceManager.GetString("ProtectionS2ThresholdCaptionTConst", resourceCulture);
            }
        }
        
        public static string ProtectionS2ThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ThresholdWarning {
            get {
                return ResourceManager.GetString("ProtectionS2ThresholdWarning", resourceCulture);
            }
        }
        
        public static string ProtectionS2TimeCaptionI2tConstIEC {
            get {
                return ResourceManager.GetString("ProtectionS2TimeCaptionI2tConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionS2TimeCaptionI2tConstUL {
            get {
                return ResourceManager.GetString("ProtectionS2TimeCaptionI2tConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionS2TimeCaptionTConstIEC {
            get {
                return ResourceManager.GetString("ProtectionS2TimeCaptionTConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionS2TimeCaptionTConstUL {
            get {
                return ResourceManager.GetString("ProtectionS2TimeCaptionTConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionS2TimeDescription {
            get {
                return ResourceManager.GetString("ProtectionS2TimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSCurveTypeDescription {
            get {
                return ResourceManager.GetString("ProtectionSCurveTypeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSCurveTypeWarning {
            get {
                return ResourceManager.GetString("ProtectionSCurveTypeWarning", resourceCulture);
            }
        }
        
        public static string ProtectionSDescription {
            get {
                return ResourceManager.GetString("ProtectionSDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSecondI {
            get {
                return ResourceManager.GetString("ProtectionSecondI", resourceCulture);
            }
        }
        
        public static string ProtectionSEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionSEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSetA {
            get {
                return ResourceManager.GetString("ProtectionSetA", resourceCulture);
            }
        }
        
        public static string ProtectionSetABDefaultSetDescription {
            get {
                return ResourceManager.GetString("ProtectionSetABDefaultSetDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSetABDelayDescription {
            get {
                return ResourceManager.GetString("ProtectionSetABDelayDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSetABDescription {
            get {
                return ResourceManager.GetString("ProtectionSetABDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSetABEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionSetABEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSetABFunctionDescription {
            get {
                return ResourceManager.GetString("ProtectionSetABFunctionDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSetB {
            get {
                return ResourceManager.GetString("ProtectionSetB", resourceCulture);
            }
        }
        
        public static string ProtectionSettings {
            get {
                return ResourceManager.GetString("ProtectionSettings", resourceCulture);
            }
        }
        
        public static string ProtectionSettingsMode {
            get {
                return ResourceManager.GetString("ProtectionSettingsMode", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2Description {
            get {
                return ResourceManager.GetString("ProtectionSofV2Description", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2KsThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionSofV2KsThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2KsThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofV2KsThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2LinearThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofV2LinearThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2StepThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofV2StepThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2ThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionSofV2ThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2ThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofV2ThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2ThresholdUhLinearCaption {
            get {
                return ResourceManager.GetString("ProtectionSofV2ThresholdUhLinearCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2ThresholdUlLinearCaption {
            get {
                return ResourceManager.GetString("ProtectionSofV2ThresholdUlLinearCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2ThresholdUlStepCaption {
            get {
                return ResourceManager.GetString("ProtectionSofV2ThresholdUlStepCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2TimeCaption {
            get {
                return ResourceManager.GetString("ProtectionSofV2TimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofV2TimeDescription {
            get {
                return ResourceManager.GetString("ProtectionSofV2TimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVCurveTypeDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVCurveTypeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVKsThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionSofVKsThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofVKsThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVKsThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVLinearThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVLinearThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVStepThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVStepThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionSofVThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofVThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVThresholdKsDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVThresholdKsDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSofVThresholdUhLinearCaption {
            get {
                return ResourceManager.GetString("ProtectionSofVThresholdUhLinearCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofVThresholdUlLinearCaption {
            get {
                return ResourceManager.GetString("ProtectionSofVThresholdUlLinearCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofVThresholdUlStepCaption {
            get {
                return ResourceManager.GetString("ProtectionSofVThresholdUlStepCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofVTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionSofVTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionSofVTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionSofVTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSThresholdCaptionI2tConst {
            get {
                return ResourceManager.GetString("ProtectionSThresholdCaptionI2tConst", resourceCulture);
            }
        }
        
        public static string ProtectionSThresholdCaptionTConst {
            get {
                return ResourceManager.GetString("ProtectionSThresholdCaptionTConst", resourceCulture);
            }
        }
        
        public static string ProtectionSThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionSThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSThresholdWarning {
            get {
                return ResourceManager.GetString("ProtectionSThresholdWarning", resourceCulture);
            }
        }
        
        public static string ProtectionSTimeCaptionI2tConstIEC {
            get {
                return ResourceManager.GetString("ProtectionSTimeCaptionI2tConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionSTimeCaptionI2tConstUL {
            get {
                return ResourceManager.GetString("ProtectionSTimeCaptionI2tConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionSTimeCaptionTConstIEC {
            get {
                return ResourceManager.GetString("ProtectionSTimeCaptionTConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionSTimeCaptionTConstUL {
            get {
                return ResourceManager.GetString("ProtectionSTimeCaptionTConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionSTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionSTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionSTimeWarning {
            get {
                return ResourceManager.GetString("ProtectionSTimeWarning", resourceCulture);
            }
        }
        
        public static string ProtectionTDescription {
            get {
                return ResourceManager.GetString("ProtectionTDescription", resourceCulture);
            }
        }
        
        public static string ProtectionTWarning {
            get {
                return ResourceManager.GetString("ProtectionTWarning", resourceCulture);
            }
        }
        
        public static string ProtectionType27Vd {
            get {
                return ResourceManager.GetString("ProtectionType27Vd", resourceCulture);
            }
        }
        
        public static string ProtectionType2I {
            get {
                return ResourceManager.GetString("ProtectionType2I", resourceCulture);
            }
        }
        
        public static string ProtectionType2IRELT {
            get {
                return ResourceManager.GetString("ProtectionType2IRELT", resourceCulture);
            }
        }
        
        public static string ProtectionType59S1 {
            get {
                return ResourceManager.GetString("ProtectionType59S1", resourceCulture);
            }
        }
        
        public static string ProtectionType59Vi {
            get {
                return ResourceManager.GetString("ProtectionType59Vi", resourceCulture);
            }
        }
        
        public static string ProtectionTypeD {
            get {
                return ResourceManager.GetString("ProtectionTypeD", resourceCulture);
            }
        }
        
        public static string ProtectionTypeG {
            get {
                return ResourceManager.GetString("ProtectionTypeG", resourceCulture);
            }
        }
        
        public static string ProtectionTypeGext {
            get {
                return ResourceManager.GetString("ProtectionTypeGext", resourceCulture);
            }
        }
        
        public static string ProtectionTypeI {
            get {
                return ResourceManager.GetString("ProtectionTypeI", resourceCulture);
            }
        }
        
        public static string ProtectionTypeL {
            get {
                return ResourceManager.GetString("ProtectionTypeL", resourceCulture);
            }
        }
        
        public static string ProtectionTypeMCR {
            get {
                return ResourceManager.GetString("ProtectionTypeMCR", resourceCulture);
            }
        }
        
        public static string ProtectionTypeMDGF {
            get {
                return ResourceManager.GetString("ProtectionTypeMDGF", resourceCulture);
            }
        }
        
        public static string ProtectionTypeOF {
            get {
                return ResourceManager.GetString("ProtectionTypeOF", resourceCulture);
            }
        }
        
        public static string ProtectionTypeOF2 {
            get {
                return ResourceManager.GetString("ProtectionTypeOF2", resourceCulture);
            }
        }
        
        public static string ProtectionTypeOP {
            get {
                return ResourceManager.GetString("ProtectionTypeOP", resourceCulture);
            }
        }
        
        public static string ProtectionTypeOQ {
            get {
                return ResourceManager.GetString("ProtectionTypeOQ", resourceCulture);
            }
        }
        
        public static string ProtectionTypeOV {
            get {
                return ResourceManager.GetString("ProtectionTypeOV", resourceCulture);
            }
        }
        
        public static string ProtectionTypeOV2 {
            get {
                return ResourceManager.GetString("ProtectionTypeOV2", resourceCulture);
            }
        }
        
        public static string ProtectionTypeRC {
            get {
                return ResourceManager.GetString("ProtectionTypeRC", resourceCulture);
            }
        }
        
        public static string ProtectionTypeROCOF {
            get {
                return ResourceManager.GetString("ProtectionTypeROCOF", resourceCulture);
            }
        }
        
        public static string ProtectionTypeRP {
            get {
                return ResourceManager.GetString("ProtectionTypeRP", resourceCulture);
            }
        }
        
        public static string ProtectionTypeRQ {
            get {
                return ResourceManager.GetString("ProtectionTypeRQ", resourceCulture);
            }
        }
        
        public static string ProtectionTypeRV {
            get {
                return ResourceManager.GetString("ProtectionTypeRV", resourceCulture);
            }
        }
        
        public static string ProtectionTypeS {
            get {
                return ResourceManager.GetString("ProtectionTypeS", resourceCulture);
            }
        }
        
        public static string ProtectionTypeS2 {
            get {
                return ResourceManager.GetString("ProtectionTypeS2", resourceCulture);
            }
        }
        
        public static string ProtectionTypeSofV {
            get {
                return ResourceManager.GetString("ProtectionTypeSofV", resourceCulture);
            }
        }
        
        public static string ProtectionTypeSofV2 {
            get {
                return ResourceManager.GetString("ProtectionTypeSofV2", resourceCulture);
            }
        }
        
        public static string ProtectionTypeUF {
            get {
                return ResourceManager.GetString("ProtectionTypeUF", resourceCulture);
            }
        }
        
        public static string ProtectionTypeUF2 {
            get {
                return ResourceManager.GetString("ProtectionTypeUF2", resourceCulture);
            }
        }
        
        public static string ProtectionTypeUI {
            get {
                return ResourceManager.GetString("ProtectionTypeUI", resourceCulture);
            }
        }
        
        public static string ProtectionTypeUP {
            get {
                return ResourceManager.GetString("ProtectionTypeUP", resourceCulture);
            }
        }
        
        public static string ProtectionTypeUV {
            get {
                return ResourceManager.GetString("ProtectionTypeUV", resourceCulture);
            }
        }
        
        public static string ProtectionTypeUV2 {
            get {
                return ResourceManager.GetString("ProtectionTypeUV2", resourceCulture);
            }
        }
        
        public static string ProtectionTypeVU {
            get {
                return ResourceManager.GetString("ProtectionTypeVU", resourceCulture);
            }
        }
        
        public static string ProtectionUF2Description {
            get {
                return ResourceManager.GetString("ProtectionUF2Description", resourceCulture);
            }
        }
        
        public static string ProtectionUF2EnableDescription {
            get {
                return ResourceManager.GetString("ProtectionUF2EnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUF2ThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionUF2ThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUF2ThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionUF2ThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUF2TimeCaption {
            get {
                return ResourceManager.GetString("ProtectionUF2TimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUF2TimeDescription {
            get {
                return ResourceManager.GetString("ProtectionUF2TimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUFDescription {
            get {
                return ResourceManager.GetString("ProtectionUFDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUFEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionUFEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUFThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionUFThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUFThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionUFThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUFTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionUFTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUFTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionUFTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUPDescription {
            get {
                return ResourceManager.GetString("ProtectionUPDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUPEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionUPEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUPThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionUPThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUPThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionUPThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUPTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionUPTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUPTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionUPTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUV2Description {
            get {
                return ResourceManager.GetString("ProtectionUV2Description", resourceCulture);
            }
        }
        
        public static string ProtectionUV2EnableDescription {
            get {
                return ResourceManager.GetString("ProtectionUV2EnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUV2ThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionUV2ThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUV2ThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionUV2ThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUV2TimeCaption {
            get {
                return ResourceManager.GetString("ProtectionUV2TimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUV2TimeDescription {
            get {
                return ResourceManager.GetString("ProtectionUV2TimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUVDescription {
            get {
                return ResourceManager.GetString("ProtectionUVDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUVEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionUVEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUVThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionUVThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUVThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionUVThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionUVTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionUVTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionUVTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionUVTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionVoltage {
            get {
                return ResourceManager.GetString("ProtectionVoltage", resourceCulture);
            }
        }
        
        public static string ProtectionVUDescription {
            get {
                return ResourceManager.GetString("ProtectionVUDescription", resourceCulture);
            }
        }
        
        public static string ProtectionVUEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionVUEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionVUThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionVUThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionVUThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionVUThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionVUTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionVUTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionVUTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionVUTimeDescription", resourceCulture);
            }
        }
        
        public static string Protocol {
            get {
                return ResourceManager.GetString("Protocol", resourceCulture);
            }
        }
        
        public static string PTPMasterPassive {
            get {
                return ResourceManager.GetString("PTPMasterPassive", resourceCulture);
            }
        }
        
        public static string PTPNormalCondition {
            get {
                return ResourceManager.GetString("PTPNormalCondition", resourceCulture);
            }
        }
        
        public static string PublishEnabled {
            get {
                return ResourceManager.GetString("PublishEnabled", resourceCulture);
            }
        }
        
        public static string PulseMeter {
            get {
                return ResourceManager.GetString("PulseMeter", resourceCulture);
            }
        }
        
        public static string Pulses {
            get {
                return ResourceManager.GetString("Pulses", resourceCulture);
            }
        }
        
        public static string RangeErrorMessage {
            get {
                return ResourceManager.GetString("RangeErrorMessage", resourceCulture);
            }
        }
        
        public static string RatingCurrent {
            get {
                return ResourceManager.GetString("RatingCurrent", resourceCulture);
            }
        }
        
        public static string RatingPlugError {
            get {
                return ResourceManager.GetString("RatingPlugError", resourceCulture);
            }
        }
        
        public static string RatingPlugInstallation {
            get {
                return ResourceManager.GetString("RatingPlugInstallation", resourceCulture);
            }
        }
        
        public static string Raw {
            get {
                return ResourceManager.GetString("Raw", resourceCulture);
            }
        }
        
        public static string Raws {
            get {
                return ResourceManager.GetString("Raws", resourceCulture);
            }
        }
        
        public static string RawSignals {
            get {
                return ResourceManager.GetString("RawSignals", resourceCulture);
            }
        }
        
        public static string RCTestTripped {
            get {
                return ResourceManager.GetString("RCTestTripped", resourceCulture);
            }
        }
        
        public static string RCTripped {
            get {
                return ResourceManager.GetString("RCTripped", resourceCulture);
            }
        }
        
        public static string ReactiveEnergy {
            get {
                return ResourceManager.GetString("ReactiveEnergy", resourceCulture);
            }
        }
        
        public static string ReactiveEnergyNegative {
            get {
                return ResourceManager.GetString("ReactiveEnergyNegative", resourceCulture);
            }
        }
        
        public static string ReactiveEnergyPositive {
            get {
                return ResourceManager.GetString("ReactiveEnergyPositive", resourceCulture);
            }
        }
        
        public static string ReactiveEnergyTotal {
            get {
                return ResourceManager.GetString("ReactiveEnergyTotal", resourceCulture);
            }
        }
        
        public static string ReactivePower {
            get {
                return ResourceManager.GetString("ReactivePower", resourceCulture);
            }
        }
        
        public static string Reading {
            get {
                return ResourceManager.GetString("Reading", resourceCulture);
            }
        }
        
        public static string ReadingAllHistory {
            get {
                return ResourceManager.GetString("ReadingAllHistory", resourceCulture);
            }
        }
        
        public static string ReadingDeviceStatus {
            get {
                return ResourceManager.GetString("ReadingDeviceStatus", resourceCulture);
            }
        }
        
        public static string ReadingKeyMemoryFailed {
            get {
                return ResourceManager.GetString("ReadingKeyMemoryFailed", resourceCulture);
            }
        }
        
        public static string ReadingPageValidity {
            get {
                return ResourceManager.GetString("ReadingPageValidity", resourceCulture);
            }
        }
        
        public static string ReadingReport {
            get {
                return ResourceManager.GetString("ReadingReport", resourceCulture);
            }
        }
        
        public static string ReadyToClose {
            get {
                return ResourceManager.GetString("ReadyToClose", resourceCulture);
            }
        }
        
        public static string ReadyToCloseInput {
            get {
                return ResourceManager.GetString("ReadyToCloseInput", resourceCulture);
            }
        }
        
        public static string ReadyToCloseStatus {
            get {
                return ResourceManager.GetString("ReadyToCloseStatus", resourceCulture);
            }
        }
        
        public static string Realtime {
            get {
                return ResourceManager.GetString("Realtime", resourceCulture);
            }
        }
        
        public static string Receive {
            get {
                return ResourceManager.GetString("Receive", resourceCulture);
            }
        }
        
        public static string Reclosing {
            get {
                return ResourceManager.GetString("Reclosing", resourceCulture);
            }
        }
        
        public static string ReclosingConfiguration {
            get {
                return ResourceManager.GetString("ReclosingConfiguration", resourceCulture);
            }
        }
        
        public static string ReclosingEnableInput {
            get {
                return ResourceManager.GetString("ReclosingEnableInput", resourceCulture);
            }
        }
        
        public static string ReclosingResetOutput {
            get {
                return ResourceManager.GetString("ReclosingResetOutput", resourceCulture);
            }
        }
        
        public static string ReconnectionTimeout {
            get {
                return ResourceManager.GetString("ReconnectionTimeout", resourceCulture);
            }
        }
        
        public static string ReconnectionTimeoutDescription {
            get {
                return ResourceManager.GetString("ReconnectionTimeoutDescription", resourceCulture);
            }
        }
        
        public static string RecordOff {
            get {
                return ResourceManager.GetString("RecordOff", resourceCulture);
            }
        }
        
        public static string RecordOn {
            get {
                return ResourceManager.GetString("RecordOn", resourceCulture);
            }
        }
        
        public static string RecoverModule {
            get {
                return ResourceManager.GetString("RecoverModule", resourceCulture);
            }
        }
        
        public static string RefreshRoleFail {
            get {
                return ResourceManager.GetString("RefreshRoleFail", resourceCulture);
            }
        }
        
        public static string RefreshRoleSuccess {
            get {
                return ResourceManager.GetString("RefreshRoleSuccess", resourceCulture);
            }
        }
        
        public static string RelayMemoryCheck {
            get {
                return ResourceManager.GetString("RelayMemoryCheck", resourceCulture);
            }
        }
        
        public static string RemindLater {
            get {
                return ResourceManager.GetString("RemindLater", resourceCulture);
            }
        }
        
        public static string Remote {
            get {
                return ResourceManager.GetString("Remote", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusE {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusE", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusF {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusF", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusG {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusG", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusH {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusH", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusI {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusI", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusL {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusL", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusM {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusM", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusN {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusN", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusO {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusO", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusP {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusP", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusQ {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusQ", resourceCulture);
            }
        }
        
        public static string RemoteProgrammableStatusR {
            get {
                return ResourceManager.GetString("RemoteProgrammableStatusR", resourceCulture);
            }
        }
        
        public static string RemoveFromCurrentSequence {
            get {
                return ResourceManager.GetString("RemoveFromCurrentSequence", resourceCulture);
            }
        }
        
        public static string ReplaceOperator {
            get {
                return ResourceManager.GetString("ReplaceOperator", resourceCulture);
            }
        }
        
        public static string ReplaceSignal {
            get {
                return ResourceManager.GetString("ReplaceSignal", resourceCulture);
            }
        }
        
        public static string ReservedConfiguration {
            get {
                return ResourceManager.GetString("ReservedConfiguration", resourceCulture);
            }
        }
        
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        public static string ResetTime {
            get {
                return ResourceManager.GetString("ResetTime", resourceCulture);
            }
        }
        
        public static string ResetTimeDescription {
            get {
                return ResourceManager.GetString("ResetTimeDescription", resourceCulture);
            }
        }
        
        public static string Resetting {
            get {
                return ResourceManager.GetString("Resetting", resourceCulture);
            }
        }
        
        public static string RestoreDefaults {
            get {
                return ResourceManager.GetString("RestoreDefaults", resourceCulture);
            }
        }
        
        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }
        
        public static string Reverse {
            get {
                return ResourceManager.GetString("Reverse", resourceCulture);
            }
        }
        
        public static string RighBarCheckFailed {
            get {
                return ResourceManager.GetString("RighBarCheckFailed", resourceCulture);
            }
        }
        
        public static string RightBarDRAVEVIOLibrary1 {
            get {
                return ResourceManager.GetString("RightBarDRAVEVIOLibrary1", resourceCulture);
            }
        }
        
        public static string RightBarDRAVEVIOLibrary2 {
            get {
                return ResourceManager.GetString("RightBarDRAVEVIOLibrary2", resourceCulture);
            }
        }
        
        public static string RightBarDRAVEVIOLibrary3 {
            get {
                return ResourceManager.GetString("RightBarDRAVEVIOLibrary3", resourceCulture);
            }
        }
        
        public static string RightBarDRAVEVIOLibrary4 {
            get {
                return ResourceManager.GetString("RightBarDRAVEVIOLibrary4", resourceCulture);
            }
        }
        
        public static string RightBarDRAVEVIOLicenseMoreThanOne {
            get {
                return ResourceManager.GetString("RightBarDRAVEVIOLicenseMoreThanOne", resourceCulture);
            }
        }
        
        public static string RightBarDRAVEVIOLicenseNotPresent {
            get {
                return ResourceManager.GetString("RightBarDRAVEVIOLicenseNotPresent", resourceCulture);
            }
        }
        
        public static string RightBarAvailableVersion {
            get {
                return ResourceManager.GetString("RightBarAvailableVersion", resourceCulture);
            }
        }
        
        public static string RightBarChangeLanguage {
            get {
                return ResourceManager.GetString("RightBarChangeLanguage", resourceCulture);
            }
        }
        
        public static string RightBarCheckLastVersion {
            get {
                return ResourceManager.GetString("RightBarCheckLastVersion", resourceCulture);
            }
        }
        
        public static string RightBarDownloadCompleted {
            get {
                return ResourceManager.GetString("RightBarDownloadCompleted", resourceCulture);
            }
        }
        
        public static string RightBarDownloadEC {
            get {
                return ResourceManager.GetString("RightBarDownloadEC", resourceCulture);
            }
        }
        
        public static string RightBarDownloadFailed {
            get {
                return ResourceManager.GetString("RightBarDownloadFailed", resourceCulture);
            }
        }
    }
}
