/*
 * Presents the signed-in account and its roles to the UI and opens the role request wizard.
 * Read-only properties pass values through from the account singleton and the static role and
 * digital managers, and formatted properties turn the user's role list into numbered text. The
 * constructor subscribes to those services' change events, so the bound properties are re-read
 * when the underlying state changes. NewRole and RenewRole fill a wizard view model from the
 * user's profile, show it as a flyout, report the result as a notification and then close the
 * right pane.
 */
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.DigitalManaging;
using EkipConnect.Services.Notification;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace EkipConnect.Modules
{
    public class AccountViewModel : ViewModelBase
    {
        /// <summary>
        /// Each new instance attaches its own handlers to the shared account and role manager
        /// events, so every live instance gets property change notifications.
        /// </summary>
        public AccountViewModel()
        {
            subscribeToEvents();
        }

        /// <summary>
        /// Read from the singleton on every access rather than stored, so it follows whatever
        /// Instance currently returns.
        /// </summary>
        private EkipConnect.Services.Account.EkipConnectAccount Account => EkipConnect.Services.Account.EkipConnectAccount.Instance;

        public string UserName => Account.UserName;

        public EkipConnect.Services.Profiling.RoleType Role => EkipConnect.Services.Profiling.RoleManager.Role;

        /// <summary>
        /// Builds one numbered line per role, separated by blank lines, and always appends the
        /// active role after a blank line. For example, a role with two usable properties renders
        /// as "1. X when A is B or C is D". If UserRoles or its List is null, the result is just
        /// two newlines followed by the ActiveRole text.
        /// </summary>
        public string UserRoles
        {
            get
            {
                string newrow = System.Environment.NewLine + System.Environment.NewLine;

                IEnumerable<string> list = EkipConnect.Services.Profiling.RoleManager.UserRoles?.List?.Select((x, i) =>
                {
                    string basicInfo = $"{i + 1}. {EkipConnect.Services.Profiling.RoleManager.GetRoleDescriptionByRoleId(x.Id)}";

                    string properties;

                    // A property counts only when both its description and its values description
                    // are non-empty. If none qualify, the role line gets no "when" suffix.
                    if (x.Properties == null || !x.Properties.Where(y => !string.IsNullOrEmpty(y.PropertyDescription) && !string.IsNullOrEmpty(y.PropertyValuesDescription)).Any())
                    {
                        properties = string.Empty;
                    }
                    else
                    {
                        // Applies the same filter as the check above, so only qualifying
                        // properties are joined with " or ".
                        properties = " when " + string.Join(" or ", x.Properties.Where(y => !string.IsNullOrEmpty(y.PropertyDescription) && !string.IsNullOrEmpty(y.PropertyValuesDescription)).Select(y => y.PropertyDescription + " is " + y.PropertyValuesDescription));
                    }

                    return basicInfo + properties;
                });

                // The null-conditional chain above leaves list null when there are no roles, so an
                // empty sequence is substituted to keep Join from receiving null.
                return string.Join(newrow, list ?? Enumerable.Empty<string>())
                    + System.Environment.NewLine + System.Environment.NewLine + ActiveRole;
            }
        }

        /// <summary>
        /// Maps the current RoleType to its role id and then to its description.
        /// </summary>
        public string ActiveRole => "Active role: " + EkipConnect.Services.Profiling.RoleManager.GetRoleDescriptionByRoleId(EkipConnect.Services.Profiling.RoleManager.GetRoleIdByRoleType(EkipConnect.Services.Profiling.RoleManager.Role));

        /// <summary>
        /// Like UserRoles but without property conditions or the active role line. Each block is
        /// the numbered short description, a newline, then the full description, and blocks are
        /// separated by a blank line.
        /// </summary>
        public string UserRolesDescription
        {
            get
            {
                string newrow = System.Environment.NewLine + System.Environment.NewLine;

                IEnumerable<string> list = EkipConnect.Services.Profiling.RoleManager.UserRoles?.List?.Select((x, i) =>
                {
                    return $"{i + 1}. {EkipConnect.Services.Profiling.RoleManager.GetRoleDescriptionByRoleId(x.Id)}" + System.Environment.NewLine + EkipConnect.Services.Profiling.RoleManager.GetRoleFullDescriptionByRoleId(x.Id);
                });

                return string.Join(newrow, list ?? Enumerable.Empty<string>());
            }
        }

        public DateTime? RoleExpirationDateLocal => EkipConnect.Services.Profiling.RoleManager.RoleExpirationDateLocal;

        public bool RoleNearToExpire => EkipConnect.Services.Profiling.RoleManager.RoleNearToExpire;

        /// <summary>
        /// True only when the role is near expiry and the current role is neither None nor User. In
        /// every other case the expiration date stays hidden even if it is near.
        /// </summary>
        public bool ExpirationDateVisible => RoleNearToExpire && Role != EkipConnect.Services.Profiling.RoleType.None && Role != EkipConnect.Services.Profiling.RoleType.User;

        private List<EkipConnect.Services.Profiling.RoleType> _roles;
        /// <summary>
        /// Created on first access and cached in _roles, so callers always get the same list of
        /// seven role types, and any change made to it persists.
        /// </summary>
        public List<EkipConnect.Services.Profiling.RoleType> AlternativeRoles => _roles ?? (_roles = new List<EkipConnect.Services.Profiling.RoleType>()
        {
            EkipConnect.Services.Profiling.RoleType.User,
            EkipConnect.Services.Profiling.RoleType.DigitalUser,
            EkipConnect.Services.Profiling.RoleType.ServiceMan,
            EkipConnect.Services.Profiling.RoleType.SpecialUser,
            EkipConnect.Services.Profiling.RoleType.Service,
            EkipConnect.Services.Profiling.RoleType.Production,
            EkipConnect.Services.Profiling.RoleType.Develop
        });

        /// <summary>
        /// Compares against RoleInfo rather than Role. A null RoleInfo gives false.
        /// </summary>
        public bool ShowAlternativeRoles => EkipConnect.Services.Profiling.RoleManager.RoleInfo?.RoleType == EkipConnect.Services.Profiling.RoleType.Develop;

        public bool AccountExpired => Account.AccountExpired;

        private void subscribeToEvents()
        {
            // Each event is mapped to the properties whose values depend on it, so bindings
            // re-read exactly those.
            Account.AccountChanged += (s, e) => OnPropertyChanged(nameof(UserName));
            EkipConnect.Services.Profiling.RoleManager.RoleChanged += (s, e) => { OnPropertyChanged(nameof(Role)); OnPropertyChanged(nameof(ExpirationDateVisible)); OnPropertyChanged(nameof(UserRoles)); OnPropertyChanged(nameof(UserRolesDescription)); };
            // RoleInfoChanged and RoleCollectionChanged refresh the same four properties.
            EkipConnect.Services.Profiling.RoleManager.RoleInfoChanged += (s, e) => { OnPropertyChanged(nameof(ShowAlternativeRoles)); OnPropertyChanged(nameof(RoleExpirationDateLocal)); OnPropertyChanged(nameof(RoleNearToExpire)); OnPropertyChanged(nameof(ExpirationDateVisible)); };
            EkipConnect.Services.Profiling.RoleManager.RoleCollectionChanged += (s, e) => { OnPropertyChanged(nameof(ShowAlternativeRoles)); OnPropertyChanged(nameof(RoleExpirationDateLocal)); OnPropertyChanged(nameof(RoleNearToExpire)); OnPropertyChanged(nameof(ExpirationDateVisible)); };
        }

        /// <summary>
        /// Copies the user's profile into the request. When UserInfo is null every field becomes
        /// null. For company, department, address, country and phone the profile value wins, and
        /// the matching RoleRequest* value is used only when the profile value is null.
        /// </summary>
        private void loadRoleRequestData(EkipConnect.Services.Profiling.RoleRequest roleRequest)
        {
            roleRequest.Email = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.UserName;
            roleRequest.Name = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.First;
            roleRequest.Surname = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Last;

            roleRequest.Company = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Company ?? EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.RoleRequestCompany;
            roleRequest.Department = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Department ?? EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.RoleRequestDepartment;
            roleRequest.Address = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Address ?? EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.RoleRequestAddress;
            roleRequest.Country = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Country ?? EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.RoleRequestCountry;
            roleRequest.Phone = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Phone ?? EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.RoleRequestPhone;
        }

        /// <summary>
        /// A field is editable only when the profile value is null. A field prefilled from a
        /// RoleRequest* fallback therefore stays editable, because only the profile value is
        /// checked.
        /// </summary>
        private void loadViewModelData(EkipConnect.Modules.Profiling.RoleRequestWizardViewModel viewModel)
        {
            viewModel.AllowEditEmail = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.UserName == null;
            viewModel.AllowEditName = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.First == null;
            viewModel.AllowEditSurname = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Last == null;
            viewModel.AllowEditCompany = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Company == null;
            viewModel.AllowEditDepartment = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Department == null;
            viewModel.AllowEditAddress = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Address == null;
            viewModel.AllowEditCountry = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Country == null;
            viewModel.AllowEditPhone = EkipConnect.Services.DigitalManaging.DigitalManager.UserInfo?.Phone == null;

            // Limits are read from MaxLengthAttribute on the RoleRequest properties, so the
            // wizard's input limits follow the model's annotations. Using nameof ties each lookup
            // to an existing property.
            viewModel.MaxLengthCompany = getMaxLength(typeof(EkipConnect.Services.Profiling.RoleRequest).GetProperty(nameof(EkipConnect.Services.Profiling.RoleRequest.Company)));
            viewModel.MaxLengthDepartment = getMaxLength(typeof(EkipConnect.Services.Profiling.RoleRequest).GetProperty(nameof(EkipConnect.Services.Profiling.RoleRequest.Department)));
            viewModel.MaxLengthAddress = getMaxLength(typeof(EkipConnect.Services.Profiling.RoleRequest).GetProperty(nameof(EkipConnect.Services.Profiling.RoleRequest.Address)));
            viewModel.MaxLengthCountry = getMaxLength(typeof(EkipConnect.Services.Profiling.RoleRequest).GetProperty(nameof(EkipConnect.Services.Profiling.RoleRequest.Country)));
            viewModel.MaxLengthPhone = getMaxLength(typeof(EkipConnect.Services.Profiling.RoleRequest).GetProperty(nameof(EkipConnect.Services.Profiling.RoleRequest.Phone)));
            viewModel.MaxLengthReferentEmail = getMaxLength(typeof(EkipConnect.Services.Profiling.RoleRequest).GetProperty(nameof(EkipConnect.Services.Profiling.RoleRequest.ReferentEmail)));
            viewModel.MaxLengthRequestReason = getMaxLength(typeof(EkipConnect.Services.Profiling.RoleRequest).GetProperty(nameof(EkipConnect.Services.Profiling.RoleRequest.RequestReason)));
        }

        /// <summary>
        /// Returns the attribute's Length, or 0 when the property has no MaxLengthAttribute.
        /// </summary>
        private int getMaxLength(System.Reflection.PropertyInfo pi)
        {
            var attr = (MaxLengthAttribute)Attribute.GetCustomAttribute(pi, typeof(MaxLengthAttribute));

            if (attr == null)
                return 0;

            return attr.Length;
        }

        /// <summary>
        /// Prefill must happen before the dialog is shown so the wizard opens with the profile
        /// data. Result is read after ShowFlyoutDialog returns. Ok shows a success notification,
        /// Error shows a failure notification, and any other result shows nothing. The right pane
        /// is hidden in every case, and the view model is disposed when the using block ends.
        /// </summary>
        public void NewRole()
        {
            using (EkipConnect.Modules.Profiling.RoleRequestWizardViewModel viewModel = new EkipConnect.Modules.Profiling.RoleRequestWizardViewModel())
            {
                loadRoleRequestData(viewModel.RoleRequest);
                loadViewModelData(viewModel);

                DialogService.ShowFlyoutDialog(DialogType.NewRole, viewModel);

                if (viewModel.Result == EkipConnect.Modules.Profiling.RoleRequestResult.Ok)
                    NotificationService.ShowNotification(EkipConnect.Resources.Localization.SharedLocals.RoleRequestSuccess, NotificationType.Success);

                if (viewModel.Result == EkipConnect.Modules.Profiling.RoleRequestResult.Error)
                    NotificationService.ShowNotification(EkipConnect.Resources.Localization.SharedLocals.RoleRequestFail, NotificationType.Error);

                DialogService.HideRightPane();
            }
        }

        /// <summary>
        /// Same sequence as NewRole, differing only in the dialog type shown.
        /// </summary>
        public void RenewRole()
        {
            using (EkipConnect.Modules.Profiling.RoleRequestWizardViewModel viewModel = new EkipConnect.Modules.Profiling.RoleRequestWizardViewModel())
            {
                loadRoleRequestData(viewModel.RoleRequest);
                loadViewModelData(viewModel);

                DialogService.ShowFlyoutDialog(DialogType.RenewRole, viewModel);

                if (viewModel.Result == EkipConnect.Modules.Profiling.RoleRequestResult.Ok)
                    NotificationService.ShowNotification(EkipConnect.Resources.Localization.SharedLocals.RoleRequestSuccess, NotificationType.Success);

                if (viewModel.Result == EkipConnect.Modules.Profiling.RoleRequestResult.Error)
                    NotificationService.ShowNotification(EkipConnect.Resources.Localization.SharedLocals.RoleRequestFail, NotificationType.Error);

                DialogService.HideRightPane();
            }
        }

        /// <summary>
        /// ConfigureAwait(true) resumes on the captured context, so the notification is raised
        /// there. Exactly one notification is shown: success when TryRefreshAll returns true,
        /// otherwise failure.
        /// </summary>
        public async Task RefreshRole()
        {
            bool refreshed = await EkipConnect.Services.DigitalManaging.DigitalManager.TryRefreshAll().ConfigureAwait(true);
            NotificationService.ShowNotification(new EkipConnect.Services.Notification.NotificationOptions { NotificationType = refreshed ? NotificationType.Success : NotificationType.Error, Text = refreshed ? EkipConnect.Resources.Localization.SharedLocals.RefreshRoleSuccess : EkipConnect.Resources.Localization.SharedLocals.RefreshRoleFail });
        }

        /// <summary>
        /// Logs out first, then closes the right pane.
        /// </summary>
        public void Logout()
        {
            Account.Logout();
            DialogService.HideRightPane();
        }

        /// <summary>
        /// Writes straight to the static RoleManager. This view model's own property notifications
        /// come from its RoleChanged subscription, not from this method.
        /// </summary>
        public void ChangeRole(EkipConnect.Services.Profiling.RoleType role)
        {
            EkipConnect.Services.Profiling.RoleManager.Role = role;
        }
    }
}
