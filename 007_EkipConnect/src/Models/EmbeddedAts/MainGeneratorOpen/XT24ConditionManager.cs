/*
 * Extends the four automatic XT conditions for the XT24 breaker type with a manual motor-operator
 * condition and, for withdrawable execution, a manual AUPInserted one. Verification is inherited.
 */
namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    public class XT24ConditionManager : XTConditionManager
    {
        /// <summary>
        /// Popola la lista delle condizioni da esaminare.
        /// </summary>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            base.PopulateConditions(conditions);
            conditions.Add(new ManualCondition
            {
                ConditionId = "MPresent",
                Description = $"{Resources.Localization.SharedLocals.MotorOperator} {Resources.Localization.SharedLocals.Present}"
            });

            // This needs a breaker whose Configuration is an Emax2DisplayConfiguration. The
            // execution is read before it is tested, giving six conditions when withdrawable and
            // five otherwise.
            var conf = breaker.Configuration as Emax2DisplayConfiguration;
            conf.ReadProperty("CircuitBreakerExecution");
            if (conf.CircuitBreakerExecution == CircuitBreakerExecution.Withdrawable)
            {
                conditions.Add(new ManualCondition
                {
                    ConditionId = "AUPInserted",
                    Description = Resources.Localization.AtsLocals.AUPInserted
                });
            }
        }
    }
}
