/*
 * Exposes two POST endpoints, api/Key/get and api/Key/save, behind the ApiKeyAuth filter, each
 * passing its request to the injected IKeyService and turning the service's response into an HTTP
 * result. Both actions take the same path: open a trace code section, call the service, log the
 * response at debug level, then answer with the response's own Status when it is not 200, or with
 * 200 OK otherwise. Exceptions are traced and answered with status 500.
 */
using Common;
using System;
using System.Diagnostics;
using EkipConnectCryptingService.Filters;
using EkipConnectCryptingService.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace EkipConnectCryptingService.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [ApiKeyAuth]
    public class KeyController : ControllerBase
    {
        private readonly IKeyService _keyService;
        public KeyController(IKeyService keyService) 
        { 
            _keyService = keyService; 
        }

        [HttpPost]
        [Route("get")]
        public IActionResult GetKey(GetKeyRequest request)
        {
            // The using block closes the code section on every return, including the one from the
            // catch.
            using (var cs = TraceManager.GetCodeSection())
            {
                try
                {
                    var response = _keyService.Get(request);
                    cs.Debug(response.ToLogString());
                    if (response == null) 
                    {
                        return new BadRequestObjectResult("Unable to provide a response because the request is null");                        
                    }                        
                    // The service's Status becomes the HTTP status; for example Status 404 gives
                    // HTTP 404 with the whole response as body.
                    if (response.Status != 200) 
                    {
                        return StatusCode(response.Status, response);
                    }                        
                    return new OkObjectResult(response);                    
                }
                catch (Exception e)
                {
                    TraceManager.Exception(e);
                    return StatusCode(500, e);
                }
            }
        }

        /// <summary>
        /// Takes the same steps as GetKey, so a change to the status mapping belongs in both
        /// actions.
        /// </summary>
        [Route("save")]
        [HttpPost]
        public IActionResult SaveKey(SaveKeyRequest request)
        {
            using (var cs = TraceManager.GetCodeSection())
            {
                try
                {
                    var response = _keyService.Save(request);
                    cs.Debug(response.ToLogString());
                    if (response == null)
                    {
                        return new BadRequestObjectResult("Unable to provide a response because the request is null");
                    }
                    if (response.Status != 200)
                    {
                        return StatusCode(response.Status, response);
                    }
                    return new OkObjectResult(response);
                }
                catch (Exception e)
                {
                    TraceManager.Exception(e);
                    return StatusCode(500, e);
                }
            }
        }
    }
}
