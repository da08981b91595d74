using System;
using System.ComponentModel;
using System.Linq;
using EkipConnect.Services.Logging;
using Newtonsoft.Json;

namespace EkipConnect.Services.Profiling
{
    using Settings = EkipConnect.Properties.Settings;

    /// <summary>
    /// The roles of the signed-in user and the one in use. The user's roles are read from
    /// Settings.UserRoleCollectionJson and count only while the role manager's signature on them is
    /// valid; the application's roles, with their descriptions, from Settings.RoleCollectionJson.
    /// Both are read again whenever DigitalManager stores new ones. Without valid roles the user
    /// works as a plain User.
    /// </summary>
    public static class RoleManager
    {
        /// <summary>
        /// A role that ends within this many days is reported as near to expire.
        /// </summary>
        private const int NEAR_TO_EXPIRE_DAYS = 30;

        private static RoleType _role = RoleType.User;

        public static event EventHandler RoleChanged;
        public static event EventHandler RoleInfoChanged;
        public static event EventHandler RoleCollectionChanged;

        static RoleManager()
        {
            load();
            Settings.Default.PropertyChanged += settings_PropertyChanged;
        }

        /// <summary>
        /// The user's roles, or null when none are stored or their signature is not valid.
        /// </summary>
        public static RoleCollection UserRoles { get; private set; }

        /// <summary>
        /// Every role of the application, for the descriptions.
        /// </summary>
        private static RoleCollection _applicationRoles;

        /// <summary>
        /// The role in use. Loading the user's roles selects the highest one that has not expired.
        /// </summary>
        public static RoleType Role
        {
            get => _role;
            set
            {
                if (_role == value)
                {
                    return;
                }
                _role = value;
                RoleChanged?.Invoke(null, EventArgs.Empty);
                RoleInfoChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The user's entry for the role in use, null when the user does not hold it.
        /// </summary>
        public static RoleInfo RoleInfo => UserRoles?.List?.FirstOrDefault(x => x.RoleType == _role);

        public static DateTime? RoleExpirationDateLocal => RoleInfo?.ExpirationDateUtc.ToLocalTime();

        public static bool RoleNearToExpire => RoleInfo != null && RoleInfo.ExpirationDateUtc < DateTime.UtcNow.AddDays(NEAR_TO_EXPIRE_DAYS);

        public static string GetRoleIdByRoleType(RoleType roleType)
        {
            return findRole(x => x.RoleType == roleType)?.Id;
        }

        public static string GetRoleDescriptionByRoleId(string roleId)
        {
            return findRole(x => x.Id == roleId)?.Description;
        }

        public static string GetRoleFullDescriptionByRoleId(string roleId)
        {
            return findRole(x => x.Id == roleId)?.FullDescription;
        }

        private static RoleInfo findRole(Func<RoleInfo, bool> predicate)
        {
            return _applicationRoles?.List?.FirstOrDefault(predicate) ?? UserRoles?.List?.FirstOrDefault(predicate);
        }

        private static void settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Settings.Default.UserRoleCollectionJson) || e.PropertyName == nameof(Settings.Default.RoleCollectionJson))
            {
                load();
            }
        }

        private static void load()
        {
            _applicationRoles = read(Settings.Default.RoleCollectionJson);
            var userRoles = read(Settings.Default.UserRoleCollectionJson);
            UserRoles = userRoles != null && userRoles.SignatureValid ? userRoles : null;

            var valid = UserRoles?.List?.Where(x => x.ExpirationDateUtc > DateTime.UtcNow).ToArray();
            Role = valid != null && valid.Any() ? valid.Max(x => x.RoleType) : RoleType.User;

            RoleCollectionChanged?.Invoke(null, EventArgs.Empty);
            RoleInfoChanged?.Invoke(null, EventArgs.Empty);
        }

        private static RoleCollection read(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            try
            {
                return JsonConvert.DeserializeObject<RoleCollection>(json);
            }
            catch (JsonException ex)
            {
                Log.Warning($"Roles not readable: {ex.Message}");
                return null;
            }
        }
    }
}
