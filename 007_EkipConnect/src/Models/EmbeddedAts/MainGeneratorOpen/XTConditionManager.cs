using System.Collections.Generic;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    /// <summary>
    /// Classe per l'esame del soddisfacimento delle condizioni di abilitazione al funzionamento del template di trasferimento per una coppia di interruttori equipaggiati con sgancio elettronico Ekip con funzioni Touch / Hi-Touch o Touch M4 o XT su ciascun interruttore.
    /// </summary>
    public class XTConditionManager : ConditionManager
    {
        /// <summary>
        /// Popola la lista delle condizioni da esaminare.
        /// </summary>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            // Only automatic conditions are added here. Derived classes add the manual ones after
            // this call.
            conditions.AddRange(new RoleCondition[]
            {
                new AutomaticCondition { ConditionId = "VoltageMeasureActive", Description = AtsLocals.MeasuringPkgActive },
                new AutomaticCondition { ConditionId = "EkipSupplyPresent", Description = $"{SharedLocals.EkipSupply} {SharedLocals.Present}" },
                new AutomaticCondition { ConditionId = "EkipLinkPresent", Description = $"{SharedLocals.EkipLink} {SharedLocals.Present}" },
                new AutomaticCondition { ConditionId = "Ekip2K1Present", Description = $"{SharedLocals.Ekip2k1} {SharedLocals.Present}" }
            });
        }

        /// <summary>
        /// Verifica il soddisfacimento di tutte le condizioni da esaminare.
        /// </summary>
        public override void VerifyConditions(ConditionCollection conditions, Breaker breaker)
        {
            // Precondition: the breaker must be an XT, and every XT model listed in the factory
            // shares this check.
            var xt = breaker as XT;
            // All values are read from the device first, then assigned below.
            xt.ReservedConfiguration.ReadProperty("VoltageMeasureActive");
            xt.Status.Bits["SupplyFromVaux"].ReadProperty("IsOn");
            xt.Status.Bits["EkipLinkPresent"].ReadProperty("IsOn");
            xt.Status.Bits["EkipSignalling2K1Present"].ReadProperty("IsOn");

            conditions["VoltageMeasureActive"].Verified = xt.ReservedConfiguration.VoltageMeasureActive;
            // Ekip Supply presence is taken from the SupplyFromVaux status bit.
            conditions["EkipSupplyPresent"].Verified = xt.Status.Bits["SupplyFromVaux"].IsOn;
            conditions["EkipLinkPresent"].Verified = xt.Status.Bits["EkipLinkPresent"].IsOn;
            conditions["Ekip2K1Present"].Verified = xt.Status.Bits["EkipSignalling2K1Present"].IsOn;
        }
    }
}
