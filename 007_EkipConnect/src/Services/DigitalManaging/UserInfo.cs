/*
 * Holds the current user's profile as deserialised from the stored user info JSON, with separate
 * RoleRequest fields for role requests. None of the properties carry JsonProperty attributes, so
 * Json.NET matches JSON names to them by property name, ignoring case.
 */
namespace EkipConnect.Services.DigitalManaging
{
    public class UserInfo
    {
        public string Id { get; set; }
        public string ActiveDirectoryId { get; set; }
        public string UserName { get; set; }
        public string First { get; set; }
        public string Last { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string RoleRequestCompany { get; set; }
        public string RoleRequestDepartment { get; set; }
        public string RoleRequestAddress { get; set; }
        public string RoleRequestCountry { get; set; }
        public string RoleRequestPhone { get; set; }
    }
}
