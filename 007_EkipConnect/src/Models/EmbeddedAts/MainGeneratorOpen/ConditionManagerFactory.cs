/*
 * Picks the condition manager for a breaker by an exact match of its runtime type against five
 * breaker classes. Each call returns a new instance, and any other type gets null.
 */
using System;

namespace EkipConnect.Models.EmbeddedAts.MainGeneratorOpen
{
    public class ConditionManagerFactory : EmbeddedAts.ConditionManagerFactory
    {
        /// <summary>
        /// Crea an oggetto ConditionManager in base al tipo di interruttore.
        /// </summary>
        public override ConditionManager Create(Type breakerType)
        {
            // This is exact Type equality, so a class derived from EkipTouch matches none of these
            // checks and ends at null unless it is listed itself.
            if (breakerType == typeof(EkipTouch))
            {
                return new TouchConditionManager();
            }

            if (breakerType == typeof(EkipTouchM4))
            {
                return new TouchM4ConditionManager();
            }

            if (breakerType == typeof(XT7))
            {
                return new XT7ConditionManager();
            }

            if (breakerType == typeof(XT5))
            {
                return new XT5ConditionManager();
            }

            if (breakerType == typeof(XT24))
            {
                return new XT24ConditionManager();
            }

            return null;
        }
    }
}
