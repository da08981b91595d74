/*
 * Models one device type as an Emax2Display subclass with a fixed slave id and fixed resource
 * images. It owns one instance each of information, configuration, reserved information and
 * reserved configuration, and the get* overrides hand these concrete objects to the base through
 * its Emax2 types. The init overrides adjust base-built state: initStatus rewrites the status
 * texts after the base fills them, and initProtections builds two protection sets. The
 * load-shedding, interface-protection and power-controller helpers are created on first read,
 * given this device, and then reused. HasProtections decides by exact trip-unit-type text.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.InterfaceProtection;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;
using EkipConnect.Resources.Localization;

using System;
using System.Drawing;

namespace EkipConnect.Models
{
    public class EkipUp : Emax2Display
    {
        public override int SlaveId => DeviceFamily.EKIP_UP;
        /// <summary>
        /// Each read calls ImageHelper again with the resource name; whether the image is cached is
        /// up to ImageHelper.
        /// </summary>
        public override Image LargeImage => ImageHelper.GetImageFromResources("Device.EkipUpLarge.png");
        public override Image SmallImage => ImageHelper.GetImageFromResources("Device.EkipUpSmall.png");

        /// <summary>
        /// Field initializers create these four objects before any constructor body runs, so the
        /// get* overrides below return them from the start.
        /// </summary>
        protected EkipUpInformation _information = new EkipUpInformation();
        public EkipUpInformation Information => _information;

        protected EkipUpConfiguration _configuration = new EkipUpConfiguration();
        public EkipUpConfiguration Configuration => _configuration;

        protected EkipUpReservedInformation _reservedInformation = new EkipUpReservedInformation();
        public EkipUpReservedInformation ReservedInformation => _reservedInformation;

        protected EkipUpReservedConfiguration _reservedConfiguration = new EkipUpReservedConfiguration();
        /// <summary>
        /// Unlike its siblings this goes through the virtual getter and a cast; with the override
        /// below it yields _reservedConfiguration, but a subclass returning another
        /// Emax2ReservedConfiguration type would make the cast throw InvalidCastException.
        /// </summary>
        public EkipUpReservedConfiguration ReservedConfiguration => (EkipUpReservedConfiguration)getEmax2ReservedConfiguration();

        /// <summary>
        /// Exact, case-sensitive string match against three names: "Ekip Protect+" gives true,
        /// while "Ekip Control", "ekip protect" or a null type give false.
        /// </summary>
        public bool HasProtections => TripUnitType == "Ekip Protect" ||
                                      TripUnitType == "Ekip Protect+" ||
                                      TripUnitType == "Ekip Control+";

        /// <summary>
        /// Created on first read through ??, stored in the base field and reused afterwards; the
        /// two properties below follow the same pattern.
        /// </summary>
        public override LoadSheddingManager LoadSheddingManager => _loadSheddingManager ?? (_loadSheddingManager = new LoadSheddingManagerEkipUp(this));

        public override InterfaceProtectionBase InterfaceProtection => _interfaceProtection ?? (_interfaceProtection = new InterfaceProtectionEkipUp(this));

        public override PowerControllerBase PowerController => _powerController ?? (_powerController = new PowerControllerEkipUp(this));

        protected override void initStatus()
        {
            // Runs first so Status.Bits already holds the base's bits before their texts are
            // rewritten here.
            base.initStatus();

            // Both capitalizations are replaced, so "Circuit breaker open" becomes "Unit open";
            // other casings such as "CIRCUIT BREAKER" stay as they are, and every bit needs a
            // non-null Description.
            foreach (StatusBit bit in Status.Bits)
            {
                // String.Replace returns a new string, so the result is assigned back to
                // Description.
                bit.Description = bit.Description.Replace("Circuit breaker", "Unit").Replace("circuit breaker", "unit");
            }
        }

        /// <summary>
        /// Does not call base.initProtections and only appends to ProtectionSets, so SetA lands at
        /// index 0 and SetB at index 1 only if the collection was empty on entry.
        /// </summary>
        protected override void initProtections()
        {
            ProtectionSet setA = new ProtectionSet
            {
                Name = "SetA",
                Description = SharedLocals.ProtectionSetA
            };

            // 33 protections; their order here is the order of the set's Protections list.
            setA.Protections.AddRange(new Protection[]
            {
                new ekipupProtectionL(),
                new emax2dProtectionS(),
                new emax2dProtectionI(),
                new emax2dProtectionG(),
                new emax2dProtectionIU(),
                new emax2ProtectionD(),
                new emax2dProtectionSofV(),
                new emax2ProtectionMCR(),
                new emax2dProtectionOV(),
                new emax2dProtectionUV(), 
                new emax2dProtectionRV(),
                new emax2dProtectionVU(),
                new emax2dProtectionOF(),
                new emax2dProtectionUF(),
                new emax2dProtectionROCOF(),
                new emax2dProtectionOP(),
                new emax2dProtectionUP(),
                new emax2dProtectionRP(),
                new emax2dProtectionOQ(),
                new emax2dProtectionRQ(),
                new emax2ProtectionGext(),
                new emax2dProtectionRC(),
                new emax2ProtectionMDGF(),
                new emax2dProtectionS2(),
                new emax2dProtection2I(), 
                new emax2dProtectionSofV2(),  
                new emax2dProtectionOV2(), 
                new emax2dProtectionUV2(),
                new emax2dProtectionOF2(), 
                new emax2dProtectionUF2(), 
                new emax2dProtection27Vd(),
                new emax2dProtection59Vi(),
                new emax2dProtection59S1()
            });
            
            // SetB lists the same 33 protection types in the same order as SetA, but as new
            // instances, so changing a setting in one set leaves the other untouched.
            ProtectionSet setB = new ProtectionSet
            {
                Name = "SetB",
                Description = SharedLocals.ProtectionSetB
            };

            setB.Protections.AddRange(new Protection[]
            {
                new ekipupProtectionL(),
                new emax2dProtectionS(),
                new emax2dProtectionI(),
                new emax2dProtectionG(),
                new emax2dProtectionIU(),
                new emax2ProtectionD(),
                new emax2dProtectionSofV(),
                new emax2ProtectionMCR(),
                new emax2dProtectionOV(),
                new emax2dProtectionUV(), 
                new emax2dProtectionRV(),
                new emax2dProtectionVU(),
                new emax2dProtectionOF(),
                new emax2dProtectionUF(),
                new emax2dProtectionROCOF(),
                new emax2dProtectionOP(),
                new emax2dProtectionUP(),
                new emax2dProtectionRP(),
                new emax2dProtectionOQ(),
                new emax2dProtectionRQ(),
                new emax2ProtectionGext(),
                new emax2dProtectionRC(),
                new emax2ProtectionMDGF(),
                new emax2dProtectionS2(),
                new emax2dProtection2I(), 
                new emax2dProtectionSofV2(),  
                new emax2dProtectionOV2(), 
                new emax2dProtectionUV2(),
                new emax2dProtectionOF2(), 
                new emax2dProtectionUF2(), 
                new emax2dProtection27Vd(),
                new emax2dProtection59Vi(),
                new emax2dProtection59S1()
            });

            ProtectionSets.Add(setA);
            ProtectionSets.Add(setB);
        }

        /// <summary>
        /// These four overrides hand the base the objects made by the field initializers; each
        /// returns the same instance on every call.
        /// </summary>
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
        /// Each call creates a new PackageCollectionEmax2dM3 bound to this device; nothing is
        /// cached here.
        /// </summary>
        protected override PackageCollection newSoftwarePackages()
        {
            return new PackageCollectionEmax2dM3(this);
        }
    }
}
