using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Services.DigitalManaging;
using EkipConnect.Services.Profiling;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Profiling
{
    /// <summary>
    /// The role request wizard: the request being filled in, which of the user's data may be
    /// edited (what the profile gives stays as it is), each field's length limit, and sending the
    /// request to the role manager: a renewal when the user already holds the role, else a new
    /// request.
    /// </summary>
    public class RoleRequestWizardViewModel : ViewModelBase
    {
        public RoleRequest RoleRequest { get; } = new RoleRequest();

        public RoleRequestResult Result { get; set; } = RoleRequestResult.Cancel;

        public bool AllowEditEmail { get; set; } = true;
        public bool AllowEditName { get; set; } = true;
        public bool AllowEditSurname { get; set; } = true;
        public bool AllowEditCompany { get; set; } = true;
        public bool AllowEditDepartment { get; set; } = true;
        public bool AllowEditAddress { get; set; } = true;
        public bool AllowEditCountry { get; set; } = true;
        public bool AllowEditPhone { get; set; } = true;

        public int MaxLengthCompany { get; set; }
        public int MaxLengthDepartment { get; set; }
        public int MaxLengthAddress { get; set; }
        public int MaxLengthCountry { get; set; }
        public int MaxLengthPhone { get; set; }
        public int MaxLengthReferentEmail { get; set; }
        public int MaxLengthRequestReason { get; set; }

        /// <summary>
        /// True when the user already holds the role asked for.
        /// </summary>
        public bool IsRenewal => RoleManager.UserRoles?.List?.Any(x => string.Equals(x.Id, RoleRequest.RoleId, StringComparison.OrdinalIgnoreCase)) == true;

        public bool IsPropertyValid(string propertyName) => RoleRequest.ValidateProperty(propertyName);

        public IEnumerable<string> GetPropertyErrors(string propertyName)
        {
            var results = new List<ValidationResult>();
            var context = new ValidationContext(RoleRequest) { MemberName = propertyName };
            System.ComponentModel.DataAnnotations.Validator.TryValidateProperty(RoleRequest.GetType().GetProperty(propertyName).GetValue(RoleRequest), context, results);
            return results.Select(x => x.ErrorMessage);
        }

        public override bool IsValid => RoleRequest.GetType().GetProperties().Where(x => x.CanWrite).All(x => IsPropertyValid(x.Name));

        /// <summary>
        /// False, and nothing sent, while a field breaks its rules.
        /// </summary>
        public async Task<bool> TryRequestRole()
        {
            if (!IsValid)
            {
                return false;
            }
            string body = JsonConvert.SerializeObject(RoleRequest);
            return IsRenewal
                ? await DigitalManager.TryPostRoleRenew(RoleRequest.RoleId, body).ConfigureAwait(false)
                : await DigitalManager.TryPostRoleRequest(RoleRequest.RoleId, body).ConfigureAwait(false);
        }

        /// <summary>
        /// Tells the referent of the request through the user's mail program; false when there is
        /// no referent or no mail program.
        /// </summary>
        public bool TrySendEmail()
        {
            try
            {
                if (string.IsNullOrEmpty(RoleRequest.ReferentEmail) || !MailHelper.DefaultMailClientAvailable())
                {
                    return false;
                }
                string subject = Uri.EscapeDataString($"Role request: {RoleRequest.Name} {RoleRequest.Surname}");
                string body = Uri.EscapeDataString($"{RoleRequest.Name} {RoleRequest.Surname} ({RoleRequest.Email}, {RoleRequest.Company}) asked for the role {RoleRequest.RoleDescription ?? RoleRequest.RoleId} for {RoleRequest.Period} months.{Environment.NewLine}{RoleRequest.RequestReason}");
                Process.Start($"mailto:{RoleRequest.ReferentEmail}?subject={subject}&body={body}");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
