/*
 * Adds four manual conditions (COM actuator, opening coil, closing coil and spring-charger motor)
 * to the four automatic XT conditions, for eight in all. The breaker argument is not used.
 * VerifyConditions is inherited, so only the four automatic conditions get Verified set there.
 */
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    public class XT7ConditionManager : XTConditionManager
    {
        /// <summary>
        /// Popola la lista delle condizioni da esaminare.
        /// </summary>
        public override void PopulateConditions(ConditionCollection conditions, Breaker breaker = null)
        {
            base.PopulateConditions(conditions);
            conditions.AddRange(new RoleCondition[]
            {
                new ManualCondition { ConditionId = "EkipCOMActuatorPresent", Description = $"{SharedLocals.EkipComActuator} {SharedLocals.Present}" },
                new ManualCondition { ConditionId = "YOPresent", Description = $"{SharedLocals.YoOpeningCoil} {SharedLocals.Present}" },
                new ManualCondition { ConditionId = "YCPresent", Description = $"{SharedLocals.YcClosingCoil} {SharedLocals.Present}" },
                new ManualCondition { ConditionId = "SpringChargerMotorPresent", Description = $"{SharedLocals.SpringChargerMotor} {SharedLocals.Present}" }
            });
        }
    }
}
