/*
 * Wraps a Device for the SmartVision view, copying its tag name and serial number into editable
 * fields that raise change notifications, so edits stay on the adapter instead of the device. The
 * validity and reason properties check those fields in a fixed order, while type tests on the
 * wrapped device decide which editing options the view offers. Id and PlantId are looked up by
 * serial number in SmartVisionApi.Devices on each read, and SetAction compares that PlantId with
 * the target plant to choose Add, Update or None. DeviceAdapterCollection is a binding list of
 * adapters for data-bound views.
 */
using System;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.MTQ;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Services;
using EkipConnect.Services.SmartVision;
using System.Text.RegularExpressions;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.SmartVision
{
    public class DeviceAdapter: NotifyPropertyChangedBase
    {
        private readonly Device _device;

        private string _tagName;
        private string _serialNumber;
        private DeviceActionType _action;
        private EnergyRoleType _energyRole;

        private bool _allowSendData = true;

        private readonly string[] _serialNumberBlackList = new string[] { };

        /// <summary>
        /// A null device is accepted here and leaves both editable fields null.
        /// </summary>
        public DeviceAdapter(Device device)
        {
            _device = device;

            _tagName = _device?.TagName;
            _serialNumber = _device?.SerialNumber;
        }

        public Device Device => _device;

        /// <summary>
        /// Uses DisplayName, or FamilyName when that is null, followed by a space and the edited
        /// tag, e.g. FamilyName "X" with tag "T1" gives "X T1".
        /// </summary>
        public string Name => (_device.DisplayName ?? _device.FamilyName) + " " + _tagName;

        public string TagName
        {
            get => _tagName;

            set
            {
                SetProperty(ref _tagName, value);
                // Name is built from the tag, so bound views are told to refresh it too.
                OnPropertyChanged(nameof(Name));
            }
        }

        public string FamilyName => _device?.FamilyName;

        public string SerialNumber
        {
            get => _serialNumber;
            
            set
            {
                SetProperty(ref _serialNumber, value);
            }
        }

        public bool IsSubDevice => _device is SubDevice;
        public bool UseParentAsHubSerialNumber => _device is InSiteProMSubDevice || _device is TVOC2SubDevice;
        public string ParentSerialNumber => (_device as SubDevice)?.MainDevice.SerialNumber;
        public int SlaveAddress => _device?.SlaveAddress ?? 0;

        public bool SerialNumberValid
        {
            get
            {
                // The checks are ordered so the length and character helpers only run once the
                // serial number is known to be non-empty.
                return !string.IsNullOrEmpty(SerialNumber) && !_serialNumberBlackList.Contains(SerialNumber) &&
                       hasSerialNumberValidChars() && isSerialNumberLenghtValid();
            }
        }
        public string SerialNumberInvalidReason
        {
            // Returns the localized message for the first rule that fails, in the same order as
            // SerialNumberValid, or null when all pass; for example "AB" passes the character
            // check and fails the 4 to 32 length rule.
            get
            {
                if (string.IsNullOrEmpty(SerialNumber))
                {
                    return SmartVisionLocals.SerialNumberNotPresent;
                }
                if (_serialNumberBlackList.Contains(SerialNumber))
                {
                    return SmartVisionLocals.InvalidSerialNumber;
                }
                if (!hasSerialNumberValidChars())
                {
                    return SmartVisionLocals.SerialNumberCharsInvalid;
                }
                if(!isSerialNumberLenghtValid())
                {
                    return SmartVisionLocals.SerialNumberLength;
                }
                return null;
            }
        }

        public bool TagNameValid => !string.IsNullOrEmpty(TagName) && isTagNameLenghtValid() && hasTagNameValidChars();

        public string TagNameInvalidReason
        {
            // Tests characters before length, unlike TagNameValid, so a too-short tag with bad
            // characters reports the character message; returns null when the tag is valid.
            get
            {
                if(string.IsNullOrEmpty(TagName))
                {
                    return SmartVisionLocals.TagNameNotPresent;
                }
                if (!hasTagNameValidChars())
                {
                    return SmartVisionLocals.TagCharsInvalid;
                }
                if (!isTagNameLenghtValid())
                {
                    return SmartVisionLocals.TagLength;
                }
                return null;
            }
        }

        public int SlaveId => _device.SlaveId;
        public string DType => _device.DType;
        /// <summary>
        /// Non-breaker devices give an empty string rather than null.
        /// </summary>
        public string TripUnitType => (_device is Breaker) ? (_device as Breaker).TripUnitType : string.Empty;
        public string BreakerType => (_device is Breaker) ? (_device as Breaker).BreakerType : string.Empty;

        public string IpAddress => _device.IpAddress;
        /// <summary>
        /// Null when the device's protocol is not Modbus TCP; in that case IpAddressFull ends with
        /// a bare slash.
        /// </summary>
        public byte? UnitId => (byte?)((_device.ModbusMap.Protocol as Services.Communication.ModbusTcpProtocol)?.SlaveAddress);
        public byte SourceUnitId { get; set; }
        public byte DestinationUnitId { get; set; }
        public string IpAddressFull => $"{IpAddress}/{UnitId}";

        public int? SubdeviceIndex => (_device as SubDevice)?.SubdeviceIndex;

        public Page CloudPage => _device.ModbusMap.CloudPage;
        public bool HasCloudPage => CloudPage != null;
        public bool AllowSendData
        {
            get => _allowSendData;

            set
            {
                SetProperty(ref _allowSendData, value);

                // Excluding a device also clears its action and energy role; setting it back to
                // true restores neither.
                if (!_allowSendData)
                {
                    Action = DeviceActionType.None;
                    EnergyRole = EnergyRoleType.None;
                }
            }
        }
        public DeviceActionType Action
        {
            get => _action;

            set
            {
                SetProperty(ref _action, value);
            }
        }

        public EnergyRoleType EnergyRole
        {
            get => _energyRole;

            set
            {
                SetProperty(ref _energyRole, value);
            }
        }

        /// <summary>
        /// Each read scans SmartVisionApi.Devices for the first entry with the current serial
        /// number, so editing SerialNumber changes the match; null when none is found.
        /// </summary>
        public string Id => SmartVisionApi.Devices.FirstOrDefault(x => x.SerialNumber == SerialNumber)?.Id;
        public string PlantId => SmartVisionApi.Devices.FirstOrDefault(x => x.SerialNumber == SerialNumber)?.PlantId;

        public bool AllowEnergyManagement  => !(_device is Signalling10K) && !(_device is SignallingModbusTcp) && !(_device is EkipEHub);
        public bool AllowWriteSerialNumber => _device is M2MRTU 
                                                || _device is REF542 
                                                || _device is UPS 
                                                || _device is PCS100AVC
                                                || _device is CompactNsx 
                                                || _device is NemoD4 
                                                || _device is GeEntelliGuardG
                                                || _device is InSiteProMMeter
                                                || _device is InSiteProMModule
                                                || _device is PDUTriPhaseMeter
                                                || _device is UMC100;

        public string SerialNumberMask
        {
            get
            {
                // Only PDUTriPhaseMeter devices get a mask; all others return null.
                if (!(_device is PDUTriPhaseMeter pdu))
                {
                    return default;
                }

                // Pattern of 4 to 16 letters or digits, an underscore and the subdevice index
                // padded to three digits, e.g. index 7 gives the suffix _007.
                return @"[A-Za-z0-9]{4,16}_" + pdu.SubdeviceIndex.ToString("D3");
            }
        }

        /// <summary>
        /// Get the serial number from cloud the device belongs to.
        /// </summary>
        public IEnumerable<string> CandidateSerialNumbers
        {
            get
            {
                if (!AllowWriteSerialNumber)
                {
                    return Enumerable.Empty<string>();
                }

                // Lists serial numbers of the cloud devices sharing this device's SlaveId; the
                // query is deferred, so it reflects the cloud list at enumeration time.
                return SmartVisionApi.Devices
                                        .Where(x => x.SlaveId == _device.SlaveId)
                                            .Select(x => x.SerialNumber);
            }

        }

        public bool AllowSelectParentDevice => _device is CSU2;

        public Device ParentDevice
        {
            get => (_device as CSU2)?.MainDevice;

            set
            {
                // Assignments other than a TVOC2 to a CSU2 adapter, null included, are ignored
                // without error; GetCandidateParents applies the same pairing.
                if(_device is CSU2 csu2 && value is TVOC2)
                {
                    csu2.MainDevice = value;
                }
            }
        }

        public void SetAction(string publishPlantId)
        {
            // A null PlantId means no cloud device has this serial number, so it is added; one on
            // the publish plant is updated, and one on another plant is left alone.
            if(PlantId == null)
            {
                Action = DeviceActionType.Add;
            }
            else if(PlantId == publishPlantId)
            {
                Action = DeviceActionType.Update;
            }
            else
            {
                Action = DeviceActionType.None;
            }
        }

        public void ReadRules()
        {
            // Without a wrapped device there is no Modbus map to read rules from.
            if (_device == null)
            {
                return;
            }

            _device.ModbusMap.ReadRules();
        }

        public IEnumerable<DeviceAdapter> GetCandidateParents(IEnumerable<DeviceAdapter> devices)
        {
            if (_device is CSU2)
            {
                return devices.Where(x => x.Device is TVOC2);
            }

            return Enumerable.Empty<DeviceAdapter>();
        }

        /// <summary>
        /// Allows letters, digits, colon, underscore, hyphen and whitespace; the pattern also
        /// matches an empty string, which the callers reject earlier.
        /// </summary>
        private bool hasSerialNumberValidChars() => Regex.IsMatch(_serialNumber, "^[a-zA-Z0-9:_\\-\\s]*$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Both bounds are inclusive, so 4 and 32 characters pass; tag names likewise allow 2 to
        /// 50.
        /// </summary>
        private bool isSerialNumberLenghtValid() => _serialNumber.Length >= 4 && _serialNumber.Length <= 32;
        private bool hasTagNameValidChars() => Regex.IsMatch(_tagName, @"^[a-zA-Z0-9@'àáèéìíòóùú0-9\s\p{IsCyrillic}À-ÿ_\-,.?!]*$", RegexOptions.IgnoreCase);
        private bool isTagNameLenghtValid() => _tagName.Length >= 2 && _tagName.Length <= 50;
    }

    public class DeviceAdapterCollection : System.ComponentModel.BindingList<DeviceAdapter>
    {
        /// <summary>
        /// Adds items one by one, so the binding list raises a change notification for each item.
        /// </summary>
        public void AddRange(IEnumerable<DeviceAdapter> items)
        {
            foreach (var item in items)
                Add(item);
        }
    }
}
