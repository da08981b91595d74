using EkipConnect.Helpers;

namespace EkipConnect.Services.Permission
{
    /// <summary>
    /// A named set of Allow* switches. The user's permission document holds one object per group,
    /// under the group's Name, whose members set the switches of the same names.
    /// </summary>
    public abstract class PermissionGroup : NotifyPropertyChangedBase
    {
        public abstract string Name { get; }

        public abstract void ApplyDefaultValues();
    }
}
