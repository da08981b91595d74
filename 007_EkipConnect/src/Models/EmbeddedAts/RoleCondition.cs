/*
 * Base for a condition that a role requires: subclasses state whether it is automatic, and setting
 * Verified raises a change notification through SetProperty.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models.EmbeddedAts
{
    /// <summary>
    /// Condition requise pour un rôle.
    /// </summary>
    public abstract class RoleCondition : NotifyPropertyChangedBase
    {
        private bool _verified;

        protected RoleCondition()
        {
        }

        public abstract bool IsAutomatic { get; }

        public string ConditionId { get; set; }

        public string Description { get; set; }

        public bool Verified
        {
            get { return _verified; }
            set { SetProperty(ref _verified, value); }
        }
    }
}
