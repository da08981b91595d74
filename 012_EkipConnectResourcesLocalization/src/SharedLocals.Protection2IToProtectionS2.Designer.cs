namespace EkipConnect.Resources.Localization {
    
    
    public partial class SharedLocals {
        
        public static string Protection2IThresholdCaption {
            get {
                return ResourceManager.GetString("Protection2IThresholdCaption", resourceCulture);
            }
        }
        
        public static string Protection2IThresholdDescription {
            get {
                return ResourceManager.GetString("Protection2IThresholdDescription", resourceCulture);
            }
        }
        
        public static string Protection2IThresholdWarning {
            get {
                return ResourceManager.GetString("Protection2IThresholdWarning", resourceCulture);
            }
        }
        
        public static string Protection2K3NotPresent {
            get {
                return ResourceManager.GetString("Protection2K3NotPresent", resourceCulture);
            }
        }
        
        public static string Protection59ViThresholdCaption {
            get {
                return ResourceManager.GetString("Protection59ViThresholdCaption", resourceCulture);
            }
        }
        
        public static string Protection59ViThresholdDescription {
            get {
                return ResourceManager.GetString("Protection59ViThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionBehaviour {
            get {
                return ResourceManager.GetString("ProtectionBehaviour", resourceCulture);
            }
        }
        
        public static string ProtectionBlocks {
            get {
                return ResourceManager.GetString("ProtectionBlocks", resourceCulture);
            }
        }
        
        public static string ProtectionBlocksDescription {
            get {
                return ResourceManager.GetString("ProtectionBlocksDescription", resourceCulture);
            }
        }
        
        public static string ProtectionBlocksWarning {
            get {
                return ResourceManager.GetString("ProtectionBlocksWarning", resourceCulture);
            }
        }
        
        public static string ProtectionCosPhiDescription {
            get {
                return ResourceManager.GetString("ProtectionCosPhiDescription", resourceCulture);
            }
        }
        
        public static string ProtectionCosPhiEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionCosPhiEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionCosPhiThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionCosPhiThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionCurrent {
            get {
                return ResourceManager.GetString("ProtectionCurrent", resourceCulture);
            }
        }
        
        public static string ProtectionCurrentThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionCurrentThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionCurrentThresholdsThreshold1Description {
            get {
                return ResourceManager.GetString("ProtectionCurrentThresholdsThreshold1Description", resourceCulture);
            }
        }
        
        public static string ProtectionCurrentThresholdsThreshold2Description {
            get {
                return ResourceManager.GetString("ProtectionCurrentThresholdsThreshold2Description", resourceCulture);
            }
        }
        
        public static string ProtectionCurrentThresholdsThresholdIw1Description {
            get {
                return ResourceManager.GetString("ProtectionCurrentThresholdsThresholdIw1Description", resourceCulture);
            }
        }
        
        public static string ProtectionCurrentThresholdsThresholdIw2Description {
            get {
                return ResourceManager.GetString("ProtectionCurrentThresholdsThresholdIw2Description", resourceCulture);
            }
        }
        
        public static string ProtectionCurrentThresholdWarning {
            get {
                return ResourceManager.GetString("ProtectionCurrentThresholdWarning", resourceCulture);
            }
        }
        
        public static string ProtectionDDescription {
            get {
                return ResourceManager.GetString("ProtectionDDescription", resourceCulture);
            }
        }
        
        public static string ProtectionDDirectionMinAngleDescription {
            get {
                return ResourceManager.GetString("ProtectionDDirectionMinAngleDescription", resourceCulture);
            }
        }
        
        public static string ProtectionDEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionDEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionDThresholdBackwardCaption {
            get {
                return ResourceManager.GetString("ProtectionDThresholdBackwardCaption", resourceCulture);
            }
        }
        
        public static string ProtectionDThresholdBackwardDescription {
            get {
                return ResourceManager.GetString("ProtectionDThresholdBackwardDescription", resourceCulture);
            }
        }
        
        public static string ProtectionDThresholdForwardCaption {
            get {
                return ResourceManager.GetString("ProtectionDThresholdForwardCaption", resourceCulture);
            }
        }
        
        public static string ProtectionDThresholdForwardDescription {
            get {
                return ResourceManager.GetString("ProtectionDThresholdForwardDescription", resourceCulture);
            }
        }
        
        public static string ProtectionDTimeBackwardCaption {
            get {
                return ResourceManager.GetString("ProtectionDTimeBackwardCaption", resourceCulture);
            }
        }
        
        public static string ProtectionDTimeBackwardDescription {
            get {
                return ResourceManager.GetString("ProtectionDTimeBackwardDescription", resourceCulture);
            }
        }
        
        public static string ProtectionDTimeForwardCaption {
            get {
                return ResourceManager.GetString("ProtectionDTimeForwardCaption", resourceCulture);
            }
        }
        
        public static string ProtectionDTimeForwardDescription {
            get {
                return ResourceManager.GetString("ProtectionDTimeForwardDescription", resourceCulture);
            }
        }
        
        public static string ProtectionEarth {
            get {
                return ResourceManager.GetString("ProtectionEarth", resourceCulture);
            }
        }
        
        public static string ProtectionElectronic {
            get {
                return ResourceManager.GetString("ProtectionElectronic", resourceCulture);
            }
        }
        
        public static string ProtectionFrequency {
            get {
                return ResourceManager.GetString("ProtectionFrequency", resourceCulture);
            }
        }
        
        public static string ProtectionFuncNotAct {
            get {
                return ResourceManager.GetString("ProtectionFuncNotAct", resourceCulture);
            }
        }
        
        public static string ProtectionGCurveTypeDescription {
            get {
                return ResourceManager.GetString("ProtectionGCurveTypeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGCurveTypeWarning {
            get {
                return ResourceManager.GetString("ProtectionGCurveTypeWarning", resourceCulture);
            }
        }
        
        public static string ProtectionGDescription {
            get {
                return ResourceManager.GetString("ProtectionGDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionGEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGEnableWarning {
            get {
                return ResourceManager.GetString("ProtectionGEnableWarning", resourceCulture);
            }
        }
        
        public static string ProtectionGextCurveTypeDescription {
            get {
                return ResourceManager.GetString("ProtectionGextCurveTypeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextDescription {
            get {
                return ResourceManager.GetString("ProtectionGextDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionGextEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextEnableWarning {
            get {
                return ResourceManager.GetString("ProtectionGextEnableWarning", resourceCulture);
            }
        }
        
        public static string ProtectionGextExternalToroidDescription {
            get {
                return ResourceManager.GetString("ProtectionGextExternalToroidDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextPrealarmDescription {
            get {
                return ResourceManager.GetString("ProtectionGextPrealarmDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextThresholdCaptionI2tConst {
            get {
                return ResourceManager.GetString("ProtectionGextThresholdCaptionI2tConst", resourceCulture);
            }
        }
        
        public static string ProtectionGextThresholdCaptionTConst {
            get {
                return ResourceManager.GetString("ProtectionGextThresholdCaptionTConst", resourceCulture);
            }
        }
        
        public static string ProtectionGextThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionGextThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextTimeCaptionI2tConstIEC {
            get {
                return ResourceManager.GetString("ProtectionGextTimeCaptionI2tConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionGextTimeCaptionI2tConstUL {
            get {
                return ResourceManager.GetString("ProtectionGextTimeCaptionI2tConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionGextTimeCaptionTConstIEC {
            get {
                return ResourceManager.GetString("ProtectionGextTimeCaptionTConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionGextTimeCaptionTConstUL {
            get {
                return ResourceManager.GetString("ProtectionGextTimeCaptionTConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionGextTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionGextTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextToroidSizeDescription {
            get {
                return ResourceManager.GetString("ProtectionGextToroidSizeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGextToroidSizeWarning {
            get {
                return ResourceManager.GetString("ProtectionGextToroidSizeWarning", resourceCulture);
            }
        }
        
        public static string ProtectionGPrealarmCaption {
            get {
                return ResourceManager.GetString("ProtectionGPrealarmCaption", resourceCulture);
            }
        }
        
        public static string ProtectionGPrealarmDescription {
            get {
                return ResourceManager.GetString("ProtectionGPrealarmDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGThresholdCaptionI2tConst {
            get {
                return ResourceManager.GetString("ProtectionGThresholdCaptionI2tConst", resourceCulture);
            }
        }
        
        public static string ProtectionGThresholdCaptionTConst {
            get {
                return ResourceManager.GetString("ProtectionGThresholdCaptionTConst", resourceCulture);
            }
        }
        
        public static string ProtectionGThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionGThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGTimeCaptionI2tConstIEC {
            get {
                return ResourceManager.GetString("ProtectionGTimeCaptionI2tConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionGTimeCaptionI2tConstUL {
            get {
                return ResourceManager.GetString("ProtectionGTimeCaptionI2tConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionGTimeCaptionTConstIEC {
            get {
                return ResourceManager.GetString("ProtectionGTimeCaptionTConstIEC", resourceCulture);
            }
        }
        
        public static string ProtectionGTimeCaptionTConstUL {
            get {
                return ResourceManager.GetString("ProtectionGTimeCaptionTConstUL", resourceCulture);
            }
        }
        
        public static string ProtectionGTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionGTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionGTimeWarning {
            get {
                return ResourceManager.GetString("ProtectionGTimeWarning", resourceCulture);
            }
        }
        
        public static string ProtectionIDescription {
            get {
                return ResourceManager.GetString("ProtectionIDescription", resourceCulture);
            }
        }
        
        public static string ProtectionIEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionIEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionIEnableWarning {
            get {
                return ResourceManager.GetString("ProtectionIEnableWarning", resourceCulture);
            }
        }
        
        public static string ProtectionIThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionIThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionIThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionIThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionIThresholdWarning {
            get {
                return ResourceManager.GetString("ProtectionIThresholdWarning", resourceCulture);
            }
        }
        
        public static string ProtectionIUDescription {
            get {
                return ResourceManager.GetString("ProtectionIUDescription", resourceCulture);
            }
        }
        
        public static string ProtectionIUEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionIUEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionIUThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionIUThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionIUThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionIUThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionIUTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionIUTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionIUTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionIUTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionLCurveTypeDescription {
            get {
                return ResourceManager.GetString("ProtectionLCurveTypeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionLCurveTypeWarning {
            get {
                return ResourceManager.GetString("ProtectionLCurveTypeWarning", resourceCulture);
            }
        }
        
        public static string ProtectionLDescription {
            get {
                return ResourceManager.GetString("ProtectionLDescription", resourceCulture);
            }
        }
        
        public static string ProtectionLPrealarmDescription {
            get {
                return ResourceManager.GetString("ProtectionLPrealarmDescription", resourceCulture);
            }
        }
        
        public static string ProtectionLThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionLThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionLThresholdCaptionI2tConst {
            get {
                return ResourceManager.GetString("ProtectionLThresholdCaptionI2tConst", resourceCulture);
            }
        }
        
        public static string ProtectionLThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionLThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionLThresholdWarning {
            get {
                return ResourceManager.GetString("ProtectionLThresholdWarning", resourceCulture);
            }
        }
        
        public static string ProtectionLTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionLTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionLTimeCaptionI2tConst {
            get {
                return ResourceManager.GetString("ProtectionLTimeCaptionI2tConst", resourceCulture);
            }
        }
        
        public static string ProtectionLTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionLTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionLTimeWarning {
            get {
                return ResourceManager.GetString("ProtectionLTimeWarning", resourceCulture);
            }
        }
        
        public static string ProtectionManual {
            get {
                return ResourceManager.GetString("ProtectionManual", resourceCulture);
            }
        }
        
        public static string ProtectionMCRDescription {
            get {
                return ResourceManager.GetString("ProtectionMCRDescription", resourceCulture);
            }
        }
        
        public static string ProtectionMCREnableDescription {
            get {
                return ResourceManager.GetString("ProtectionMCREnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionMCREnableWarning {
            get {
                return ResourceManager.GetString("ProtectionMCREnableWarning", resourceCulture);
            }
        }
        
        public static string ProtectionMCRMonitorTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionMCRMonitorTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionMCRThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionMCRThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionMCRThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionMCRThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionMCRTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionMCRTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionMCRTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionMCRTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionNeutralConfigurationDescription {
            get {
                return ResourceManager.GetString("ProtectionNeutralConfigurationDescription", resourceCulture);
            }
        }
        
        public static string ProtectionNeutralDescription {
            get {
                return ResourceManager.GetString("ProtectionNeutralDescription", resourceCulture);
            }
        }
        
        public static string ProtectionNeutralEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionNeutralEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionNeutralThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionNeutralThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionNeutralWarning {
            get {
                return ResourceManager.GetString("ProtectionNeutralWarning", resourceCulture);
            }
        }
        
        public static string ProtectionOF2Description {
            get {
                return ResourceManager.GetString("ProtectionOF2Description", resourceCulture);
            }
        }
        
        public static string ProtectionOF2EnableDescription {
            get {
                return ResourceManager.GetString("ProtectionOF2EnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOF2ThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionOF2ThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOF2ThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionOF2ThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOF2TimeCaption {
            get {
                return ResourceManager.GetString("ProtectionOF2TimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOF2TimeDescription {
            get {
                return ResourceManager.GetString("ProtectionOF2TimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOFDescription {
            get {
                return ResourceManager.GetString("ProtectionOFDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOFEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionOFEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOFThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionOFThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOFThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionOFThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOFTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionOFTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOFTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionOFTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOPDescription {
            get {
                return ResourceManager.GetString("ProtectionOPDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOPEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionOPEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOPThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionOPThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOPThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionOPThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOPTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionOPTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOPTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionOPTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOQDescription {
            get {
                return ResourceManager.GetString("ProtectionOQDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOQEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionOQEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOQThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionOQThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOQThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionOQThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOQTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionOQTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOQTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionOQTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOV2Description {
            get {
                return ResourceManager.GetString("ProtectionOV2Description", resourceCulture);
            }
        }
        
        public static string ProtectionOV2EnableDescription {
            get {
                return ResourceManager.GetString("ProtectionOV2EnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOV2ThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionOV2ThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOV2ThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionOV2ThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOV2TimeCaption {
            get {
                return ResourceManager.GetString("ProtectionOV2TimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOV2TimeDescription {
            get {
                return ResourceManager.GetString("ProtectionOV2TimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOVDescription {
            get {
                return ResourceManager.GetString("ProtectionOVDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOVEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionOVEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOVThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionOVThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOVThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionOVThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionOVTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionOVTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionOVTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionOVTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionPhaseSequenceDescription {
            get {
                return ResourceManager.GetString("ProtectionPhaseSequenceDescription", resourceCulture);
            }
        }
        
        public static string ProtectionPhaseSequenceEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionPhaseSequenceEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionPhaseSequenceThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionPhaseSequenceThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionPower {
            get {
                return ResourceManager.GetString("ProtectionPower", resourceCulture);
            }
        }
        
        public static string ProtectionProtectionSet {
            get {
                return ResourceManager.GetString("ProtectionProtectionSet", resourceCulture);
            }
        }
        
        public static string ProtectionRCDescription {
            get {
                return ResourceManager.GetString("ProtectionRCDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRCThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionRCThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionRCThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionRCThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRCTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionRCTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionRCTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionRCTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRELTConfigComplete {
            get {
                return ResourceManager.GetString("ProtectionRELTConfigComplete", resourceCulture);
            }
        }
        
        public static string ProtectionRELTNotAvailable {
            get {
                return ResourceManager.GetString("ProtectionRELTNotAvailable", resourceCulture);
            }
        }
        
        public static string ProtectionROCOFDescription {
            get {
                return ResourceManager.GetString("ProtectionROCOFDescription", resourceCulture);
            }
        }
        
        public static string ProtectionROCOFEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionROCOFEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionROCOFThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionROCOFThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionROCOFThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionROCOFThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionROCOFTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionROCOFTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionROCOFTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionROCOFTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionROCOFTripDirectionDescription {
            get {
                return ResourceManager.GetString("ProtectionROCOFTripDirectionDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRPDescription {
            get {
                return ResourceManager.GetString("ProtectionRPDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRPEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionRPEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRPThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionRPThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionRPThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionRPThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRPTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionRPTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionRPTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionRPTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2Description {
            get {
                return ResourceManager.GetString("ProtectionRQ2Description", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2EnableDescription {
            get {
                return ResourceManager.GetString("ProtectionRQ2EnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2ThresholdKq2Description {
            get {
                return ResourceManager.GetString("ProtectionRQ2ThresholdKq2Description", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2ThresholdKqDescription {
            get {
                return ResourceManager.GetString("ProtectionRQ2ThresholdKqDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2ThresholdQ24Description {
            get {
                return ResourceManager.GetString("ProtectionRQ2ThresholdQ24Description", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2ThresholdQ25Description {
            get {
                return ResourceManager.GetString("ProtectionRQ2ThresholdQ25Description", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2ThresholdVminDescription {
            get {
                return ResourceManager.GetString("ProtectionRQ2ThresholdVminDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQ2TimeDescription {
            get {
                return ResourceManager.GetString("ProtectionRQ2TimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQDescription {
            get {
                return ResourceManager.GetString("ProtectionRQDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionRQEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQThresholdKqDescription {
            get {
                return ResourceManager.GetString("ProtectionRQThresholdKqDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQThresholdQDescription {
            get {
                return ResourceManager.GetString("ProtectionRQThresholdQDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQThresholdVminDescription {
            get {
                return ResourceManager.GetString("ProtectionRQThresholdVminDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRQTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionRQTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRVDescription {
            get {
                return ResourceManager.GetString("ProtectionRVDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRVEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionRVEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRVThresholdCaption {
            get {
                return ResourceManager.GetString("ProtectionRVThresholdCaption", resourceCulture);
            }
        }
        
        public static string ProtectionRVThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionRVThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionRVTimeCaption {
            get {
                return ResourceManager.GetString("ProtectionRVTimeCaption", resourceCulture);
            }
        }
        
        public static string ProtectionRVTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionRVTimeDescription", resourceCulture);
            }
        }
        
        public static string Protections {
            get {
                return ResourceManager.GetString("Protections", resourceCulture);
            }
        }
        
        public static string ProtectionS2Description {
            get {
                return ResourceManager.GetString("ProtectionS2Description", resourceCulture);
            }
        }
        
        public static string ProtectionS2EnableDescription {
            get {
                return ResourceManager.GetString("ProtectionS2EnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVCurveTypeDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ofVCurveTypeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ofVDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVEnableDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ofVEnableDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVLinearThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ofVLinearThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVStepThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ofVStepThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVThresholdDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ofVThresholdDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVThresholdKs2Description {
            get {
                return ResourceManager.GetString("ProtectionS2ofVThresholdKs2Description", resourceCulture);
            }
        }
        
        public static string ProtectionS2ofVTimeDescription {
            get {
                return ResourceManager.GetString("ProtectionS2ofVTimeDescription", resourceCulture);
            }
        }
        
        public static string ProtectionS2ThresholdCaptionI2tConst {
            get {
                return ResourceManager.GetString("ProtectionS2ThresholdCaptionI2tConst", resourceCulture);
            }
        }
    }
}
