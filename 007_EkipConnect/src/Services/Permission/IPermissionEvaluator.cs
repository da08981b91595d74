/*
 * Contract that holds a user permission collection as JSON, together with a PermissionGroup, and
 * evaluates them through EvaluatePermissions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;

namespace EkipConnect.Services.Permission
{
    public interface IPermissionEvaluator
    {
        string UserPermissionCollectionJson { get; set; }

        PermissionGroup PermissionGroup { get; set; }

        void EvaluatePermissions();
    }
}
