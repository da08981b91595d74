/*
 * Holds integer trigger codes for interface protection as 16-bit hex values, plus codes for OR and
 * AND between registers. Several codes come in related groups that differ by single bits, as noted
 * below; change a group together so those relations still hold.
 */
namespace EkipConnect.Models.InterfaceProtection
{
    public static class emax2Const
    {
        public const int TriggerVoltmetricUnlock = 0xA510;
        public const int TriggerTripCommandFailed = 0x8180;
        public const int TriggerAnyTrip = 0x0008;
        public const int TriggerCustomAnyTrip = 0x8210;
        public const int TriggerCBOpen = 0x8140;
        public const int TriggerCBClosed = 0x8101;
        /// <summary>
        /// TriggerNone is the only code equal to zero.
        /// </summary>
        public const int TriggerNone = 0x0000;
        public const int TriggerNotAnyAlarm = 0x0204;
        public const int Trigger2K3O1 = 0xB401;
        public const int TriggerVoltageStabilityWarning = 0xA540;
        public const int TriggerFrequencyStabilityWarning = 0xA580;
        public const int Trigger59V0 = 0x9240;
        public const int Trigger27Vd = 0xA501;
        public const int Trigger59Vi = 0xA502;
        public const int TriggerAlarmBlockedTripUVorOV = 0x1C30;
        public const int TriggerAlarmBlockedTripRVorUForOF = 0x1D68;
        public const int TriggerAlarmBlockedTripUV2orUF2orOF2 = 0x221A;
        public const int TriggerAlarmBlockedTrip59S1 = 0xA520;
        /// <summary>
        /// The Or and And stability codes differ only in bit 0x8000, 0x25C0 against 0xA5C0, and
        /// their low byte 0xC0 is the OR of the voltage warning's 0x40 and the frequency warning's
        /// 0x80.
        /// </summary>
        public const int TriggerVStabilityOrfStability = 0x25C0;
        public const int TriggerVStabilityAndfStability = 0xA5C0;
        public const int TriggerTripUVorOV = 0x1630;
        public const int TriggerTripRVorUForOF = 0x1734;
        public const int TriggerTripUV2 = 0x9980;
        public const int TriggerTripUF2orOF2or59S1 = 0x1A16;
        public const int TriggerTripExternalInput = 0x9801;
        public const int TriggerCBReadyToClose = 0x8110;
        public const int TriggerProgStatusA = 0xB701;
        public const int TriggerProgStatusB = 0xB702;
        /// <summary>
        /// Each TriggerNot code equals its TriggerProgStatus counterpart with bit 0x8000 cleared:
        /// for A, 0xB701 becomes 0x3701, and F, Q and R follow the same rule.
        /// </summary>
        public const int TriggerNotProgStatusA = 0x3701;
        public const int TriggerProgStatusD = 0xB708;
        public const int TriggerProgStatusE = 0xB710;
        public const int TriggerProgStatusF = 0xB720;
        public const int TriggerNotProgStatusF = 0x3720;
        public const int TriggerProgStatusG = 0xB740;
        public const int TriggerProgStatusH = 0xB780;
        public const int TriggerProgStatusI = 0xB801;
        public const int TriggerProgStatusL = 0xB802;
        public const int TriggerProgStatusO = 0xB810;
        public const int TriggerProgStatusP = 0xB820;
        public const int TriggerProgStatusQ = 0xB840;
        public const int TriggerNotProgStatusQ = 0x3840;
        public const int TriggerProgStatusR = 0xB880;
        public const int TriggerNotProgStatusR = 0x3880;
        /// <summary>
        /// PorQ keeps the 0x38 high byte and ORs the low bytes of P (0x20) and Q (0x40) into 0x60,
        /// with bit 0x8000 cleared as in the Not codes.
        /// </summary>
        public const int TriggerProgStatusPorQ = 0x3860;
        public const int TriggerProgStatusMorN = 0x380C;
        public const int Trigger4KI3 = 0xA804;
        public const int Trigger10K3O1 = 0xB110;
        public const int Trigger10K3O2 = 0xB120;
        public const int Trigger10K3O5 = 0xB201;
        public const int Trigger10K3O10 = 0xB220;
        /// <summary>
        /// The low byte 0xC0 here is the OR of 0x40 and 0x80 under the same 0xB1 high byte that O1
        /// (0x10) and O2 (0x20) use.
        /// </summary>
        public const int Trigger10K3O3and10K3O4 = 0xB1C0;
        public const int Trigger10K3O6or10K3O7or10K3O8or10K3O9 = 0x321E;
        /// <summary>
        /// These two codes join register conditions with OR or AND rather than naming a trigger.
        /// </summary>
        public const int OrBetweenRegisters = 0x6500;
        public const int AndBetweenRegisters = 0x6600;
    }
}
