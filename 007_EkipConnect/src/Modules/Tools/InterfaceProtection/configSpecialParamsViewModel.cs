/*
 * Exposes three special interface-protection parameters as bindable properties that read and write
 * straight through to _interfaceProtection from configBaseViewModel, so this view model holds no
 * values of its own. Validation and error text are forwarded to ValidationHelper under the same
 * property name, so a name used here must also exist on the model. The MetadataType attribute
 * links the class to configSpecialParamsMetadataProvider for its editor metadata.
 */
using EkipConnect.Attributes;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Validation;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    [MetadataType(typeof(configSpecialParamsMetadataProvider))]
    public class configSpecialParamsViewModel : configBaseViewModel, IValidable
    {
        #region public properties

        [Display(Caption = "res:ForceDownstreamTransformerTimesCaption", Description = "res:ForceDownstreamTransformerTimesDescription")]
        public bool ForceDownstreamTransformerTimesAfterReclosing
        {
            get => _interfaceProtection.ForceDownstreamTransformerTimesAfterReclosing;
            set => _interfaceProtection.ForceDownstreamTransformerTimesAfterReclosing = value;
        }

        [Display(Caption = "res:DownstreamTransformerForceIntervalCaption", Description = "res:DownstreamTransformerForceIntervalDescription")]
        public double DownstreamTransformerForceInterval
        {
            get => _interfaceProtection.DownstreamTransformerForceInterval;
            set => _interfaceProtection.DownstreamTransformerForceInterval = value;
        }

        [Display(Caption = "res:DisableSpiWhenIdOpenCaption", Description = "res:DisableSpiWhenIdOpenDescription")]
        public bool DisableSpiWhenIdOpen
        {
            get => _interfaceProtection.DisableSpiWhenIdOpen;
            set => _interfaceProtection.DisableSpiWhenIdOpen = value;
        }

        #endregion


        #region IValidable implementation

        public bool ValidateProperty(string propertyName) => ValidationHelper.ValidateProperty(_interfaceProtection, propertyName);

        /// <summary>
        /// Both Name and Description are looked up on the model under the name passed in; an
        /// ErrorInfo is built whether or not that property currently validates.
        /// </summary>
        public ErrorInfo PropertyError(string propertyName) => new ErrorInfo()
        {
            Name = ValidationHelper.PropertyDisplayName(_interfaceProtection, propertyName),
            Description = ValidationHelper.PropertyError(_interfaceProtection, propertyName)
        };

        #endregion
    }
}
