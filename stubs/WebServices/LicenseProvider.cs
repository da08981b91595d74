// Stand-in for the licence provider that Services/LicenseProvider/LicenseProviderApi calls at the
// role manager's base address: api/FeatureSubscription/tokens (GET: the user's subscriptions),
// tokens/{redeemCode} (PUT: bind devices) and tokens/{redeemCode}/transfer (POST). It always refuses,
// with the MessageResponse body the client reads: no licence is issued on this machine.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace WebServices
{
    public static class LicenseProvider
    {
        public static void Map(WebApplication app)
        {
            app.MapMethods("/rolemanager/api/FeatureSubscription/{**rest}", new[] { "GET", "POST", "PUT" }, () =>
                Results.Json(new { message = "The licence provider refuses: no licence is issued on this machine." },
                    statusCode: StatusCodes.Status403Forbidden));
        }
    }
}
