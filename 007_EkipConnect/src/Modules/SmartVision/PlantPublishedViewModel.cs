/*
 * Fills the result page shown after a plant publish, reactivation or replacement. OnLoading picks
 * the caption, message and warnings from the inherited PublishResult combined with Operation, and
 * hides the owner option. OnLoad then awaits checkForOwner, which asks the SmartVision API for the
 * plant's profiles and shows the owner option only when none of them has the Owner role. Operation
 * must be set before OnLoading runs, because all three texts are chosen from it at that moment and
 * are not recomputed when it changes later.
 */
namespace EkipConnect.Modules.SmartVision
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using EkipConnect.Helpers;
    using EkipConnect.Resources.Localization;
    using EkipConnect.Services.Message;
    using EkipConnect.Services.Notification;
    using EkipConnect.Services.SmartVision;
    using EkipConnect.Services.Telemetering;
    using EkipConnect.Services.Waiting;

    using Microsoft.ApplicationInsights.DataContracts;

    public class PlantPublishedViewModel : RightFrameViewModel
    {
        /// <summary>
        /// The publish wizard that owns this page; getWarnings reads its
        /// ReplaceWizardOldHubConfigurationMessage for every defined result.
        /// </summary>
        private readonly PublishViewModel _parent;
        
        private string _caption;

        private string _message;

        private string _warnings;

        private bool _setOwnerVisible;

        /// <summary>
        /// Defalut means a plain publish: the text selectors fall through to the generic strings
        /// unless Operation is Reactivate or Replace.
        /// </summary>
        private DeviceOperationType _operation = DeviceOperationType.Defalut;

        public PlantPublishedViewModel(
            PublishViewModel parent)
            : base(parent)
        {
            this._parent = parent;
        }

        public string Caption
        {
            get => this._caption;

            set => this.SetProperty(ref this._caption, value);
        }

        public string Message
        {
            get => this._message;

            set => this.SetProperty(ref this._message, value);
        }

        public string Warnings
        {
            get => _warnings;
            set => this.SetProperty(ref this._warnings, value);
        }

        public bool SetOwnerVisible
        {
            get => this._setOwnerVisible;
            set => this.SetProperty(ref this._setOwnerVisible, value);
        }

        public DeviceOperationType Operation
        {
            get => this._operation;
            set => this.SetProperty(ref this._operation, value);
        }

        /// <summary>
        /// Leaves the owner option hidden without any API call when there is no PlantId, when the
        /// publish failed, or when the operation is Reactivate or Replace. Otherwise it loads the
        /// profiles. For example, with PlantId set and Operation Defalut, the option is shown only
        /// if no profile's Role equals exactly "Owner".
        /// </summary>
        private async Task checkForOwner()
        {
            if (PlantId == null || this.PublishResult == PublishResult.Failed 
                                || Operation == DeviceOperationType.Reactivate
                                || Operation == DeviceOperationType.Replace)
            {
                SetOwnerVisible = false;
                return;
            }

            await this.getPlantProfiles(PlantId).
                ConfigureAwait(true);
            
            // Reads the profile list the API object holds after the fetch. If the fetch failed,
            // getPlantProfiles has only shown a notification, and this line still runs on whatever
            // the list contains.
            bool hasOwner = SmartVisionApi.PlantProfiles.Count(x => x.Role == "Owner") > 0;
            SetOwnerVisible = !hasOwner;
        }

        //check for PlantProfiles of ownership
        private async Task getPlantProfiles(string plantId)
        {
            // The wait indicator is closed in finally, so it goes away on success and failure
            // alike. Exceptions become an error notification and are not rethrown to
            // checkForOwner.
            try
            {
                WaitingService.ShowWait(SmartVisionLocals.GetPlantProfile);
                await SmartVisionApi.GetPlantProfiles(plantId)
                    .ConfigureAwait(true);
            }
            catch (Exception e)
            {
                NotificationService.ShowNotification(new NotificationOptions
                {
                    Text = e.Message,
                    NotificationType = NotificationType.Error
                });
            }
            finally
            {
                WaitingService.CloseWait();
            }
        }

        /// <summary>
        /// Maps the result to a title. Reactivate and Replace get their own texts for Success and
        /// Failed, Warning has one text for every operation, and Undefined or any other value gives
        /// null.
        /// </summary>
        private string getCaption(
            PublishResult publishResult)
        {
            switch (publishResult)
            {
                case PublishResult.Undefined:
                    return null;
                case PublishResult.Success:
                    if (this.Operation == DeviceOperationType.Reactivate)
                    {
                        return SmartVisionLocals.PlantDeviceReactivated;
                    }
                    else if(this.Operation == DeviceOperationType.Replace)
                    {
                        return SmartVisionLocals.PlantDeviceReplaced;
                    }
                    return "All devices published on plant";
                case PublishResult.Failed:
                    if (this.Operation == DeviceOperationType.Reactivate)
                    {
                        return SmartVisionLocals.DeviceReactivationFailed;
                    }
                    else if(this.Operation == DeviceOperationType.Replace)
                    {
                        return SmartVisionLocals.DeviceReplaceFailed;
                    }
                    return SmartVisionLocals.PublishFailed;
                case PublishResult.Warning:
                    return SmartVisionLocals.OnlySomePublished;
            }
            return null;
        }

        /// <summary>
        /// Follows the same selection pattern as getCaption. For a plain publish, Success, Failed
        /// and Warning all yield ProvisioningCompleted.
        /// </summary>
        private string getMessage(
            PublishResult publishResult)
        {
            switch (publishResult)
            {
                case PublishResult.Undefined:
                    return null;
                case PublishResult.Success:
                    if (this.Operation == DeviceOperationType.Reactivate)
                    {
                        return SmartVisionLocals.ReactivationCompleted;
                    }
                    else if(this.Operation == DeviceOperationType.Replace)
                    {
                        return SmartVisionLocals.ReplaceCompleted;
                    }
                    return SmartVisionLocals.ProvisioningCompleted;
                case PublishResult.Failed:
                    if (this.Operation == DeviceOperationType.Reactivate)
                    {
                        return SmartVisionLocals.ReactivationFailedFinish;
                    }
                    else if(this.Operation == DeviceOperationType.Replace)
                    {
                        return SmartVisionLocals.DeviceReplaceFailedFinish;
                    }
                    return SmartVisionLocals.ProvisioningCompleted;
                case PublishResult.Warning:
                    return SmartVisionLocals.ProvisioningCompleted;
            }
            return null;
        }
        
        /// <summary>
        /// Every defined result other than Undefined shows the parent's old hub configuration
        /// message; Undefined and unknown values give null.
        /// </summary>
        private string getWarnings(PublishResult publishResult)
        {
            switch (publishResult)
            {
                case PublishResult.Undefined:
                    return null;
                case PublishResult.Success:
                    return _parent.ReplaceWizardOldHubConfigurationMessage;
                case PublishResult.Failed:
                    return _parent.ReplaceWizardOldHubConfigurationMessage;
                case PublishResult.Warning:
                    return _parent.ReplaceWizardOldHubConfigurationMessage;

            }
            return null;
        }

        /// <summary>
        /// Owner visibility is reset to false here, so the option stays hidden until the
        /// asynchronous check in OnLoad decides.
        /// </summary>
        public override void OnLoading()
        {
            this.Caption = this.getCaption(this.PublishResult);
            this.Message = this.getMessage(this.PublishResult);
            this.Warnings = this.getWarnings(this.PublishResult);
            this.SetOwnerVisible = false;
        }

        /// <summary>
        /// async void, so the caller cannot await the owner check. The API errors inside it are
        /// caught by getPlantProfiles itself.
        /// </summary>
        public override async void OnLoad()
        {
            await this.checkForOwner()
                .ConfigureAwait(true);
        }
    }
}
