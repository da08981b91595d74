/*
 * Exposes the identifying data of one device maintenance as bindable properties: tag, serial
 * numbers, poles, current, slave id, standard, execution, trip unit and mainboard software
 * versions, and CB type. Each getter reads straight from the assigned DeviceMaintenance and falls
 * back to null or the type's default when none is assigned. Each setter writes to the model and
 * raises PropertyChanged under its own name, and does nothing when no maintenance is assigned. No
 * values are kept here, so replacing the maintenance changes what every property returns.
 */
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;

namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Holds no fields of its own; all state lives in the DeviceMaintenance supplied through the
    /// base class.
    /// </summary>
    public class InfoViewModel : DeviceMaintenanceChildViewModel
    {
        #region Properties

        /// <summary>
        /// The setter raises PropertyChanged even when the new value equals the old one, as do most
        /// setters here apart from PoleNumber and PoleOrder.
        /// </summary>
        public string TagName
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;

                return DeviceMaintenance.TagName;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.TagName = value;
                    OnPropertyChanged(nameof(TagName));
                }
            }
        }


        /// <summary>
        /// Same pattern as TagName: null when no maintenance is assigned, and a set without one is
        /// dropped silently.
        /// </summary>
        public string CBSerialNumber
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;


                return DeviceMaintenance.CBSerialNumber;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.CBSerialNumber = value;
                    OnPropertyChanged(nameof(CBSerialNumber));
                }
            }
        }


        /// <summary>
        /// The model keeps a nullable count; the view sees 0 both when it is unset and when no
        /// maintenance exists.
        /// </summary>
        public int PoleNumber
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.PoleNumber == null)
                    return default;

                return DeviceMaintenance.PoleNumber.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    // Compares the nullable model value with the int. With the model at null,
                    // setting 0 evaluates null == 0 as false, so 0 is stored and a change is
                    // raised; setting 4 twice writes only once.
                    if (DeviceMaintenance.PoleNumber == value)
                        return;

                    DeviceMaintenance.PoleNumber = value;
                    OnPropertyChanged(nameof(PoleNumber));
                }
            }
        }

        public PoleOrderType? PoleOrder
        {
            get
            {

                if (DeviceMaintenance == null || DeviceMaintenance.PoleOrder == null)
                    return null;

                return DeviceMaintenance.PoleOrder;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    // Equal values, including null against null, end the setter without raising
                    // PropertyChanged.
                    if (DeviceMaintenance.PoleOrder == value)
                        return;

                    DeviceMaintenance.PoleOrder = value;
                    OnPropertyChanged(nameof(PoleOrder));
                }
            }
        }


        /// <summary>
        /// Like PoleNumber, an unset model value reads as 0, but the setter has no equality check,
        /// so writing the same value still stores it and notifies.
        /// </summary>
        public int NominalCurrent
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.NominalCurrent == null)
                    return default;

                return DeviceMaintenance.NominalCurrent.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.NominalCurrent = value;
                    OnPropertyChanged(nameof(NominalCurrent));
                }
            }
        }


        /// <summary>
        /// SlaveId is not nullable in the model, so only a missing maintenance yields 0 here.
        /// </summary>
        public int SlaveId
        {
            get
            {
                if (DeviceMaintenance == null)
                    return default;

                return DeviceMaintenance.SlaveId;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.SlaveId = value;
                    OnPropertyChanged(nameof(SlaveId));
                }
            }
        }


        public StandardType? StandardReference
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.StandardReference == null)
                    return default;

                // The model stores the standard as an int?; the cast maps it to the enum member
                // with the same underlying value, and an integer outside the defined members still
                // casts without error.
                return (StandardType?)DeviceMaintenance.StandardReference;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    // Converted back to its underlying integer before storage; a null selection
                    // stays null.
                    DeviceMaintenance.StandardReference = (int?)value;
                    OnPropertyChanged(nameof(StandardReference));
                }
            }
        }


        /// <summary>
        /// Stored as int? in the model and converted with casts both ways, like StandardReference.
        /// </summary>
        public ProductExecutionType? ProductExecution
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.ProductExecution == null)
                    return default;

                return (ProductExecutionType?)DeviceMaintenance.ProductExecution;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.ProductExecution = (int?)value;
                    OnPropertyChanged(nameof(ProductExecution));
                }
            }
        }


        /// <summary>
        /// Passes the model's nullable integer through as is, with no conversion to an enum.
        /// </summary>
        public int? TripUnitType
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;

                return DeviceMaintenance.TripUnitType;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.TripUnitType = value;
                    OnPropertyChanged(nameof(TripUnitType));
                }
            }
        }

        
        /// <summary>
        /// The trip unit serial number is kept separately from CBSerialNumber and
        /// MainboardSerialNumber in the model.
        /// </summary>
        public string TripUnitSerialNumber
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;

                return DeviceMaintenance.TripUnitSerialNumber;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.TripUnitSerialNumber = value;
                    OnPropertyChanged(nameof(TripUnitSerialNumber));
                }
            }
        }


        public int? TripUnitSoftwareMajorVersion
        {
            get
            {
                // A missing maintenance and an unset version both read as null; version numbers
                // are never defaulted to 0 here.
                if (DeviceMaintenance == null || DeviceMaintenance.TripUnitSoftwareMajorVersion == null)
                    return null;

                return DeviceMaintenance.TripUnitSoftwareMajorVersion.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.TripUnitSoftwareMajorVersion = value;
                    OnPropertyChanged(nameof(TripUnitSoftwareMajorVersion));
                }
            }
        }


        public int? TripUnitSoftwareMinorVersion
        {
            get
            {
                // Same as the major version: null passes through in both directions.
                if (DeviceMaintenance == null || DeviceMaintenance.TripUnitSoftwareMinorVersion == null)
                    return null;

                return DeviceMaintenance.TripUnitSoftwareMinorVersion.Value;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.TripUnitSoftwareMinorVersion = value;
                    OnPropertyChanged(nameof(TripUnitSoftwareMinorVersion));
                }
            }
        }


        /// <summary>
        /// The subversion is free text, unlike the numeric major and minor parts.
        /// </summary>
        public string TripUnitSoftwareSubversion
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;

                return DeviceMaintenance.TripUnitSoftwareSubversion;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.TripUnitSoftwareSubversion = value;
                    OnPropertyChanged(nameof(TripUnitSoftwareSubversion));
                }
            }
        }

        public string MainboardSerialNumber
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;

                // Reads and writes the model's SerialNumber, not a property named after the
                // mainboard, so renames on either side must keep this mapping.
                return DeviceMaintenance.SerialNumber;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.SerialNumber = value;
                    OnPropertyChanged(nameof(MainboardSerialNumber));
                }
            }
        }

        public int? MainboardSoftwareMajorVersion
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.MainboardSoftwareMajorVersion == null)
                    return null;

                // Returns the nullable model value directly, so null passes through.
                return DeviceMaintenance.MainboardSoftwareMajorVersion;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.MainboardSoftwareMajorVersion = value;
                    OnPropertyChanged(nameof(MainboardSoftwareMajorVersion));
                }
            }
        }


        public int? MainboardSoftwareMinorVersion
        {
            get
            {
                if (DeviceMaintenance == null || DeviceMaintenance.MainboardSoftwareMinorVersion == null)
                    return null;

                return DeviceMaintenance.MainboardSoftwareMinorVersion;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.MainboardSoftwareMinorVersion = value;
                    OnPropertyChanged(nameof(MainboardSoftwareMinorVersion));
                }
            }
        }


        public string MainboardSoftwareSubversion
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;

                return DeviceMaintenance.MainboardSoftwareSubversion;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.MainboardSoftwareSubversion = value;
                    OnPropertyChanged(nameof(MainboardSoftwareSubversion));
                }
            }
        }

        /// <summary>
        /// Stored as a plain string, with no validation before it reaches the model.
        /// </summary>
        public string CBType
        {
            get
            {
                if (DeviceMaintenance == null)
                    return null;

                return DeviceMaintenance.CBType;
            }
            set
            {
                if (DeviceMaintenance != null)
                {
                    DeviceMaintenance.CBType = value;
                    OnPropertyChanged(nameof(CBType));
                }
            }
        }


        #endregion
    }
}
