/*
 * Action filter for controllers or actions that answers 401 Unauthorized unless the request's
 * ApiKey header matches the key constant exactly. The action runs only when both checks pass and
 * next is awaited.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using System;
using System.Threading.Tasks;

namespace EkipConnectCryptingService.Filters
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ApiKeyAuthAttribute : Attribute, IAsyncActionFilter
    {
        private const string ApiKeyHeaderName = "ApiKey";
        private const string ApiKey = "<API_KEY>";

        public async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            if (!context.HttpContext.Request.Headers.TryGetValue(ApiKeyHeaderName, out var extractedApiKey))
            {
                context.Result = new UnauthorizedResult();
                return;
            }

            // The header arrives as StringValues. Casting it to string joins repeated header
            // values with commas, so a request that sends the header twice never matches.
            if (!ApiKey.Equals((string)extractedApiKey))
            {
                context.Result = new UnauthorizedResult();
                return;
            }

            await next();
        }
    }
}
