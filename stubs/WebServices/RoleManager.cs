// Stand-in for the role manager that Services/DigitalManaging/DigitalManager calls at the
// BaseAddressRoleManager setting (here /rolemanager/) with its ApiVersionRoleManager (api/v2): the
// application's roles, the signed-in user's roles, permissions, profile, device families,
// requestable properties, the local-view token, and role requests. Every call needs a bearer token
// from the EkipConnect sign-in (SignIn.cs).
//
// The role lists go out unsigned: this stand-in holds no key the program's certificate
// (Certificates\RoleManagerCertificate.cer) trusts, so RoleCollection.SignatureValid refuses them and
// the program keeps the user at the plain User role. The permission document, which the program does not
// check, grants what --permission gives (Group.Name, e.g. Tools.AllowCustomLogic); the requestable
// DeviceFamily property offers the families --device-family gives (VALUE or VALUE=LABEL).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace WebServices
{
    public static class RoleManager
    {
        /// <summary>
        /// The role types the program knows (Services/Profiling/RoleType).
        /// </summary>
        public static readonly string[] RoleTypes =
            { "User", "AdvancedUser", "Service", "Production", "Develop", "SpecialUser", "DigitalUser", "ServiceMan" };

        public static void Map(WebApplication app, Options options, Tokens tokens)
        {
            DateTime expiration = DateTime.UtcNow.Date.AddYears(1);
            string user(HttpContext c) => tokens.Check(Tokens.Bearer(c.Request), Tokens.EkipConnectAudience);

            var api = app.MapGroup("/rolemanager/api/v2");

            api.MapGet("/applications/{appId}/roles", (HttpContext c, string appId, string nonce) =>
                user(c) is string name
                    ? Results.Json(roleCollection(name, appId, nonce, RoleTypes, expiration))
                    : Results.Unauthorized());

            api.MapGet("/applications/{appId}/currentUser/roles", (HttpContext c, string appId, string nonce) =>
                user(c) is string name
                    ? Results.Json(roleCollection(name, appId, nonce, options.Roles, expiration))
                    : Results.Unauthorized());

            var permissions = options.Permissions.GroupBy(p => p.Split('.')[0])
                .ToDictionary(g => g.Key, g => g.ToDictionary(p => p.Split('.')[1], p => true));
            api.MapGet("/applications/{appId}/currentUser/permissionsNew", (HttpContext c) =>
                user(c) != null ? Results.Json(permissions) : Results.Unauthorized());

            api.MapGet("/users/currentUser/properties", (HttpContext c) =>
                user(c) is string name
                    ? Results.Json(new { id = name, userName = name, first = options.Name, last = options.Surname })
                    : Results.Unauthorized());

            // This stand-in has no device catalogue; the only requestable property is DeviceFamily.
            api.MapGet("/devicefamilies", (HttpContext c) =>
                user(c) != null ? Results.Json(Array.Empty<object>()) : Results.Unauthorized());

            var properties = options.DeviceFamilies.Count == 0 ? Array.Empty<object>() : new object[]
            {
                new
                {
                    name = "DeviceFamily",
                    possibleValues = options.DeviceFamilies.Select(f => f.Split('=', 2))
                        .Select(f => new { value = f[0], label = f[f.Length - 1] }),
                },
            };
            api.MapGet("/applications/{appId}/properties", (HttpContext c) =>
                user(c) != null ? Results.Json(properties) : Results.Unauthorized());

            api.MapGet("/localView/token", (HttpContext c) =>
                user(c) != null ? Results.Text(tokens.Issue(Tokens.LocalViewAudience), "text/plain") : Results.Unauthorized());

            // Role requests are written on the console for a person to read; nothing here grants them.
            api.MapPost("/roleRequests/applications/{appId}/roles/{roleId}", (HttpContext c, string appId, string roleId) =>
                request(c, user(c), roleId, RoleTypes, false));

            api.MapPost("/roleRequests/applications/{appId}/roles/{roleId}/renew", (HttpContext c, string appId, string roleId) =>
                request(c, user(c), roleId, options.Roles, true));
        }

        private static string roleId(string roleType) => "role-" + roleType.ToLowerInvariant();

        private static object roleCollection(string user, string appId, string nonce, IEnumerable<string> roles, DateTime expiration)
        {
            var now = DateTimeOffset.UtcNow;
            return new
            {
                memberUsername = user,
                applicationId = appId,
                list = roles.Select(r => new
                {
                    id = roleId(r),
                    roleType = r,
                    expirationDateUtc = expiration,
                    description = r,
                    fullDescription = $"The {r} role of the application.",
                    properties = Array.Empty<object>(),
                }),
                nonceCode = nonce,
                signature = (string)null,
                signatureTimestamp = now,
                signatureExpirationDate = now.AddDays(1),
            };
        }

        private static async Task<IResult> request(HttpContext context, string user, string id, IEnumerable<string> roles, bool renew)
        {
            if (user == null)
                return Results.Unauthorized();
            if (!roles.Any(r => roleId(r) == id))
                return Results.NotFound(new { message = $"No role {id} to {(renew ? "renew" : "request")}." });

            string body = await new StreamReader(context.Request.Body).ReadToEndAsync();
            var entry = new { requestId = Guid.NewGuid().ToString(), user, roleId = id, renew, status = "Pending" };
            Console.WriteLine($"Role request: {user} asks to {(renew ? "renew" : "get")} {id}: {body}");
            return Results.Accepted(null, entry);
        }
    }
}
