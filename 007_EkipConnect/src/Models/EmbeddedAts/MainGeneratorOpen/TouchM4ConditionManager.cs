/*
 * Builds and checks the enabling conditions for an Ekip Touch M4 breaker. PopulateConditions adds
 * eight conditions, four automatic and four manual. VerifyConditions fills Verified for the four
 * automatic ones from values read off the breaker. Unlike the Touch manager, it has no
 * trip-unit-type check, and the measuring condition comes from a configuration flag instead of a
 * status bit.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    public class TouchM4ConditionManager : ConditionManager
    {
        /// <summary>
        /// Popola la lista delle condizioni da esaminare.
        /// </summary>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            conditions.AddRange(new RoleCondition[]
            {
                new AutomaticCondition { ConditionId = "VoltageMeasureActive", Description = AtsLocals.MeasuringPkgActive },
                new AutomaticCondition { ConditionId = "EkipSupplyPresent", Description = $"{SharedLocals.EkipSupply} {SharedLocals.Present}" },
                new AutomaticCondition { ConditionId = "EkipLinkPresent", Description = $"{SharedLocals.EkipLink} {SharedLocals.Present}" },
                new AutomaticCondition { ConditionId = "Ekip2K1Present", Description = $"{SharedLocals.Ekip2k1} {SharedLocals.Present}" },
                new ManualCondition { ConditionId = "EkipCOMActuatorPresent", Description = $"{SharedLocals.EkipComActuator} {SharedLocals.Present}" },
                new ManualCondition { ConditionId = "YOPresent", Description = $"{SharedLocals.YoOpeningCoil} {SharedLocals.Present}" },
                new ManualCondition { ConditionId = "YCPresent", Description = $"{SharedLocals.YcClosingCoil} {SharedLocals.Present}" },
                new ManualCondition { ConditionId = "MPresent", Description = $"{SharedLocals.MotorOperator} {SharedLocals.Present}" }
            });
        }

        /// <summary>
        /// Verifica il soddisfacimento di tutte le condizioni da esaminare.
        /// </summary>
        public override void VerifyConditions(ConditionCollection conditions, Breaker breaker)
        {
            var touchM4 = breaker as EkipTouchM4;
            // All four reads happen before any result is assigned, so each Verified below uses the
            // value just fetched. The keys used below must match the IDs added in
            // PopulateConditions.
            touchM4.ReservedConfiguration.ReadProperty("VoltageMeasureActive");
            touchM4.Status.Bits["SupplyFromVaux"].ReadProperty("IsOn");
            touchM4.Status.Bits["EkipLinkPresent"].ReadProperty("IsOn");
            touchM4.Status.Bits["EkipSignalling2K1Present"].ReadProperty("IsOn");

            // VoltageMeasureActive is a flag on ReservedConfiguration, while the other three come
            // from status bits; EkipSupplyPresent is mapped to SupplyFromVaux.
            conditions["VoltageMeasureActive"].Verified = touchM4.ReservedConfiguration.VoltageMeasureActive;
            conditions["EkipSupplyPresent"].Verified = touchM4.Status.Bits["SupplyFromVaux"].IsOn;
            conditions["EkipLinkPresent"].Verified = touchM4.Status.Bits["EkipLinkPresent"].IsOn;
            conditions["Ekip2K1Present"].Verified = touchM4.Status.Bits["EkipSignalling2K1Present"].IsOn;
        }
    }
}
