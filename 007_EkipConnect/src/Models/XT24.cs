/*
 * Describes the XT2/XT4 device family: its slave id, images chosen by trip unit type, its
 * information and configuration objects, the modules it supports, an extra status bit and its
 * software packages. The four XT24 data objects are created with the device and handed to the base
 * class through the getEmax2* overrides. This way the typed properties and the base code work on
 * the same instances. Load shedding, interface protection and power controller objects are built
 * on first access and cached in inherited fields.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;
using System;

namespace EkipConnect.Models
{
    public class XT24 : XT
    {
        protected XT24Information _information = new XT24Information();
        protected XT24Configuration _configuration = new XT24Configuration();
        protected XT24ReservedInformation _reservedInformation = new XT24ReservedInformation();
        protected XT24ReservedConfiguration _reservedConfiguration = new XT24ReservedConfiguration();

        public override int SlaveId
        {
            get { return DeviceFamily.XT2_4; }
        }

        public override System.Drawing.Image LargeImage
        {
            get
            {
                // Contains is case-sensitive: any trip unit type containing "XT4" gets the XT4
                // picture, and every other value gets the XT2 one.
                if (TripUnitType.Contains("XT4"))
                {
                    return ImageHelper.GetImageFromResources("Device.XT4Large.png");
                }
                else
                {
                    return ImageHelper.GetImageFromResources("Device.XT2Large.png");
                }
            }
        }

        public override System.Drawing.Image SmallImage
        {
            get
            {
                if (TripUnitType.Contains("XT4"))
                {
                    return ImageHelper.GetImageFromResources("Device.XT4Small.png");
                }
                else
                {
                    return ImageHelper.GetImageFromResources("Device.XT2Small.png");
                }
            }
        }

        public XT24Information Information { get { return _information; } }

        public XT24Configuration Configuration { get { return _configuration; } }

        public XT24ReservedInformation ReservedInformation { get { return _reservedInformation; } }

        public XT24ReservedConfiguration ReservedConfiguration { get { return _reservedConfiguration; } }

        public override LoadSheddingManager LoadSheddingManager
        {
            get
            {
                // Created once with this device as owner and reused afterwards; the field is
                // inherited, so a value already set elsewhere in the class chain is returned as
                // is.
                if (_loadSheddingManager != null)
                    return _loadSheddingManager;
                else
                    return _loadSheddingManager = new LoadSheddingManagerXT24(this);
            }
        }

        public override InterfaceProtectionBase InterfaceProtection
        {
            get
            {
                if (_interfaceProtection != null)
                {
                    return _interfaceProtection;
                }
                else
                {
                    return _interfaceProtection = new InterfaceProtectionXT24(this);
                }
            }
        }

        public override PowerControllerBase PowerController
        {
            get
            {
                if (_powerController != null)
                    return _powerController;
                else
                    return _powerController = new PowerControllerXT24(this);
            }
        }

        protected override void initModules()
        {
            // Replaces the module collection with a new one owned by this device, then fills it
            // with the nineteen module types listed below.
            Modules = new Modules(this);
            Modules.AddRange(new Module[]
            {
                new _2K1Module(),
                new _2K2Module(),
                new _2K3Module(),
                new _10K1Module(),
                new _10K2Module(),
                new _10K3Module(),
                new ModbusRtuModule(),
                new ModbusTcpModule(),
                new ProfibusModule(),
                new ProfinetModule(),
                new DeviceNetModule(),
                new EthernetIpModule(),
                new LinkModule(),
                new IEC61850Module(),
                new HubModule(),
                new Synchrocheck(),
                new _3T1Module(),
                new _3T2Module(),
                new CIModule()
            });
        }

        protected override void initStatus()
        {
            // Base status bits are added first, so TrippedPosition is appended after them as a
            // global status bit.
            base.initStatus();
            Status.Bits.AddRange(new StatusBit[]
                {
                    new StatusBit("TrippedPosition")
                    {
                        Description = "Tripped position",
                        StatusKind = StatusKind.Global
                    },
                });
        }

        protected override Emax2Information getEmax2Information()
        {
            return _information;
        }

        protected override Emax2DisplayConfiguration getEmax2DisplayConfiguration()
        {
            return _configuration;
        }

        protected override Emax2ReservedInformation getEmax2ReservedInformation()
        {
            return _reservedInformation;
        }

        protected override Emax2ReservedConfiguration getEmax2ReservedConfiguration()
        {
            return _reservedConfiguration;
        }

        /// <summary>
        /// Returns a new collection on each call, tied to this device.
        /// </summary>
        protected override Models.PackageCollection newSoftwarePackages()
        {
            return new PackageCollectionXt24(this);
        }
    }
}
