using System;

namespace EkipConnect.Services.Profiling
{
    /// <summary>
    /// The role the program runs with. Only what the device model reads is here (the role that
    /// decides what a map node shows, and its change event); the sign-in side belongs to the
    /// shell.
    /// </summary>
    public static class RoleManager
    {
        private static RoleType _role = RoleType.User;

        public static RoleType Role
        {
            get => _role;
            set
            {
                if (_role == value)
                    return;
                _role = value;
                RoleChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static event EventHandler RoleChanged;
    }
}
