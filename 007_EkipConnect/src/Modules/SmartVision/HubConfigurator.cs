/*
 * Builds, reads, uploads and checks two configuration texts for a gateway hub. One is a
 * dataPublish text holding endpoint URLs, header lines and two root certificates. The other is a
 * dataGathering CSV text listing a routing table and the tags of each device. The dataGathering
 * text is generated from Hub and Devices: the routing table comes first because it assigns each
 * device's SourceUnitId, then one block per device, and a CRC32 line seals the text. Both texts
 * can be fetched from the hub over TFTP, or fetched from or pushed to a cloud API over HTTP using
 * the hub serial number and HubPassword, and they are cached in _dataPublish and _dataGathering.
 * ValidateDataPublish reads the hub's dataPublish, checks its required keys, then test-calls its
 * publish and poll URLs while a temporary TLS callback requires each server chain to contain the
 * root certificate carried in that text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Tftp;
using Microsoft.ApplicationInsights.DataContracts;
using Newtonsoft.Json;


namespace EkipConnect.Modules.SmartVision
{
    public class HubConfigurator
    {


        #region Constructors

        /// <summary>
        /// Starts with a 30 second publication time, dataGathering format version 2.1 (written as
        /// "02,01") and an empty device collection, so GetDataGathering works before any caller
        /// sets these.
        /// </summary>
        public HubConfigurator()
        {
            this.PublicationTime = DEFAULT_PUBBLICATION_TIME;
            this.DataGatheringVersion = this.DEFAULT_DATAGATHERING_VERSION;
            this.Devices = new DeviceAdapterCollection();
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Indirizzo IP del dispositivo
        /// </summary>
        private IPAddress hubAddress
        {
            get
            {
                // Returns null rather than throwing when there is no hub, no address text or an
                // address that IPAddress.TryParse rejects; the null is then passed straight to the
                // TFTP session.
                if (this.Hub == null || string.IsNullOrEmpty(this.Hub.IpAddress))
                {
                    return null;
                }

                IPAddress ip;
                if (!IPAddress.TryParse(this.Hub.IpAddress,
                    out ip))
                {
                    return null;
                }

                return ip;
            }
        }

        /// <summary>
        /// Data gathering version
        /// </summary>
        public Version DataGatheringVersion { get; set; }

        /// <summary>
        /// Tempo di pubblicazione in secondi (default 30 secondi)
        /// </summary>
        public int PublicationTime { get; set; }

        /// <summary>
        ///     Password del dispositivo
        /// </summary>
        public string HubPassword { get; set; }

        /// <summary>
        ///     Dispositivo da configurare
        /// </summary>
        public IHub Hub { get; set; }

        /// <summary>
        /// Lista dispositivi da integrare
        /// </summary>
        public IEnumerable<DeviceAdapter> Devices { get; set; }

        #endregion

        #region Classes

        /// <summary>
        ///     Rappresenta un tag prelevato dai dati di configurazione di un dispositivo
        /// </summary>
        internal class DeviceTag
        {
            #region Constructors

            /// <summary>
            /// Convert DeviceTag from Variable
            /// </summary>
            /// <param name="variable">variable</param>
            public DeviceTag(Variable variable)
            {
                // Copies the Modbus map of a variable into the fields written per tag: address,
                // length (used as both input and output size) and mask, then adds flag bits,
                // scale, bounds and endianness by variable subtype.
                this.Name = variable.Name;
                this.Unit = variable.Unit;
                this.StartAddress = variable.MapItem.Address;
                this.InputSize = variable.MapItem.Length;
                this.OutputSize = variable.MapItem.Length;
                this.Mask = (ushort)variable.MapItem.Mask;
                this.Flags = Flags.None;

                // A variable that is not pollable is marked SampleOnce, so Flags starts from None
                // and only gains bits below.
                if (!variable.IsPollable)
                {
                    this.Flags |= Flags.SampleOnce;
                }

                // Only holding and reserved holding registers add a flag bit; the listed
                // input-style types add nothing, and any other RegisterType value makes the
                // constructor throw ArgumentOutOfRangeException.
                switch (variable.MapItem.RegisterType)
                {
                    case RegisterType.HoldingRegister:
                        this.Flags |= Flags.HoldingRegister;
                        break;
                    case RegisterType.ReservedHoldingRegister:
                        this.Flags |= Flags.ReservedHoldingRegister;
                        break;
                    case RegisterType.Unknown:
                    case RegisterType.InputRegister:
                    case RegisterType.ReservedInputRegister:
                    case RegisterType.InputReadReservedHoldingRegister:
                    case RegisterType.CommunicationParamRegister:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                this.WebPage = string.Empty;
                // Default invalid bound depends on the register count taken from MapItem.Length: 1
                // register gives 0xFFFF, otherwise -1, which the writer prints as 0xFFFFFFFF.
                // Subtypes with Bounds overwrite it below.
                this.BoundInvalid = this.InputSize == 1 ? 0xFFFF : -1;
                if (variable is NumericRangeVariable)
                {
                    // Scale is stored as a decimal exponent: a variable scale of 0.01 gives
                    // -log10(0.01) = 2, and 0.1 gives 1.
                    this.Scale = (float)-Math.Log10((variable as NumericRangeVariable).Scale);
                }
                else if (variable is UnsignedVariable)
                {
                    this.Scale = (float)-Math.Log10((variable as UnsignedVariable).Scale);
                    // Bounds are read by position: entry 0 is the invalid value and entry 1 the
                    // low bound; with fewer entries the defaults (BoundInvalid from above,
                    // BoundLow 0) stay.
                    if ((variable as UnsignedVariable).Bounds.Count > 0)
                    {
                        this.BoundInvalid = (variable as UnsignedVariable).Bounds[0].Value;
                    }

                    if ((variable as UnsignedVariable).Bounds.Count > 1)
                    {
                        this.BoundLow = (variable as UnsignedVariable).Bounds[1].Value;
                    }

                    if (!(variable as UnsignedVariable).LittleEndian)
                    {
                        this.Flags |= Flags.BigEndian;

                    }
                }
                else if (variable is SignedVariable)
                {

                    this.Scale = (float)-Math.Log10((variable as SignedVariable).Scale);
                    if ((variable as SignedVariable).Bounds.Count > 0)
                    {
                        this.BoundInvalid = (variable as SignedVariable).Bounds[0].Value;
                    }

                    if ((variable as SignedVariable).Bounds.Count > 1)
                    {
                        this.BoundLow = (variable as SignedVariable).Bounds[1].Value;
                    }

                    if (!(variable as SignedVariable).LittleEndian)
                    {
                        this.Flags |= Flags.BigEndian;
                    }

                    // Signed variables store a negative InputSize, e.g. a 2-register signed value
                    // gets InputSize -2 while OutputSize stays 2; the writer uses
                    // Math.Abs(InputSize) to pick the hex width. BoundInvalid was already chosen
                    // from the positive length before this line.
                    this.InputSize = -(variable as SignedVariable).MapItem.Length;



                }
            }

            /// <summary>
            /// Convert DoNotAsk tags
            /// </summary>
            /// <param name="name">device name</param>
            /// <param name="unit">unit</param>
            /// <param name="flags">flags</param>
            public DeviceTag(string name, string unit, Flags flags)
            {
                // Used for DoNotAsk tags, which carry only name, unit and flags. All other fields
                // keep defaults, so such a tag is written as "0,0,0,0,0x0000" and
                // "0x00000000,0x00000000", and its null WebPage becomes " ".
                this.Name = name;
                this.Unit = unit;
                this.Flags = flags;
            }

            #endregion

            #region Properties

            public string Name { get; private set; }

            public string Unit { get; private set; }

            /// <summary>
            /// Neither constructor assigns Id, so every tag line carries 0 in that column.
            /// </summary>
            public int Id { get; private set; }

            public Flags Flags { get; private set; }

            public string WebPage { get; private set; }

            public int StartAddress { get; private set; }

            /// <summary>
            /// Register count, negated for signed variables; the absolute value decides whether
            /// bounds are printed with 4 or 8 hex digits.
            /// </summary>
            public int InputSize { get; private set; }

            public int OutputSize { get; private set; }

            public ushort Mask { get; private set; }

            public float Scale { get; private set; }

            /// <summary>
            /// Raw bound values written in hex: 4 digits when the tag spans one register, 8
            /// otherwise.
            /// </summary>
            public int BoundInvalid { get; private set; }

            public int BoundLow { get; private set; }

            #endregion
        }

        /// <summary>
        /// One row of the gateway routing table: a locally assigned source unit id that forwards to
        /// a device at a remote IP and unit id.
        /// </summary>
        internal class DeviceRoute
        {
            public byte SourceUnitId { get; set; }
            public string DestinationIpAddress { get; set; }
            public byte DestinationUnitId { get; set; }
            public string ModuleType { get; set; }
        }

        #region Booleans

        /// <summary>
        /// Bit flags written into the dataGathering file as a decimal integer, e.g. SampleOnce |
        /// DoNotAsk = 3, or SampleOnce | HoldingRegister | BigEndian = 0x15 = 21.
        /// </summary>
        [System.Flags]
        internal enum Flags
        {
            None = 0,
            SampleOnce = 0x01,
            DoNotAsk = 0x02,
            HoldingRegister = 0x04,
            ReservedHoldingRegister = 0x08,
            BigEndian = 0x10
        }

        #endregion

        #endregion

        /// <summary>
        /// Asks the device API to create a new dataPublish for this hub. It posts the trimmed
        /// serial number, HubPassword and firmware version, then returns the response body and
        /// caches it in _dataPublish.
        /// </summary>
        public async Task<string> GetDataPublish()
        {
            var httpclient = new HttpClient
            {
                BaseAddress = new Uri(EnvironmentManager.GetApiDeviceBaseAddress())
            };
            var hubSerialNumber = Hub.NetworkAdapterSerialNumber.Trim();
            var payload = new { serialNumber = hubSerialNumber, password = HubPassword, firmware = Hub.FirmwareVersion };

            var response = await httpclient.PostAsJsonAsync(@"/publishers/newconfiguration", payload).ConfigureAwait(true);

            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(true);

            // The body is read first so it can be attached to the exception below. Tracing happens
            // for every response, successful or not.
            await traceApiDeviceResponse(response, hubSerialNumber, "NewConfiguration").ConfigureAwait(true);

            // A non-success status throws with the localized message followed by the server body,
            // and _dataPublish keeps its previous value.
            if (!response.IsSuccessStatusCode)
            {
                throw new InvalidOperationException(
                    $"{SmartVisionLocals.DownloadApiFailed}{Environment.NewLine}{content}");
            }

            _dataPublish = content;
            return content;
        }

        public async Task<string> GetDataGathering()
        {
            #region Head
            // The routing table must be built before the device blocks, because getRoutingTable
            // assigns each device's SourceUnitId, which is written below.
            var routingTable = getRoutingTable();
            // Header of three lines, e.g. "02,01", "30" and the number of routes.
            var lines = new List<string>
            {
                $"{DataGatheringVersion.Major:D2},{DataGatheringVersion.Minor:D2}",
                $"{this.PublicationTime}",
                $"{routingTable?.ToList().Count()}"
            };
            #endregion

            #region Table routing
            lines.AddRange(routingTable?.Select(
                x => $"{x.SourceUnitId},{x.DestinationIpAddress},{x.DestinationUnitId},{x.ModuleType}"));
            #endregion
            // Every device in Devices gets a block, including remote devices for which no free
            // source id was found.
            lines.Add($"{this.Devices.Count()}");
            #region Devices locali
            foreach (var device in this.Devices)
            {
                // Do not ask labels come first
                IEnumerable<DeviceTag> doNotAskTags = this.getDoNotAskTags(device);
                IEnumerable<DeviceTag> askTags = this.getAskTags(device);

                // Device block header: the filtered name, its SourceUnitId, then the total tag
                // count, with DoNotAsk tags listed before the variable tags.
                lines.Add(this.filterDeviceName(device.Name) ?? "");
                lines.Add($"{device.SourceUnitId}");
                lines.Add($"{doNotAskTags.Count() + askTags.Count()}");

                // DeviceTag does not override equality, so Union keeps every distinct instance and
                // the number of tags written matches the count line above.
                foreach (var tag in doNotAskTags.Union(askTags))
                {
                    // First tag line: name, unit, id, flags, web page, with empty text replaced by
                    // a single space, e.g. "SlaveId,276,0,3, ".
                    lines.Add($"{this.replaceIfNullOrEmpty(tag.Name)},{this.replaceIfNullOrEmpty(tag.Unit)},{tag.Id},{(int)tag.Flags},{this.replaceIfNullOrEmpty(tag.WebPage)}");
                    // Second tag line: address, input size, output size, scale in invariant
                    // culture, then mask, where the full mask 0xFFFF is written as "0" and any
                    // other as four hex digits, e.g. "0x00F0".
                    lines.Add($"{tag.StartAddress},{tag.InputSize},{tag.OutputSize},{tag.Scale.ToString(System.Globalization.CultureInfo.InvariantCulture)},{((tag.Mask == 0xFFFF) ? "0" : $"0x{tag.Mask:X4}")}");
                    // Third tag line: invalid and low bounds in hex, 4 digits for one-register
                    // tags and 8 otherwise, so a BoundInvalid of -1 on a two-register tag prints
                    // 0xFFFFFFFF.
                    lines.Add($"{((Math.Abs(tag.InputSize) == 1) ? $"0x{tag.BoundInvalid:X4}" : $"0x{tag.BoundInvalid:X8}")}," +
                              $"{((Math.Abs(tag.InputSize) == 1) ? $"0x{tag.BoundLow:X4}" : $"0x{tag.BoundLow:X8}")}");
                }
            }
            #endregion

            // The CRC32 is computed over the UTF-8 bytes of all lines joined with
            // Environment.NewLine, excluding the final newline and the CRC line itself, which is
            // appended as "0x" plus 8 hex digits.
            var dataString = String.Join(Environment.NewLine, lines);
            var calculatedCrc = SecurityHelper.ComputeCRC32(Encoding.UTF8.GetBytes(dataString));
            _dataGathering = dataString + Environment.NewLine + $"0x{calculatedCrc:X8}";
            return _dataGathering;
        }

        /// <summary>
        /// Fetches the dataPublish stored in the cloud for this hub and caches it. Any failure,
        /// including a non-success status or a null password, is logged and yields an empty string
        /// instead of an exception.
        /// </summary>
        public async Task<string> GetLastDataPublish()
        {
            var content = string.Empty;
            var httpclient = new HttpClient { BaseAddress = new Uri(EnvironmentManager.GetApiDeviceBaseAddress()) };

            try
            {
                var payload = new { serialNumber = Hub.NetworkAdapterSerialNumber.Trim(), password = HubPassword.Trim() };
                var response = await httpclient.PostAsJsonAsync(@"/publishers/getdatapublish", payload).ConfigureAwait(true);

                await traceApiDeviceResponse(response, Hub.NetworkAdapterSerialNumber.Trim(), "GetDataPublish").ConfigureAwait(true);

                if (!response.IsSuccessStatusCode)
                {
                    throw new InvalidOperationException($"{SmartVisionLocals.GetLastData}{Environment.NewLine}{content}");
                }
                string apiResponseData = await response.Content.ReadAsStringAsync().ConfigureAwait(true);
                content = _dataPublish = apiResponseData;
            }
            catch (Exception e)
            {
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
            }
            return content;
        }

        /// <summary>
        /// Fetches the cloud-stored dataGathering for the hub, optionally for a given device serial
        /// number (sent as null when omitted). Only a token that is already cancelled on entry
        /// throws; later failures are logged or tracked and an empty string is returned.
        /// </summary>
        public async Task<string> GetLastDataGathering(CancellationToken cancellationToken, string serialNumber = null)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var content = string.Empty;
            var httpclient = new HttpClient { BaseAddress = new Uri(EnvironmentManager.GetApiDeviceBaseAddress()) };

            try
            {
                httpclient.DefaultRequestHeaders.Accept.Clear();
                httpclient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // Unlike the other cloud calls, this request carries a bearer token from
                // SmartVisionApi in addition to the hub password.
                httpclient.DefaultRequestHeaders.Add("Authorization", "Bearer " + SmartVisionApi.Token);

                try
                {
                    var payload = new
                    {
                        hubSn = Hub.NetworkAdapterSerialNumber.Trim(),
                        password = HubPassword.Trim(),
                        serialNumber
                    };
                    // Cancelling during the request raises an exception that the inner catch logs,
                    // so the method returns an empty string rather than propagating cancellation.
                    var response = await httpclient.PostAsJsonAsync(@"/publishers/getdatagathering", payload, cancellationToken)
                        .ConfigureAwait(false);

                    await traceApiDeviceResponse(response, Hub.NetworkAdapterSerialNumber.Trim(), "GetDataGathering").ConfigureAwait(true);

                    if (!response.IsSuccessStatusCode)
                    {
                        throw new InvalidOperationException(
                            $"{SmartVisionLocals.GetLastGatheringData}{Environment.NewLine}{content}");
                    }

                    // The body is Base64 text; the decoded bytes are read as ASCII and cached in
                    // _dataGathering.
                    var responseBase64 = Convert.FromBase64String(await response.Content.ReadAsStringAsync().ConfigureAwait(true));

                    if (responseBase64 != null)
                    {
                        content = _dataGathering = Encoding.ASCII.GetString(responseBase64);
                    }
                }
                catch (Exception e)
                {
                    // Request, status and decoding failures end here and are only logged; the
                    // outer catch below handles failures while preparing the client, reporting
                    // them to telemetry instead.
                    Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                }
            }
            catch (Exception exc)
            {
                Telemetry.TrackException(exc, $"Error calling {EnvironmentManager.GetApiDeviceBaseAddress()}/publishers/getdatagathering");
            }

            return content;
        }

        /// <summary>
        /// Sends a telemetry trace per API call with status code, body length, hub serial number
        /// and request URI, using methodName as the trace message.
        /// </summary>
        private async Task traceApiDeviceResponse(HttpResponseMessage response, string publisherID, string methodName = null)
        {
            var content = await response.Content.ReadAsStringAsync().ConfigureAwait(true);
            var extenedInfo = new Dictionary<string, string>
            {
                { nameof(response.StatusCode),  response.StatusCode.ToString()},
                { "ContentLength",  content.Length.ToString() },
                { "SerialNumber",  publisherID },
                { nameof(response.RequestMessage.RequestUri),  response.RequestMessage.RequestUri.ToString() }
            };
            Telemetry.TrackTrace(methodName, extenedInfo, SeverityLevel.Information);
        }

        /// <summary>
        /// Uploads a dataGathering text for the hub as Base64 of its UTF-8 bytes and returns the
        /// server's Base64 reply decoded to text. Null throws ArgumentNullException, and an empty
        /// string returns empty without any request.
        /// </summary>
        public async Task<string> PushDataGatheringOnCloud(string dataGathering)
        {
            if (dataGathering == null) throw new ArgumentNullException(nameof(dataGathering));
            var content = string.Empty;
            var httpclient = new HttpClient { BaseAddress = new Uri(EnvironmentManager.GetApiDeviceBaseAddress()) };
            try
            {
                if (!string.IsNullOrEmpty(dataGathering))
                {
                    var useUTF8DataGatheringUpload = Settings.Edcs.AppSettings.Default.HubConfiguratorUseUTF8DataGatheringUpload;
                    // An application setting selects the v2 endpoint; the same setting later
                    // decides whether the reply is decoded as UTF-8 (v2) or ASCII.
                    var apiEndPoint = useUTF8DataGatheringUpload ? @"/publishers/uploaddatagatheringv2" : @"/publishers/uploaddatagathering";

                    var payload = new { serialNumber = Hub.NetworkAdapterSerialNumber.Trim(), password = HubPassword.Trim(), dataGathering = Convert.ToBase64String(Encoding.UTF8.GetBytes(dataGathering)) };
                    var response = await httpclient.PostAsJsonAsync(apiEndPoint, payload).ConfigureAwait(true);

                    await traceApiDeviceResponse(response, Hub.NetworkAdapterSerialNumber.Trim(), "UploadDataGathering").ConfigureAwait(true);

                    if (!response.IsSuccessStatusCode)
                    {
                        throw new InvalidOperationException(
                            $"{SmartVisionLocals.UploadDataGatheringFailed}{Environment.NewLine}{content}");
                    }
                    var responseBase64 = Convert.FromBase64String(await response.Content.ReadAsStringAsync().ConfigureAwait(true));
                    // An empty reply leaves the result as an empty string.
                    if (responseBase64 != null && responseBase64.Length != 0)
                    {
                        content = useUTF8DataGatheringUpload ? Encoding.UTF8.GetString(responseBase64) : Encoding.ASCII.GetString(responseBase64);
                    }
                }
            }
            catch (Exception e)
            {
                // Unlike the download methods, upload failures are logged and then rethrown to the
                // caller.
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                throw;
            }
            return content;
        }

        /// <summary>
        /// Reads dataPublish from the hub and returns true only if all required keys are present,
        /// the publish endpoint accepts a test message, and the poll endpoint answers 200. The
        /// endpoint checks run in that order and the second runs only if the first passes;
        /// exceptions are logged and rethrown.
        /// </summary>
        public async Task<bool> ValidateDataPublish()
        {
            var isValid = false;

            try
            {
                // Reading runs on the thread pool, and the result replaces _dataPublish, which the
                // validity check and both certificate callbacks then read.
                _dataPublish = await Task.Run(async () => await GetDeviceDataPublish().ConfigureAwait(true)).ConfigureAwait(true);
                var dataPublishIsValid = DataPublishIsValid(_dataPublish);
                if (!string.IsNullOrEmpty(_dataPublish) &&
                    dataPublishIsValid)
                {
                    isValid = await ValidatePublishRootCA().ConfigureAwait(true);
                    if (isValid)
                    {
                        isValid = await ValidateRenewRootCA().ConfigureAwait(true);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                throw;
            }

            return isValid;
        }

        /// <summary>
        /// Runs the TFTP read of the hub's dataGathering on the thread pool and passes its result
        /// through, logging and rethrowing any failure.
        /// </summary>
        public async Task<string> GetDataGatheringFromHub(CancellationToken cancellationToken)
        {
            Log.Information("Reading the dataGathering file from the physical device", LogSender.EDCS);
            try
            {
                return await Task.Run(async () => await GetDeviceDataGathering(cancellationToken).ConfigureAwait(true)).ConfigureAwait(true);
            }
            catch (Exception e)
            {
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                throw;
            }
        }

        /// <summary>
        /// Sends an empty JSON object "{}" to the PublishUrl, authorised by the token from
        /// PublishHeaderAppend. It returns true once the send completes, and a failure surfaces as
        /// an exception.
        /// </summary>
        private async Task<bool> ValidatePublishRootCA()
        {
            var ret = false;
            // ServicePointManager's callback is process-wide, so it is replaced only around this
            // request and restored in finally even when the send throws.
            var callbackSave = ServicePointManager.ServerCertificateValidationCallback;
            ServicePointManager.ServerCertificateValidationCallback = VerifyServerWithPublishRootCA;

            try
            {
                var iotHubNameSpace = ReadValueOnCertificate(_dataPublish, @"Publisher");
                var iotHubUrl = ReadValueOnCertificate(_dataPublish, @"PublishUrl");
                var iotHubSASToken = ReadValueOnCertificate(_dataPublish, @"PublishHeaderAppend");

                var endPos = iotHubUrl.IndexOf(iotHubNameSpace, StringComparison.Ordinal) + iotHubNameSpace.Length;
                var serverUri = iotHubUrl.Substring(0, endPos);
                const string headerAppendKey = "Authorization: ";
                // Strips the "Authorization: " prefix, so a header value "Authorization: <token>"
                // leaves just "<token>"; a shorter value makes Substring throw.
                var hubSASToken = iotHubSASToken.Substring(headerAppendKey.Length);
                var eventHubHttpClientHelper = new EventHubHttpClientHelper(iotHubUrl, hubSASToken);
                await eventHubHttpClientHelper.SendMessage("{}").ConfigureAwait(true);
                ret = true;
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = callbackSave;
            }

            return ret;
        }

        /// <summary>
        /// GETs the PollUrl with the ApiHeaderAppend header while the server chain must contain the
        /// RenewRootCA. It returns true only for HTTP 200; any WebException, or any other status,
        /// yields false.
        /// </summary>
        private async Task<bool> ValidateRenewRootCA()
        {
            var isValid = false;

            var callbackSave = ServicePointManager.ServerCertificateValidationCallback;
            ServicePointManager.ServerCertificateValidationCallback = VerifyServerWithRenewRootCA;
            try
            {
                var url = ReadValueOnCertificate(_dataPublish, @"PollUrl");
                var headerAppend = ReadValueOnCertificate(_dataPublish, @"ApiHeaderAppend");

                var request = WebRequest.Create(url);
                // The value is added as one raw header line, so it must be in "Name: value" form.
                request.Headers.Add(headerAppend);

                try
                {
                    using (var response = (HttpWebResponse)await request.GetResponseAsync().ConfigureAwait(true))
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            isValid = true;
                        }
                    }
                }
                catch (WebException ex)
                {
                    // Both a 400 response and every other WebException leave isValid false;
                    // exceptions that are not WebExceptions propagate.
                    if ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.BadRequest)
                    {
                        isValid = false;
                    }
                }

            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = callbackSave;
            }

            return isValid;
        }

        /// <summary>
        /// Waits for the hub to finish parsing a new configuration, then reports whether it was
        /// accepted. Each attempt waits WAIT_SECONDS_AFTERCONFIG seconds and refreshes the hub, and
        /// attempts repeat while it is still parsing, up to MAX_RETRY_AFTERCONFIG, so about 20
        /// seconds at most. progress must not be null.
        /// </summary>
        public async Task<bool> CheckIfConfigurationIsValid(IProgress<int> progress)
        {
            var ntry = 0;
            do
            {
                ++ntry;
                progress.Report(0);
                for (var l = 0; l < WAIT_SECONDS_AFTERCONFIG;)
                {
                    await Task.Delay(ONESECOND).ConfigureAwait(true);
                    // Progress restarts at 0 on each attempt and rises by 100/5: 20, 40, 60, 80,
                    // 100.
                    progress.Report(++l * 100 / WAIT_SECONDS_AFTERCONFIG);
                }

                this.Hub.RefreshData();
            } while (ntry < MAX_RETRY_AFTERCONFIG && this.Hub.InParsing);

            // Success is judged by the hub's error code being 0, even when the retries ran out
            // while the hub was still parsing.
            return this.Hub.ConfigurationErrorCode == 0;
        }

        //
        // Summary:
        //     Legge i dati del dispositivo dal relativo file
        public async Task<string> GetDeviceDataPublish()
        {
            // Downloads the hub's *.txt file over TFTP into a timestamped file and caches its
            // text. If the transfer reports failure or no file appears, the previously cached
            // _dataPublish, possibly null, is returned. Any exception is wrapped in an IOException
            // with a localized message.
            try
            {
                // The timestamp goes down to ten-thousandths of a second so repeated reads write
                // to distinct files.
                var tempFileName =
                    $"{PathHelper.IotApplicationDataPath}\\dataPublish_{DateTime.Now:yyyyMMddHHmmssffff}.txt";

                var tftpSession = new TFTPSession();

                if (await tftpSession.GetAsync(tempFileName, "*.txt", hubAddress).ConfigureAwait(true) &&
                    File.Exists(tempFileName))
                {
                    _dataPublish = File.ReadAllText(tempFileName);
                }
            }
            catch (Exception exc)
            {
                throw new IOException(SmartVisionLocals.ErrorTFTPSession, exc);
            }

            return _dataPublish;
        }

        //
        // Summary:
        //     Legge i dati del Datagathering dal relativo file
        public async Task<string> GetDeviceDataGathering(CancellationToken cancellationToken)
        {
            // Downloads the hub's *.csv dataGathering over TFTP into a timestamped file. Unlike
            // the dataPublish read, a failed transfer returns an empty string rather than the
            // cached value.
            var ret = string.Empty;
            try
            {
                var tempFileName =
                    $"{PathHelper.IotApplicationDataPath}\\dataGathering_{DateTime.Now:yyyyMMddHHmmssffff}.csv";
                var tftpSession = new TFTPSession();

                cancellationToken.ThrowIfCancellationRequested();
                // The token only prevents the task from starting; once running, the TFTP transfer
                // runs to completion.
                var getAsyncResult = await Task.Run(async () => await tftpSession.GetAsync(tempFileName, "*.csv",
                    this.hubAddress).ConfigureAwait(true), cancellationToken).ConfigureAwait(false);

                if (getAsyncResult &&
                    File.Exists(tempFileName))
                {
                    ret = _dataGathering = File.ReadAllText(tempFileName);
                }

                if (!string.IsNullOrEmpty(ret))
                {
                    Log.Information("The dataGathering file was read from the physical device", LogSender.EDCS);
                }

            }
            catch (Exception exc)
            {
                // Every exception, including cancellation, is tracked and rethrown as an
                // IOException with this hint about configuration mode and port 69.
                var msgError =
                    $"Error in the TFTP Session.\r\nCheck that the device is in Configuration mode\r\nCheck the status of the ports (UDP / TCP 69) on the firewall";
                Telemetry.TrackException(exc, msgError);
                throw new IOException(msgError, exc);
            }

            return ret;
        }

        private string ReadValueOnCertificate(string lines, string key)
        {
            // Returns the text after "key:" on the first line that contains key anywhere, trimmed;
            // with no such line it returns an empty string. Lines are split on \n after removing
            // \r, and blank lines are dropped.
            string ret = string.Empty;
            var keyLabel = key + ":";
            try
            {
                // Split into lines and remove empty ones
                var strings =
                    new List<string>(
                        lines.Replace("\r", string.Empty).Split("\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));

                // The match is a plain substring test, so an earlier line that merely contains the
                // key text is the one that is used.
                if (strings?.Count > 0 &&
                    strings.FindIndex(l => l.Contains(key)) >= 0)
                {
                    var parsedLine = Regex.Split(strings.ElementAt(strings.FindIndex(l => l.Contains(key))),
                        keyLabel).LastOrDefault()?.Trim();
                    ret = parsedLine;
                }
            }
            catch (Exception e)
            {
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                throw;
            }

            return ret;
        }

        /// <summary>
        /// TLS callback for the publish endpoint. It rejects a missing certificate or a name
        /// mismatch, then accepts only if a chain built for the server certificate, with the
        /// dataPublish root added as an extra store, succeeds and contains that root. An empty
        /// _dataPublish gives false.
        /// </summary>
        private bool VerifyServerWithPublishRootCA(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(_dataPublish))
                {
                    if ((sslPolicyErrors & (SslPolicyErrors.RemoteCertificateNameMismatch | SslPolicyErrors.RemoteCertificateNotAvailable)) != SslPolicyErrors.None)
                    {
                        return false;
                    }

                    var publishRootCA = GetPublishRootCAFromDataPublish(@"PublishRootCA");

                    var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(publishRootCA);
                    var chainCert = new System.Security.Cryptography.X509Certificates.X509Chain();

                    // The dataPublish root is supplied as an extra store, unknown authorities are
                    // allowed and revocation is not checked; the real pinning is the thumbprint
                    // test below.
                    chainCert.ChainPolicy.ExtraStore.Add(cert);
                    chainCert.ChainPolicy.VerificationFlags =
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.AllowUnknownCertificateAuthority |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreCtlNotTimeValid |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreEndRevocationUnknown |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreCtlSignerRevocationUnknown |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreRootRevocationUnknown;

                    chainCert.ChainPolicy.RevocationMode = System.Security.Cryptography.X509Certificates.
                        X509RevocationMode.NoCheck;

                    // Chain errors reported by the platform are not rejected up front; this custom
                    // build and the thumbprint test replace that check.
                    ret = chainCert.Build(new System.Security.Cryptography.X509Certificates.X509Certificate2(certificate)) &&
                          chainContains(chainCert, cert);
                }
            }
            catch (Exception e)
            {
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                throw;
            }

            return ret;
        }

        /// <summary>
        /// True when any element of the built chain has the same thumbprint as cert, compared
        /// without regard to case.
        /// </summary>
        private static bool chainContains(System.Security.Cryptography.X509Certificates.X509Chain chainCert, System.Security.Cryptography.X509Certificates.X509Certificate2 cert)
        {
            foreach (var element in chainCert.ChainElements)
            {
                if (string.Equals(element.Certificate.Thumbprint, cert.Thumbprint, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same check as VerifyServerWithPublishRootCA, but against the RenewRootCA certificate
        /// from dataPublish, for the poll request.
        /// </summary>
        private bool VerifyServerWithRenewRootCA(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            bool ret = false;

            try
            {
                if (!string.IsNullOrEmpty(_dataPublish))
                {
                    if ((sslPolicyErrors & (SslPolicyErrors.RemoteCertificateNameMismatch | SslPolicyErrors.RemoteCertificateNotAvailable)) != SslPolicyErrors.None)
                    {
                        return false;
                    }

                    var publishRootCA = GetPublishRootCAFromDataPublish(@"RenewRootCA");

                    var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(publishRootCA);
                    var chainCert = new System.Security.Cryptography.X509Certificates.X509Chain();

                    chainCert.ChainPolicy.ExtraStore.Add(cert);
                    chainCert.ChainPolicy.VerificationFlags =
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.AllowUnknownCertificateAuthority |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreCtlNotTimeValid |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreEndRevocationUnknown |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreCtlSignerRevocationUnknown |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown |
                        System.Security.Cryptography.X509Certificates.X509VerificationFlags.IgnoreRootRevocationUnknown;

                    chainCert.ChainPolicy.RevocationMode = System.Security.Cryptography.X509Certificates.
                        X509RevocationMode.NoCheck;

                    ret = chainCert.Build(new System.Security.Cryptography.X509Certificates.X509Certificate2(certificate)) &&
                          chainContains(chainCert, cert);
                }
            }
            catch (Exception e)
            {
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                throw;
            }

            return ret;
        }

        /// <summary>
        /// Extracts the Base64 body of one of the two embedded certificates from _dataPublish and
        /// decodes it to DER bytes. An empty body gives an empty array, and an unknown name throws.
        /// </summary>
        private byte[] GetPublishRootCAFromDataPublish(string rootCA)
        {
            byte[] ret = Array.Empty<byte>();

            string pattern = "PublishRootCA: -----BEGIN CERTIFICATE-----|-----END CERTIFICATE-----|RenewRootCA: -----BEGIN CERTIFICATE-----";
            try
            {
                var index = 0;
                // Only the two names are accepted: PublishRootCA selects split piece 1 and
                // RenewRootCA piece 3; anything else leaves index 0 and throws.
                if (rootCA == @"PublishRootCA")
                {
                    index = 1;
                }

                if (rootCA == @"RenewRootCA")
                {
                    index = 3;
                }

                if (index == 0) throw new InvalidOperationException($"RootCA '{rootCA}' is unknown");

                // After all line breaks are removed, splitting on the three markers gives: text
                // before the publish BEGIN marker, the publish Base64, text between its END and
                // the renew BEGIN marker, the renew Base64, then the rest. This needs
                // PublishRootCA to come before RenewRootCA.
                var tmp = Regex.Split(_dataPublish?.Replace("\r", string.Empty).Replace("\n", string.Empty), pattern)[index];
                if (!string.IsNullOrEmpty(tmp))
                {
                    ret = Convert.FromBase64String(tmp);
                }

            }
            catch (Exception e)
            {
                Log.Error($"Message: {e?.Message} - InnerException: {e?.InnerException}", LogSender.EDCS);
                throw;
            }

            return ret;
        }

        #region dataGathering

        /// <summary>
        ///     Tabella di instradamento del Gateway
        /// </summary>
        /// <returns></returns>
        private IEnumerable<DeviceRoute> getRoutingTable()
        {
            // Gives local devices (IP among the hub's addresses) their own UnitId as both source
            // and destination. Each remote device gets the lowest free source id and a route row.
            // UnitId must have a value for every device handled here.
            var ret = new List<DeviceRoute>();

            if (this.Hub != null)
            {

                // Both queries are lazy, so devicesLocal is re-evaluated against the hub each time
                // it is enumerated.
                var devicesLocal = this.Devices.Where(x => this.Hub.IpAddresses.Contains(x.IpAddress));
                var devicesRemote = this.Devices.Where(x => !this.Hub.IpAddresses.Contains(x.IpAddress));

                foreach (var item in devicesLocal)
                {
                    item.DestinationUnitId = item.SourceUnitId = item.UnitId.Value;
                }

                foreach (var item in devicesRemote)
                {
                    // Ids already in use are the local UnitIds plus those given to earlier routes.
                    // For example, local UnitIds 1 and 3 make the first remote device 2 and the
                    // next 4.
                    var unitIds =
                        devicesLocal.Where(x => x.UnitId.HasValue).Select(x => x.UnitId.Value)
                            .Concat(ret.Select(x => x.SourceUnitId));
                    var id = this.findSourceUnitIdFree(unitIds);
                    // If all ids from 1 to 254 are taken, the remote device gets no route and
                    // keeps its previous SourceUnitId.
                    if (id != null)
                    {
                        item.SourceUnitId = id.Value;
                        item.DestinationUnitId = item.UnitId.Value;

                        var deviceRoute = new DeviceRoute()
                        {
                            SourceUnitId = item.SourceUnitId,
                            DestinationIpAddress = item.IpAddress,
                            DestinationUnitId = item.DestinationUnitId,
                            ModuleType = this.getModuleType(item)
                        };

                        ret.Add(deviceRoute);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        ///     Restituisce i tag di tipo DO NOT ASK per il dispositivo specificato
        /// </summary>
        /// <param name="device">
        ///     Dispositivo
        /// </param>
        /// <returns>
        ///     Tag di tipo DO NOT ASK
        /// </returns>
        private IEnumerable<DeviceTag> getDoNotAskTags(DeviceAdapter device)
        {
            // Every device gets a quoted serial number tag and a SlaveId tag, and also a quoted
            // DType tag when one is set. SlaveIds in the range 1024–2047 are written as 276
            // instead of their own value.
            var ret = new List<DeviceTag>
            {
                new DeviceTag("SN", $"\"{device.SerialNumber}\"", Flags.DoNotAsk),
                new DeviceTag("SlaveId", $"{(isOmnioDevice(device) ? OMNIO_EDCS_SLAVE_ID :device.SlaveId)}",
                    Flags.SampleOnce | Flags.DoNotAsk)
            };

            if (device.DType != null)
            {
                ret.Add(new DeviceTag("DType", $"\"{device.DType}\"", Flags.DoNotAsk));
            }

            return ret;
        }

        private bool isOmnioDevice(DeviceAdapter device)
        {
            // Inclusive range check against OMNIO_SLAVE_ID_MIN and OMNIO_SLAVE_ID_MAX, e.g. 1024
            // and 2047 both count.
            return device.SlaveId >= OMNIO_SLAVE_ID_MIN && device.SlaveId <= OMNIO_SLAVE_ID_MAX;
        }

        /// <summary>
        ///     Restituisce i tag di tipo ASK per il dispositivo specificato
        /// </summary>
        /// <param name="device">
        ///     Dispositivo
        /// </param>
        /// <returns>
        ///     Tag di tipo ASK
        /// </returns>
        private IEnumerable<DeviceTag> getAskTags(DeviceAdapter device)
        {
            // Builds one tag per valid variable on the device's cloud page. A device without a
            // cloud page contributes no variable tags.
            var ret = new List<DeviceTag>();

            if (!device.HasCloudPage)
            {
                return ret;
            }

            // Rules and page contents are read before enumeration so the Valid flags and variables
            // reflect the device.
            device.ReadRules();
            device.CloudPage.Read();
            // The group named "EkipCloudSettings" is left out, as are invalid groups and invalid
            // variables.
            foreach (var vg in device.CloudPage.VariableGroups.Where(x => x.Valid && x.Name != "EkipCloudSettings"))
            {
                foreach (var v in vg.Variables.Where(x => x.Valid))
                {
                    var tag = new DeviceTag(v);

                    ret.Add(tag);
                }
            }

            return ret;
        }

        /// <summary>
        ///     Restitusice il primo indirizzo libero contenuto nell collection specificata
        /// </summary>
        /// <param name="collection">
        ///     Collection di indirizzi
        /// </param>
        /// <returns>
        ///     Indirizzo libero
        /// </returns>
        private byte? findSourceUnitIdFree(IEnumerable<byte> collection)
        {
            // Tries 1 through 254 in order and returns the first id not in the collection, so 0
            // and 255 are never returned; null means all are taken.
            for (byte i = 1; i < 255; i++)
            {
                if (!collection.Contains(i))
                {
                    return i;
                }
            }

            return null;
        }

        /// <summary>
        ///     Restituisce una stringa di identificazione del tipo di modulo contenuto nel dispositivo specificato
        /// </summary>
        /// <param name="device">
        ///     Dispositivo nel quale ricercare il modulo
        /// </param>
        /// <returns>
        ///     Stinga di identificazione del tipo di modulo
        /// </returns>
        private string getModuleType(DeviceAdapter device)
        {
            // Returns "T" for every device, so every route line ends in T.
            return "T";
        }

        /// <summary>
        ///     Restituisce la stringa specificata oppure un campo vuoto se la strnga è null oppure vuota
        /// </summary>
        /// <param name="value">
        ///     Valore da verificare
        /// </param>
        /// <returns>
        ///     Valore specificato oppure campo vuoto se il valore specificato è null o vuoto
        /// </returns>
        private string replaceIfNullOrEmpty(string value)
        {
            // Empty fields are written as a single space, so a CSV column is never zero-length.
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            return " ";
        }

        /// <summary>
        /// Vengono ammessi solo caratteri stampabili escludendo virgole e double quote,
        /// nel caso di presenza vengono rimossi,
        /// Regola aggiuntiva: lunghezza max
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string filterDeviceName(string name)
        {
            // Keeps only printable ASCII (0x20–0x7E) and drops commas and double quotes, which
            // would break the comma-separated line, e.g. "Main, \"A\"" becomes "Main A".
            name = Regex.Replace(name, @"[^\x20-\x7E]+|[,\x22]+", string.Empty);
            // Names are cut to at most DEFAULT_PUBBLICATION_TIME characters, which is 30.
            name = name?.Substring(0, Math.Min(name.Length, DEFAULT_PUBBLICATION_TIME));
            return name;
        }

        #endregion

        #region Constants

        /// <summary>
        /// DEFAULT_PUBBLICATION_TIME is the initial PublicationTime in seconds and also the maximum
        /// device name length in filterDeviceName.
        /// </summary>
        public const int DEFAULT_PUBBLICATION_TIME = 30;
        /// <summary>
        /// An instance field rather than a constant, since Version cannot be const; it is written
        /// as zero-padded major and minor numbers.
        /// </summary>
        public readonly Version DEFAULT_DATAGATHERING_VERSION = new Version(2, 1);

        private const int ONESECOND = 1000;
        /// <summary>
        /// Together these bound CheckIfConfigurationIsValid to 4 attempts of 5 one-second waits
        /// each.
        /// </summary>
        public const int WAIT_SECONDS_AFTERCONFIG = 5;
        public const int MAX_RETRY_AFTERCONFIG = 4;
        /// <summary>
        /// SlaveId range treated as Omnio devices, whose SlaveId tag is written as
        /// OMNIO_EDCS_SLAVE_ID.
        /// </summary>
        private const int OMNIO_SLAVE_ID_MIN = 1024;
        private const int OMNIO_SLAVE_ID_MAX = 2047;
        private const int OMNIO_EDCS_SLAVE_ID = 276;

        #endregion

        #region Variables

        /// <summary>
        /// Last dataPublish and dataGathering texts obtained from the hub, the cloud or generation;
        /// the certificate callbacks and validity checks read _dataPublish.
        /// </summary>
        string _dataPublish;
        string _dataGathering;

        #endregion

        //
        // Summary:
        //     Controlla che il file "dataPublish" sia conforme
        private bool DataPublishIsValid(string dataPublish)
        {
            // Checks the field _dataPublish, which ValidateDataPublish has just set to the same
            // text, and returns false at the first required key that is missing or has nothing
            // after its colon.
            var ret = false;

            if (string.IsNullOrEmpty(_dataPublish))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"Version")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"Publisher")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"PublishUrl")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"PublishHeaderAppend")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"RenewUrl")))
            {
                return ret;
            }

            // For the certificate keys only the marker line is checked, so "PublishRootCA:
            // -----BEGIN CERTIFICATE-----" passes regardless of the Base64 that follows.
            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"PublishRootCA")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"RenewRootCA")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"FirmwareUrl")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"CrlUrl")))
            {
                return ret;
            }

            if (string.IsNullOrEmpty(ReadValueOnCertificate(_dataPublish, @"PollUrl")))
            {
                return ret;
            }

            // All eleven keys are present with values.
            ret = true;

            return ret;
        }
    }
}
