/*
 * Edits the overfrequency and underfrequency protection settings of the current model, presenting
 * each S1/S2 threshold pair as one two-valued property that is validated as a unit.
 * ValidateProperty and PropertyError implement IValidable. For the pair names they combine the
 * validation of each threshold with an ordering rule between the two stages; every other name is
 * delegated to ValidationHelper on the model. The pair getters call ValidateProperty themselves
 * and fall back to fixed values when it fails, while PropertyError reports which check failed. The
 * time properties pass straight through.
 */
using System;
using System.ComponentModel;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Attributes;
using EkipConnect.Models.Signalling;
using EkipConnect.Services.Validation;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class configFrequencyViewModel : configBaseViewModel, IValidable
    {
        /// <summary>
        /// Reused holders that each getter call overwrites before returning them.
        /// </summary>
        private Pair<Double> _threshold81ltSx;
        private Pair<Double> _threshold81gtSx;

        [Display(Caption = "res:OverfrequencyThresholds81Sx",
            Description = "res:OverfrequencyThresholds81SxDescription",
            Image = "Tools.InterfaceProtection.ProtectionOverFrequency.png")]
        public Pair<Double> Thresholds81gtSx
        {
            get
            {
                // When the stored thresholds fail validation, the view gets the fixed pair (1, 1)
                // instead of the stored values. Example: S1 = 1.2 and S2 = 1.1 each pass on their
                // own but break S1 <= S2, so the getter returns (1, 1) and PropertyError reports
                // inverted limits.
                if (ValidateProperty(nameof(Thresholds81gtSx)))
                {
                    _threshold81gtSx.First = _interfaceProtection.Threshold81gtS1;
                    _threshold81gtSx.Second = _interfaceProtection.Threshold81gtS2;
                }
                else
                {
                    _threshold81gtSx.First = 1;
                    _threshold81gtSx.Second = 1;
                }

                return _threshold81gtSx;
            }
            // Both halves are written without validation; the result shows on the next read
            // through ValidateProperty.
            set
            {
                _interfaceProtection.Threshold81gtS1 = value.First;
                _interfaceProtection.Threshold81gtS2 = value.Second;
            }
        }

        public Double Time81gtS1
        {
            get
            {
                return _interfaceProtection.Time81gtS1;
            }
            set
            {  
                _interfaceProtection.Time81gtS1 = value;
            }
        }
        public Double Time81gtS2
        {
            get
            {
                return _interfaceProtection.Time81gtS2;
            }
            set
            {  
                _interfaceProtection.Time81gtS2 = value;
            }
        }

        [Display(Caption = "res:UnderfrequencyThresholds81Sx",
            Description = "res:UnderfrequencyThresholds81SxDescription",
            Image = "Tools.InterfaceProtection.ProtectionUnderFrequency.png")]
        public Pair<Double> Thresholds81ltSx
        {
            get
            {
                // The order is swapped relative to the overfrequency pair: First holds S2 and
                // Second holds S1, so under the rule S2 <= S1 the pair still reads low then high.
                // For example, S1 = 0.98 and S2 = 0.95 give (0.95, 0.98); invalid values give the
                // fixed pair (0.94, 0.94).
                if(ValidateProperty(nameof(Thresholds81ltSx)))
                {
                    _threshold81ltSx.First = _interfaceProtection.Threshold81ltS2;
                    _threshold81ltSx.Second = _interfaceProtection.Threshold81ltS1;
                }
                else
                {
                    _threshold81ltSx.First = 0.94;
                    _threshold81ltSx.Second = 0.94;
                }

                return _threshold81ltSx;
            }
            // Must keep the same swapped mapping as the getter, or a read followed by a write
            // would exchange the two stages.
            set
            {
                _interfaceProtection.Threshold81ltS2 = value.First;
                _interfaceProtection.Threshold81ltS1 = value.Second;
            }
        }
        public Double Time81ltS1
        {
            get
            {
                return _interfaceProtection.Time81ltS1;
            }
            set
            {  
                _interfaceProtection.Time81ltS1 = value;
            }
        }
        public Double Time81ltS2
        {
            get
            {
                return _interfaceProtection.Time81ltS2;
            }
            set
            {  
                _interfaceProtection.Time81ltS2 = value;
            }
        }

        /// <summary>
        /// A pair name passes only when both thresholds pass their own model validation and the
        /// stage order holds; equal thresholds are accepted because the comparison is &lt;=.
        /// </summary>
        public Boolean ValidateProperty(String propertyName)
        {
            if(propertyName == nameof(Thresholds81gtSx))
            {
                return ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81gtS1)) &&
                    ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81gtS2)) &&
                    _interfaceProtection.Threshold81gtS1 <= _interfaceProtection.Threshold81gtS2;
            }
            else if(propertyName == nameof(Thresholds81ltSx))
            {
                return ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81ltS2)) &&
                    ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81ltS1)) &&
                    _interfaceProtection.Threshold81ltS2 <= _interfaceProtection.Threshold81ltS1;
            }

            return ValidationHelper.ValidateProperty(_interfaceProtection, propertyName);
        }

        /// <summary>
        /// For a pair name the checks run in a fixed order and the first failure wins: S1's own
        /// validation, then S2's, then the order between them.
        /// </summary>
        public ErrorInfo PropertyError(String propertyName)
        {
            if(propertyName == nameof(Thresholds81gtSx))
            {
                if(!ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81gtS1)))
                {
                    return new ErrorInfo()
                    {
                        Name = "81>.S1 threshold",
                        Description = ValidationHelper.PropertyError(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81gtS1))
                    };
                }
                else if(!ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81gtS2)))
                {
                    return new ErrorInfo()
                    {
                        Name = "81>.S2 threshold",
                        Description = ValidationHelper.PropertyError(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81gtS2))
                    };
                }
                else if(_interfaceProtection.Threshold81gtS1 > _interfaceProtection.Threshold81gtS2)
                {
                    return new ErrorInfo()
                    {
                        Name = "81>.S1 and 81>.S2 inverted limits",
                        Description = $"Threshold 81>.S1 = {_interfaceProtection.Threshold81gtS1} Un is greater than threshold 81>.S2 = {_interfaceProtection.Threshold81gtS2} Un"
                    };
                }
            }
            else if(propertyName == nameof(Thresholds81ltSx))
            {
                if(!ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81ltS1)))
                {
                    return new ErrorInfo()
                    {
                        Name = "81<.S1 threshold",
                        Description = ValidationHelper.PropertyError(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81ltS1))
                    };
                }
                else if(!ValidationHelper.ValidateProperty(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81ltS2)))
                {
                    return new ErrorInfo()
                    {
                        Name = "81<.S2 threshold",
                        Description = ValidationHelper.PropertyError(_interfaceProtection, nameof(InterfaceProtectionBase.Threshold81ltS2))
                    };
                }
                else if(_interfaceProtection.Threshold81ltS2 > _interfaceProtection.Threshold81ltS1)
                {
                    return new ErrorInfo()
                    {
                        Name = "81<.S1 and 81<.S2 inverted limits",
                        Description = $"Threshold 81<.S2 = {_interfaceProtection.Threshold81ltS2} Un is greater than threshold 81<.S1 = {_interfaceProtection.Threshold81ltS1} Un"
                    };
                }
            }
            else
            {
                // For any other name an ErrorInfo is built whether or not the property is valid,
                // with its name and text taken from ValidationHelper.
                return new ErrorInfo()
                {
                    Name = ValidationHelper.PropertyDisplayName(_interfaceProtection, propertyName),
                    Description = ValidationHelper.PropertyError(_interfaceProtection, propertyName)
                };
            }

            // Reached only for a pair name whose checks all pass, so null means no error.
            return null;
        }
    }
}
