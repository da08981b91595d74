/*
 * Reads a JSON compatibility matrix from the diagnostic folder and turns it into diagnostic
 * preconditions that probe required endpoints. The constructor blocks until the matrix is read
 * into a static list shared by every instance, so each new instance rereads the file.
 * GetPreconditions keeps the entries whose selector matches this application, environment and
 * version. It then checks each required "edcs" rule over HTTP and adds one precondition per rule
 * reporting OK or KO with the URL checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.DRAVEVIOLibrary;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Telemetering;
using EkipConnect.Helpers.Functions;
using EkipConnect.Services.SmartVision;

namespace EkipConnect.Models.Versioning
{
    public class EndPointVersionManager : VersionManager
    {
        private const string edcsRuleType = "edcs";
        private const string endpointType = "ekipconnect";

        /// <summary>
        /// Stays null until a matrix is read. A missing file or a non-array root leaves the earlier
        /// list in place.
        /// </summary>
        private static System.Collections.Generic.List<EndpointInfo> _compatibilityRules;

        public EndPointVersionManager()
        {
            // Waiting on the Task.Run wrapper makes construction synchronous, and a reading error
            // surfaces here wrapped in an AggregateException.
            Task.Run(async () => await initCompatibilityMatrix().ConfigureAwait(false)).Wait();
        }

        internal async Task initCompatibilityMatrix()
        {
            try
            {
                var path = Path.Combine(PathHelper.DiagnosticPath, "0_EkipConnectCompatibility.json");

                if (File.Exists(path))
                {
                    var content = File.ReadAllText(path);

                    // The "as JArray" cast turns an object or other non-array root into null,
                    // which ends reading without touching the rules.
                    var compatibilityMatrix = await Task.Run(() => SerializationHelper.DeserializeJsonObject(content) as JArray).ConfigureAwait(false);
                    if (compatibilityMatrix == null) return;

                    // Each array item maps to one EndpointInfo. A missing "endpointSelector" makes
                    // the indexer on null throw, which the catch below reports. Missing rule
                    // fields become null, and isRequired defaults to false.
                    _compatibilityRules = compatibilityMatrix.Select(r => new EndpointInfo
                    {
                        EndpointSelector = new EndpointSelector
                        {
                            Type = r["endpointSelector"]["type"]?.Value<string>(),
                            Environment = r["endpointSelector"]["environment"]?.Value<string>(),
                            CompatibleVersions = r["endpointSelector"]["compatibleVersions"]?.ToObject<VersionRange>()
                        },
                        Rules = r["rules"]?.Children().Select(rule => new EndPointRule
                        {
                            Type = rule["type"]?.Value<string>(),
                            ResourceType = rule["resourceType"]?.Value<string>(),
                            Endpoint = rule["endpoint"]?.Value<string>(),
                            IsRequired = rule["isRequired"]?.Value<bool>() ?? false
                        }).ToList()
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                Telemetry.TrackException(ex, ex.Message);
                // The exception is rethrown with the localized matrix-reading message prefixed and
                // the original kept as the inner exception.
                throw new Exception(DiagnosticLocals.ErrorReadingCompMatrix + Environment.NewLine + ex.Message, ex);
            }
        }

        public override PreconditionCollection GetPreconditions(Device hub = null, bool shouldReadVersion = true)
        {
            var preconditions = new PreconditionCollection();

            // With no matrix loaded, the collection comes back empty and the absence is only
            // logged and tracked.
            if (_compatibilityRules != null && _compatibilityRules.Any())
            {
                // SelectMany never returns null, so the else branch below is not reached for an
                // empty match; a matching entry with no "rules" contributes none.
                var rules = _compatibilityRules.FindAll(ds => ValidateDeviceSelector(ds.EndpointSelector)).SelectMany(r => r.Rules ?? Enumerable.Empty<EndPointRule>())?.ToList();

                if (rules != null)
                {
                    // Only required rules whose type is exactly "edcs" (case-sensitive) are
                    // checked. Each rule's worker blocks until its HTTP probe ends, so the
                    // precondition is built from an already known result.
                    Parallel.ForEach(rules.Where(r => r.Type == edcsRuleType).ToList().Where(r => r.IsRequired).ToList(), rule =>
                    {
                        var task = Task.Run(async () => await isCompatibleEndpoint(rule).ConfigureAwait(false));
                        task.Wait();

                        // Both messages give the upper-cased rule type, the resource type, the
                        // current environment and the lower-cased endpoint.
                        preconditions.Add(new Precondition(true)
                            .VerifiedIf(() => task.Result)
                            .IfNotVerifiedDisplay(() => string.Format(DiagnosticLocals.RuleEndpointType, rule.Type.ToUpper()) +
                                                        " " + rule.ResourceType + " @" + EnvironmentManager.Environment + "\n" +
                                                        DiagnosticLocals.VerificationResult + ": KO.\n" +
                                                        DiagnosticLocals.UrlChecked + ": " + rule.Endpoint.ToLower())
                            .IfVerifiedDisplay(() => string.Format(DiagnosticLocals.RuleEndpointCheck, rule.Type.ToUpper()) +
                                                     " " + rule.ResourceType + " @" + EnvironmentManager.Environment + "\n" +
                                                     DiagnosticLocals.VerificationResult + ": OK.\n" +
                                                     DiagnosticLocals.UrlChecked + ": " + rule.Endpoint.ToLower()));
                    });
                }
                else
                {
                    preconditions.Add(new Precondition(true).VerifiedIf(() => false)
                        .IfNotVerifiedDisplay(() => DiagnosticLocals.ConfRulesNotAvailable));
                }
            }
            else
            {
                Log.Verbose(DiagnosticLocals.CompMatrixEkNotFound, LogSender.Diagnostic);
                Telemetry.TrackEvent("Compatibility Matrix for EkipConnect Not Found.");
            }

            return preconditions;
        }

        /// <summary>
        /// An entry matches only when its environment equals the current one exactly, its type is
        /// "ekipconnect" ignoring case, and the app version falls in its range.
        /// </summary>
        private bool ValidateDeviceSelector(EndpointSelector endpointSelector)
        {
            var environment = endpointSelector.Environment != null && endpointSelector.Environment.Equals(EnvironmentManager.Environment.ToString());
            var type = endpointSelector.Type != null && endpointSelector.Type.ToLower() == endpointType;

            var isInRange = false;
            var appVersion = SoftwareUpdater.AppVersion;

            // An entry without compatibleVersions holds for every version, as a device entry without "version" does.
            if (endpointSelector.CompatibleVersions == null) return type && environment;
            // A Build of -1 on both bounds marks two-part versions. A range from 1.2 to 1.4 is
            // therefore tested against the app version cut to major and minor, so 1.3.5 is
            // compared as 1.3.
            if (endpointSelector.CompatibleVersions.Minimum.Build == -1 && endpointSelector.CompatibleVersions.Maximum.Build == -1)
            {
                isInRange = endpointSelector.CompatibleVersions.ContainsValue(new Version(appVersion.Major, appVersion.Minor));
            }
            else
            {
                isInRange = endpointSelector.CompatibleVersions.ContainsValue(appVersion);
            }
            return type && environment && isInRange;
        }

        /// <summary>
        /// Any thrown error, including one from a null ResourceType, yields false, so the caller
        /// cannot tell a failed request from an exception.
        /// </summary>
        private async Task<bool> isCompatibleEndpoint(EndPointRule rule)
        {
            var isCompatible = false;
            var statusCode = HttpStatusCode.Forbidden;

            try
            {
                // For "WebApi" the probe is the plants request, and rule.Endpoint is not used;
                // other types probe the rule's endpoint.
                if (rule.ResourceType.Equals("WebApi", StringComparison.InvariantCultureIgnoreCase))
                {
                    statusCode = await SmartVisionApi.GetPlants().ConfigureAwait(false);
                }
                else
                {
                    statusCode = await SmartVisionApi.GetAppInfo(rule.Endpoint).ConfigureAwait(false);
                }

                isCompatible = SmartVisionApi.IsSuccessStatusCode(statusCode);
            }
            catch (Exception) { }

            return isCompatible;
        }
    }
}
