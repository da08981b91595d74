using System;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// The conditions a breaker kind must meet to take a role of a template, and their check on a
    /// connected breaker.
    /// </summary>
    public abstract class ConditionManager
    {
        public abstract void PopulateConditions(ConditionCollection conditions, Breaker breaker = null);

        public abstract void VerifyConditions(ConditionCollection conditions, Breaker breaker);
    }

    /// <summary>
    /// Gives each template the condition manager of a breaker type, or null when the type cannot
    /// take part.
    /// </summary>
    public abstract class ConditionManagerFactory
    {
        public abstract ConditionManager Create(Type breakerType);
    }
}
