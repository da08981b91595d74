/*
 * Builds and checks the enabling conditions for an Ekip Touch breaker in this template.
 * PopulateConditions adds nine conditions, five automatic and four manual. VerifyConditions reads
 * values from the breaker and sets Verified only on the five automatic ones, leaving the manual
 * ones untouched. The two methods share condition IDs as string keys, so PopulateConditions must
 * fill the collection before VerifyConditions indexes it.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    /// <summary>
    /// Classe per l'esame del soddisfacimento delle condizioni di abilitazione al funzionamento del template di trasferimento per una coppia di interruttori equipaggiati con sgancio elettronico Ekip con funzioni Touch / Hi-Touch su ciascun interruttore.
    /// </summary>
    public class TouchConditionManager : ConditionManager
    {
        /// <summary>
        /// Popola la lista delle condizioni da esaminare.
        /// </summary>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            // The breaker argument is not used, so every Touch breaker gets the same list.
            conditions.AddRange(new RoleCondition[]
            {
                new AutomaticCondition { ConditionId = "HiTouch", Description = AtsLocals.TouchBreaker },
                new AutomaticCondition { ConditionId = "EkipMeasuringPresent", Description = $"{SharedLocals.EkipMeasuring} {SharedLocals.Present}" },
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
            var touch = breaker as EkipTouch;
            // All the reads run before any Verified is set, so each check below uses the value
            // just read for its property.
            touch.Information.ReadProperty("TripUnitType");
            touch.Status.Bits["EkipMeasuringPresent"].ReadProperty("IsOn");
            touch.Status.Bits["SupplyFromVaux"].ReadProperty("IsOn");
            touch.Status.Bits["EkipLinkPresent"].ReadProperty("IsOn");
            touch.Status.Bits["EkipSignalling2K1Present"].ReadProperty("IsOn");
            touch.Status.Bits["EkipSignalling2K2Present"].ReadProperty("IsOn");
            touch.Status.Bits["EkipSignalling2K3Present"].ReadProperty("IsOn");

            // This is an ordinal, case-sensitive substring test, so a trip unit type that contains
            // "Ekip G Hi-Touch" passes through the fourth pattern. The four patterns are distinct:
            // "Ekip Hi-Touch" does not contain "Ekip Touch".
            conditions["HiTouch"].Verified = touch.Information.TripUnitType.Contains("Ekip Touch") || touch.Information.TripUnitType.Contains("Ekip G Touch") || touch.Information.TripUnitType.Contains("Ekip Hi-Touch") || touch.Information.TripUnitType.Contains("Ekip G Hi-Touch");
            conditions["EkipMeasuringPresent"].Verified = touch.Status.Bits["EkipMeasuringPresent"].IsOn;
            // The supply condition comes from the SupplyFromVaux bit, not from a bit named after
            // the condition.
            conditions["EkipSupplyPresent"].Verified = touch.Status.Bits["SupplyFromVaux"].IsOn;
            conditions["EkipLinkPresent"].Verified = touch.Status.Bits["EkipLinkPresent"].IsOn;
            conditions["Ekip2K1Present"].Verified = touch.Status.Bits["EkipSignalling2K1Present"].IsOn;
        }
    }
}
