/*
 * Drives the cloud and device side of publishing a plant. PublishPlant creates the plant and
 * stores its PlantId; PublishHub and PublishDevices then post the hub and each device against that
 * id, and ReplaceHub swaps one hub for another on the plant. ConfigureHub and ReactivateHub build
 * a HubConfigurator for the hub and its devices, generate the configuration texts, send them to
 * the hub's IP address by TFTP through temporary files, keep encrypted local copies, upload the
 * gathering data to the cloud with a retry prompt and finally validate the configuration. Each
 * step sets Description, Caption and Progress, which the bound page shows while it runs.
 */
namespace EkipConnect.Modules.SmartVision
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using EkipConnect.Core;
    using EkipConnect.Helpers;
    using EkipConnect.Resources.Localization;
    using EkipConnect.Services.Encrypting;
    using EkipConnect.Services.Logging;
    using EkipConnect.Services.Message;
    using EkipConnect.Services.Notification;
    using EkipConnect.Services.SmartVision;
    using EkipConnect.Services.Tftp;
    using EkipConnect.Services.Telemetering;

    using Microsoft.ApplicationInsights.DataContracts;

    public class PlantPublishingViewModel : RightFrameViewModel
    {
        private string _description;
        
        private string _caption;

        private float _progress;

        /// <summary>
        /// Publish wizard that owns this page; ConfigureHub takes a data gathering text from it
        /// when a replacement carried one over.
        /// </summary>
        private readonly PublishViewModel _parent;

        public PlantPublishingViewModel(
            PublishViewModel parent)
            : base(parent)
        {
            this._parent = parent;
        }

        public string Description
        {
            get => this._description;

            set => this.SetProperty(ref this._description, value);
        }

        public string Caption
        {
            get => this._caption;

            set => this.SetProperty(ref this._caption, value);
        }

        public float Progress
        {
            get => this._progress;

            set => this.SetProperty(ref this._progress, value);
        }

        /// <summary>
        /// Name of the last data publish file sent by transferDataPublish; for example,
        /// dataPublish_X.txt when the text's last line is X.
        /// </summary>
        public string DataPublishFileName { get; private set; }

        /// <summary>
        /// Works like DataPublishFileName, but for the gathering file and with a .csv extension.
        /// </summary>
        public string DataGatheringFileName { get; private set; }
        
        /// <summary>
        /// Log.Information returns the text it logs, which becomes both Description and the
        /// telemetry trace. Progress jumps from 0 to 100 around the single awaited call, then holds
        /// at 100 for one second before the next step resets it.
        /// </summary>
        private async Task<string> getDataPublish(
            HubConfigurator configurator)
        {
            this.Description = Log.Information("Get data publish information");
            Telemetry.TrackTrace(this.Description);
            this.Progress = 0;
            
            var dataPublish = await configurator.GetDataPublish()
                .ConfigureAwait(true);

            this.Progress = 100;

            await Task.Delay(1000)
                .ConfigureAwait(true);

            return dataPublish;
        }

        /// <summary>
        /// Has the same shape as getDataPublish, but produces the data gathering text.
        /// </summary>
        private async Task<string> getDataGathering(
            HubConfigurator configurator)
        {
            this.Description = Log.Information("Get data gathering information");
            Telemetry.TrackTrace(this.Description);
            this.Progress = 0;
            
            var dataGathering = await configurator.GetDataGathering()
                .ConfigureAwait(true);
                        
            this.Progress = 100;

            await Task.Delay(1000)
                .ConfigureAwait(true);

            return dataGathering;
        }
        
        /// <summary>
        /// Uploads the gathering text through the configurator and returns what the configurator
        /// gives back. Progress moves from 0 to 100 with the same one-second hold. Both callers run
        /// it inside a retry loop.
        /// </summary>
        private async Task<string> PushDataGathering(
            HubConfigurator configurator,
            string dataGathering)
        {
            this.Description = Log.Information("Save data gathering information");
            Telemetry.TrackTrace(this.Description);
            this.Progress = 0;
            
            dataGathering = await configurator
                .PushDataGatheringOnCloud(dataGathering).ConfigureAwait(true);
            this.Progress = 100;

            await Task.Delay(1000)
                .ConfigureAwait(true);

            return dataGathering;
        }

        /// <summary>
        /// Runs the same steps as getDataPublish; ReactivateHub is the caller that uses this one.
        /// </summary>
        private async Task<string> ChangeDataPublish(
            HubConfigurator configurator)
        {
            this.Description = Log.Information("Get data publish information");
            Telemetry.TrackTrace(this.Description);
            this.Progress = 0;

            var dataPublish = await configurator.GetDataPublish()
                .ConfigureAwait(true);

            this.Progress = 100;

            await Task.Delay(1000)
                .ConfigureAwait(true);

            return dataPublish;
        }

        /// <summary>
        /// The file name takes the text's last line: Substring starts at the last newline and
        /// Replace strips it, so "a\r\nX" gives dataPublish_X.txt, and a text ending in a newline
        /// gives dataPublish_.txt. Every failure leaves as an IOException with ErrorTFTPSession and
        /// the first error as its inner exception. This includes a text with no newline
        /// (LastIndexOf returns -1 and Substring throws), a write error and a false put result.
        /// </summary>
        private async Task transferDataPublish(
            string dataPublish,
            IPAddress ipAddress)
        {
            try
            {
                this.Description = Log.Information("Transfer data publish information");
                Telemetry.TrackTrace(this.Description);
                this.Progress = 0;

                var deviceOperationWithDateTime = dataPublish.Substring(dataPublish.LastIndexOf(Environment.NewLine)).
                    Replace(Environment.NewLine, string.Empty);
                this.DataPublishFileName = $"dataPublish_{deviceOperationWithDateTime}.txt";
                var fileName = PathHelper.Temp + "\\" + this.DataPublishFileName;
                // The file is written to the temp folder first because the TFTP put sends a file
                // path, not a string. It is deleted once the put ends, whatever its outcome.
                File.WriteAllText(fileName, dataPublish);
                
                // PutAsync reports percentages through Progress<int>, which moves the bar up from
                // 0; its bool result says whether the transfer succeeded.
                var client = new TFTPSession();
                
                bool isSuccess;
                try
                {
                    isSuccess = await client
                        .PutAsync(fileName, ipAddress, new Progress<int>(x => this.Progress = x))
                        .ConfigureAwait(true);
                }
                finally
                {
                    File.Delete(fileName);
                }

                // Thrown inside the outer try, so this message ends up as the inner exception of
                // the IOException below.
                if (!isSuccess)
                {
                    throw new InvalidOperationException(SmartVisionLocals.DataPublishFailed);
                }

                await Task.Delay(1000)
                    .ConfigureAwait(true);

            }
            catch (Exception ex)
            {
                throw new IOException(SmartVisionLocals.ErrorTFTPSession, ex);
            }
        }

        /// <summary>
        /// Mirrors transferDataPublish for the gathering text: the .csv name comes from the last
        /// line, the temp file is deleted after the put in any case, and every failure is rethrown
        /// as IOException with ErrorTFTPSessionDataGathering.
        /// </summary>
        private async Task transferDataGathering(
            string dataGathering,
            IPAddress ipAddress)
        {
            try
            {
                this.Description = Log.Information("Transfer data gathering information");
                Telemetry.TrackTrace(this.Description);
                this.Progress = 0;

                var deviceOperationWithDateTime = dataGathering.Substring(dataGathering.LastIndexOf(Environment.NewLine)).
                    Replace(Environment.NewLine, string.Empty);
                this.DataGatheringFileName = $"dataGathering_{deviceOperationWithDateTime}.csv";
                var fileName = PathHelper.Temp + "\\" + this.DataGatheringFileName;
                File.WriteAllText(fileName, dataGathering);
                
                var client = new TFTPSession();
                
                bool isSuccess;
                try
                {
                    isSuccess = await client
                        .PutAsync(fileName, ipAddress, new Progress<int>(x => this.Progress = x))
                        .ConfigureAwait(true);
                }
                finally
                {
                    File.Delete(fileName);
                }

                if (!isSuccess)
                {
                    throw new InvalidOperationException(SmartVisionLocals.DataGatheringTransferFailed);
                }

                await Task.Delay(1000)
                    .ConfigureAwait(true);

            }
            catch (Exception ex)
            {
                throw new IOException(SmartVisionLocals.ErrorTFTPSessionDataGathering, ex);
            }
        }
        
        /// <summary>
        /// Keeps a UTF-8 encrypted copy under the IoT application data path, named from the last
        /// line as in transferDataPublish. There is no try here, so a text without a newline or a
        /// write error propagates straight to ConfigureHub or ReactivateHub.
        /// </summary>
        private void saveDataPublish(string dataPublish)
        {
            var deviceOperationWithDateTime = dataPublish.Substring(dataPublish.LastIndexOf(Environment.NewLine)).
                Replace(Environment.NewLine, string.Empty);
            var dataPublishFile = PathHelper.IotApplicationDataPath + "\\" + $"dataPublish_{deviceOperationWithDateTime}.txt";
            Encryption.WriteEncryptedFile(dataPublishFile, dataPublish, Encoding.UTF8);
        }

        /// <summary>
        /// Gathering counterpart of saveDataPublish; the name is derived the same way and ends in
        /// .csv.
        /// </summary>
        private void saveDataGathering(string dataGathering)
        {
            var deviceOperationWithDateTime = dataGathering.Substring(dataGathering.LastIndexOf(Environment.NewLine)).
                Replace(Environment.NewLine, string.Empty);
            var dataGatheringFile = PathHelper.IotApplicationDataPath + "\\" + $"dataGathering_{deviceOperationWithDateTime}.csv";
            Encryption.WriteEncryptedFile(dataGatheringFile, dataGathering, Encoding.UTF8);
        }
        
        /// <summary>
        /// An invalid result is fatal only when the hub has no configuration warning; with the
        /// warning flag set, a warning notification is shown and the flow goes on. Otherwise the
        /// error text is the hub's error description, or, when that is null or empty, the localized
        /// prefix followed by the error code and a period.
        /// </summary>
        private async Task checkConfiguration(
            HubConfigurator configurator)
        {
            this.Description = Log.Information("Check if configuration is valid.");
            Telemetry.TrackTrace(this.Description);
            Progress = 0;

            var isValid = await configurator.CheckIfConfigurationIsValid(new Progress<int>(x => this.Progress = x))
                .ConfigureAwait(true);

            if (!isValid)
            {
                if (Hub.ConfigurationWarning)
                {
                    NotificationService.ShowNotification(Hub.ConfigurationWarningDescription, NotificationType.Warning);
                }
                else
                {
                    throw new InvalidOperationException(
                        string.IsNullOrEmpty(Hub.ConfigurationErrorDescription)
                            ? $"{SmartVisionLocals.ConfigurationErrorCode} {Hub.ConfigurationErrorCode}."
                            : Hub.ConfigurationErrorDescription);
                }
            }
        }

        /// <summary>
        /// Add and Update have their own captions; any other action gives an empty caption.
        /// </summary>
        private string getCaption(
            DeviceActionType actionType)
        {
            switch (actionType)
            {
                case DeviceActionType.Add:
                    return SmartVisionLocals.AddingDeviceTo;
                case DeviceActionType.Update:
                    return SmartVisionLocals.UpdatingDeviceIn;
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Mutates the caller's PlantInsert so the posted plant carries the hub's network adapter
        /// serial and the hub password.
        /// </summary>
        private void initPlantInsert(PlantInsert plantInsert)
        {
            plantInsert.DeviceHubSerialNumber = Hub.NetworkAdapterSerialNumber;
            plantInsert.DeviceHubPassword = HubPassword;
        }

        /// <summary>
        /// The hub registers as a device of its own: the trimmed adapter serial is both its
        /// SerialNumber and its DeviceHubSerialNumber. HostSerialNumber is null when the adapter is
        /// embedded, and the trip unit and breaker types are the literal NA.
        /// </summary>
        private DeviceInsert getHubInsert()
        {
            var hubSerialNumber = Hub.NetworkAdapterSerialNumber.Trim();

            return new DeviceInsert
            {
                SerialNumber = hubSerialNumber,
                DeviceHubSerialNumber = hubSerialNumber,
                DeviceHubPassword = HubPassword,
                SlaveId = Hub.NetworkAdapterSlaveId,
                HostSerialNumber = Hub.NetworkAdapterEmbedded ? null : Hub.HostSerialNumber,
                Name = Hub.HubName,
                TuType = "NA",
                CbType = "NA",
                IsMain = false,
                IsGenerator = false,
                EquipmentStatus = SharedLocals.Active
            };
        }

        /// <summary>
        /// Sub-devices flagged UseParentAsHubSerialNumber name their parent as hub; every other
        /// device names the hub's network adapter serial. The energy role maps onto the two flags,
        /// so a device with neither role posts both as false.
        /// </summary>
        private DeviceInsert getDeviceInsert(DeviceAdapter device)
        {
            var hubSerialNumber = device.IsSubDevice
                                  && device.UseParentAsHubSerialNumber
                ? device.ParentSerialNumber
                : Hub.NetworkAdapterSerialNumber;

            return new DeviceInsert
            {
                SerialNumber = device.SerialNumber,
                DeviceHubSerialNumber = hubSerialNumber,
                DeviceHubPassword = HubPassword,
                SlaveId = device.SlaveId,
                Name = device.TagName,
                TuType = device.TripUnitType,
                CbType = device.BreakerType,
                IsMain = device.EnergyRole == EnergyRoleType.IsMain,
                IsGenerator = device.EnergyRole == EnergyRoleType.IsGenerator,
                EquipmentStatus = SharedLocals.Active
            };
        }

        /// <summary>
        /// The update carries only the name, roles, status and hub serial, with the hub serial
        /// chosen as in getDeviceInsert. Serial number, slave id and unit types are not part of the
        /// update.
        /// </summary>
        private DeviceUpdate getDeviceUpdate(DeviceAdapter device)
        {
            var hubSerialNumber = device.IsSubDevice
                                  && device.UseParentAsHubSerialNumber
                ? device.ParentSerialNumber
                : Hub.NetworkAdapterSerialNumber;

            return new DeviceUpdate
            {
                Name = device.TagName,
                IsMain = device.EnergyRole == EnergyRoleType.IsMain,
                IsGenerator = device.EnergyRole == EnergyRoleType.IsGenerator,
                EquipmentStatus = SharedLocals.Active,
                DeviceHubSerialNumber = hubSerialNumber
            };
        }

        /// <summary>
        /// Add posts a new device and Update puts to the existing device.Id, both on PlantId; any
        /// other action only records the telemetry trace. A failing status throws with the device
        /// name and the API's error description.
        /// </summary>
        private async Task publishDevice(DeviceAdapter device)
        {
            Telemetry.TrackTrace("Publish Device", new Dictionary<string, string>
                                                 {
                                                     {"SerialNumber", device.SerialNumber},
                                                     {"Name", device.Name},
                                                     {"AllowSendData", device.AllowSendData.ToString()},
                                                     {"Action", device.Action.ToDescription()}
                                                 });
            if (device.Action == DeviceActionType.Add)
            {
                if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi
                    .PostDevice(
                        this.PlantId,
                        this.getDeviceInsert(device))
                    .ConfigureAwait(true)))
                {
                    throw new InvalidOperationException(string.Format(SmartVisionLocals.AddDeviceError, device.Name, SmartVisionApi.ErrorDescription));
                }
            }

            if (device.Action == DeviceActionType.Update)
            {
                if (!SmartVisionApi.IsSuccessStatusCode(await SmartVisionApi
                             .PutDevice(
                                 this.PlantId,
                                 device.Id,
                                 this.getDeviceUpdate(device))
                             .ConfigureAwait(true)))
                {
                    throw new InvalidOperationException(string.Format(SmartVisionLocals.UpdateDeviceError, device.Name, SmartVisionApi.ErrorDescription));
                }
            }
        }

        /// <summary>
        /// Order matters here. Both texts are generated before any transfer, the hub receives
        /// dataPublish before dataGathering, local copies are written only after both transfers
        /// succeed, and the cloud push and validation come last. A data gathering text carried over
        /// from a replacement in the parent is reused instead of generating a new one. The catch
        /// rethrows the exception unchanged.
        /// </summary>
        public async Task ConfigureHub(IEnumerable<DeviceAdapter> devices)
        {
            try
            {
                if (this.Hub == null)
                {
                    throw new InvalidOperationException(SmartVisionLocals.HubIsNull);
                }

                // The null check runs first, so TryParse is never given null. The parsed ipAddress
                // is used by both transfers.
                if (this.Hub.IpAddress == null
                    || !IPAddress.TryParse(this.Hub.IpAddress, out var ipAddress))
                {
                    throw new InvalidOperationException(SmartVisionLocals.HubIpAddressNotValid);
                }

                Caption = $"Configuring {Hub.Description}...";
                Telemetry.TrackTrace(Caption, new Dictionary<string, string>
                                              {
                                                  {"HubDescription", this.Hub.Description},
                                                  {"DeviceCount", devices.Count().ToString()}
                                              });

                var configurator = new HubConfigurator
                {
                    HubPassword = this.HubPassword,
                    Hub = this.Hub,
                    Devices = devices
                };

                var dataPublish = await getDataPublish(configurator)
                    .ConfigureAwait(true);
                string dataGathering;
                if (!string.IsNullOrEmpty(_parent.ReplaceWizardDataGatheringFile))
                {
                    dataGathering = _parent.ReplaceWizardDataGatheringFile;
                    Log.Information("Using dataGathering retrieved from the old configuration");
                }
                else
                {
                    dataGathering = await getDataGathering(configurator)
                        .ConfigureAwait(true);
                    // Nuovo hub
                    Log.Information("Generated a new dataGathering file");
                }
                await transferDataPublish(dataPublish, ipAddress)
                    .ConfigureAwait(true);

                await transferDataGathering(dataGathering, ipAddress)
                    .ConfigureAwait(true);
                
                this.saveDataPublish(dataPublish);

                this.saveDataGathering(dataGathering);

                // Retry loop: exit is set true before each attempt, so a successful push leaves at
                // once. On failure the user sees the exception type and message; Yes (Retry) sets
                // exit to false and tries again. Any other answer leaves the loop, and the flow
                // continues to validation without the upload.
                var exit = false;
                while (!exit)
                {
                    try
                    {
                        exit = true; // Exit is assumed to be true at first run

                        await this.PushDataGathering(configurator, dataGathering)
                            .ConfigureAwait(true);
                    }
                    catch (Exception ex)
                    {
                        var result = MessageService.ShowYesNo(
                            SmartVisionLocals.ECNotUploadToCloud + Environment.NewLine +
                            $"{ex.GetType().Name}: {ex.Message}",
                            ConfirmationBoxImageType.Warning,
                            SharedLocals.Retry,
                            SharedLocals.Cancel);

                        exit = (result != DialogResult.Yes);
                    }
                }

                await this.checkConfiguration(configurator)
                    .ConfigureAwait(true);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Regenerates and transfers only dataPublish. The gathering text is read back from the hub
        /// and, when it is not empty, uploaded to the cloud with the same retry prompt as
        /// ConfigureHub. Every failure, including the hub and address checks, is rethrown wrapped
        /// in an Exception carrying ErrorReactivationPhase.
        /// </summary>
        public async Task ReactivateHub(IEnumerable<DeviceAdapter> devices)
        {
            try
            {
                var tokenSource2 = new CancellationTokenSource();
                CancellationToken ct = tokenSource2.Token;
                
                if (this.Hub == null)
                {
                    throw new InvalidOperationException(SmartVisionLocals.HubIsNull);
                }

                if (this.Hub.IpAddress == null
                    || !IPAddress.TryParse(this.Hub.IpAddress, out var ipAddress))
                {
                    throw new InvalidOperationException(SmartVisionLocals.HubIpAddressNotValid);
                }

                Caption = $"Configuring {this.Hub.Description}...";
                Telemetry.TrackTrace(Caption, new Dictionary<string, string>
                                              {
                                                  {"HubDescription", this.Hub.Description},
                                                  {"DeviceCount", devices.Count().ToString()}
                                              });

                var configurator = new HubConfigurator
                {
                    HubPassword = this.HubPassword,
                    Hub = this.Hub,
                    Devices = devices
                };

                var dataPublish = await this.ChangeDataPublish(configurator)
                    .ConfigureAwait(true);

                await this.transferDataPublish(dataPublish, ipAddress)
                    .ConfigureAwait(true);

                this.saveDataPublish(dataPublish);

                // Read dataGathering from the hub
                var dataGatheringHub = await configurator.GetDataGatheringFromHub(ct).ConfigureAwait(true);
                // A null or empty read skips the cloud upload and goes straight to validation.
                if (!String.IsNullOrEmpty(dataGatheringHub))
                {
                    Log.Information("Using dataGathering retrieved from the old configuration");

                    var dataGathering = dataGatheringHub;
                    var exit = false;
                    while (!exit)
                    {
                        try
                        {
                            exit = true; // Exit is assumed to be true at first run

                            await this.PushDataGathering(configurator, dataGathering)
                                .ConfigureAwait(true);
                        }
                        catch (Exception ex)
                        {
                            var result = MessageService.ShowYesNo(
                                SmartVisionLocals.ECNotUploadToCloud + Environment.NewLine +
                                $"{ex.GetType().Name}: {ex.Message}",
                                ConfirmationBoxImageType.Warning,
                                SharedLocals.Retry,
                                SharedLocals.Cancel);

                            exit = (result != DialogResult.Yes);
                        }
                    }
                    Log.Information("The dataGathering was backuped on cloud");
                }

                await this.checkConfiguration(configurator)
                    .ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                throw new Exception(SmartVisionLocals.ErrorReactivationPhase, ex);
            }
        }
        

        /// <summary>
        /// Asks the API to replace oldHubId with newHubId on PlantId. A failing status shows an
        /// error dialog and returns false instead of throwing; a success status returns true.
        /// Exceptions, including those from the null hub and bad address checks, are tracked and
        /// rethrown wrapped with ExceptionPublishingHub and the original message.
        /// </summary>
        public async Task<bool> ReplaceHub(string oldHubId, string newHubId)
        {
            var success = false;

            try
            {
                if (this.Hub == null)
                {
                    throw new InvalidOperationException(SmartVisionLocals.HubIsNull);
                }

                if (this.Hub.IpAddress == null
                    || !IPAddress.TryParse(this.Hub.IpAddress, out var ipAddress))
                {
                    throw new InvalidOperationException(SmartVisionLocals.HubIpAddressNotValid);
                }

                Description = Hub.Description;
                Caption = string.Format(SmartVisionLocals.AddingTo, Hub.Description);
                
                Telemetry.TrackTrace("Publishing Hub", "Hub", Hub.Description);
                var httpStatus = await SmartVisionApi
                        .ReplaceDevice(
                            this.PlantId,
                            oldHubId,
                            newHubId)
                        .ConfigureAwait(true);

                if (!SmartVisionApi.IsSuccessStatusCode(httpStatus))
                {
                    MessageService.ShowError(SmartVisionLocals.ErrorReplaceHub + Environment.NewLine +
                                             $"{SmartVisionApi.ErrorDescription}.");
                }

                success = SmartVisionApi.IsSuccessStatusCode(httpStatus);
            }
            catch (Exception ex)
            {
                Telemetry.TrackException(ex, ex.Message, true);
                throw new Exception(SmartVisionLocals.ExceptionPublishingHub + Environment.NewLine + ex.Message, ex);
            }

            return success;
        }

        /// <summary>
        /// initPlantInsert fills the hub fields before the post. PlantId is set to the API's new id
        /// on success and cleared to null on failure before the throw. PublishHub, publishDevice
        /// and ReplaceHub all post against this PlantId.
        /// </summary>
        public async Task PublishPlant(PlantInsert plant)
        {
            Telemetry.TrackTrace("Publish Plant", Telemetry.ModelToDictionary(plant));
            Caption = SmartVisionLocals.PublishingPlant;
            this.Description = string.Empty;
            
            this.initPlantInsert(plant);

            var httpStatus = await SmartVisionApi
                .PostPlant(plant)
                .ConfigureAwait(true);

            this.PlantId = SmartVisionApi.IsSuccessStatusCode(httpStatus) ? SmartVisionApi.PlantId : null;

            if (!SmartVisionApi.IsSuccessStatusCode(httpStatus))
            {
                throw new InvalidOperationException(SmartVisionLocals.ErrorPublishPlant + Environment.NewLine +
                                                    $"{SmartVisionApi.ErrorDescription}.");
            }
        }

        /// <summary>
        /// Posts the hub as a device of PlantId and returns the Id read from the insert object
        /// after the post. Failures are sent to telemetry and rethrown unchanged.
        /// </summary>
        public async Task<string> PublishHub()
        {
            var deviceID = String.Empty;
            
            try
            {
                Telemetry.TrackTrace("Publish Hub", "Hub", Hub.Description);
                Caption = string.Format(SmartVisionLocals.AddTo, Hub.Description);
                this.Description = Hub.Description;

                var hubToInsert = this.getHubInsert();

                var httpStatus = await SmartVisionApi
                    .PostDevice(this.PlantId, hubToInsert)
                    .ConfigureAwait(true);

                if (!SmartVisionApi.IsSuccessStatusCode(httpStatus))
                {
                    throw new InvalidOperationException(
                        SmartVisionLocals.ErrorPublishPlant + Environment.NewLine +
                        $"{SmartVisionApi.ErrorDescription}");
                }

                if(hubToInsert != null)
                {
                    deviceID = hubToInsert.Id;
                }
            }
            catch (Exception ex)
            {
                Telemetry.TrackException(ex, ex.Message, true);
                throw;
            }
            return deviceID;
        }
       
        /// <summary>
        /// Progress is set before each device is posted, using integer division: with 3 devices it
        /// reads 33, 66, then 100 while the last one is still posting. An empty sequence skips the
        /// loop, so no division by zero occurs. The first failing device throws and stops the rest.
        /// </summary>
        public async Task PublishDevices(IEnumerable<DeviceAdapter> devices)
        {
            Progress = 0;

            var deviceCount = devices.Count();
            var publishCount = 0;

            foreach (var d in devices)
            {
                this.Description = d.Name;
                Caption = getCaption(d.Action);
                Progress = ++publishCount * 100 / deviceCount;

                await this.publishDevice(d)
                    .ConfigureAwait(true);
            }
        }
    }
}
