/*
 * Declares the software package hierarchy and its keyed container. Each abstract package family
 * fixes the Id string that serves as its key in PackageCollection, and the protection families
 * share the ProtectionPackage base. The XT24 classes add a FeatureId on top of Emax2d variants.
 * PackageCollection adds packages one at a time, so an Id can occur only once per collection.
 */
namespace EkipConnect.Models
{
    /// <summary>
    /// Each family passes its provider straight to the base constructor; the families differ only
    /// in the Id they return.
    /// </summary>
    public abstract class DataLoggerPackage : MeasurementPackage
    {
        public override string Id => "Datalogger";

        protected DataLoggerPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    /// <summary>
    /// Passes the XT24 device to the Emax2d base constructor and changes only FeatureId; Id is
    /// inherited unchanged.
    /// </summary>
    public class MeasuringPackageXt24 : MeasuringPackageEmax2d
    {
        public override string FeatureId => "AB10-XT.10";

        public MeasuringPackageXt24(XT24 xt24)
            : base(xt24)
        {
        }
    }
    public abstract class NetworkAnalyzerPackage : MeasurementPackage
    {
        public override string Id => "NetworkAnalyzer";

        protected NetworkAnalyzerPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    public abstract class AdvancedVoltageProtectionPackage : ProtectionPackage
    {
        public override string Id => "AdvancedVoltageProtection";

        protected AdvancedVoltageProtectionPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    public abstract class FrequencyProtectionPackage : ProtectionPackage
    {
        public override string Id => "FrequencyProtection";

        protected FrequencyProtectionPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    public abstract class MeasuringPackage : MeasurementPackage
    {
        public override string Id => "Measuring";

        protected MeasuringPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    public abstract class PowerProtectionPackage : ProtectionPackage
    {
        public override string Id => "PowerProtection";

        protected PowerProtectionPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    /// <summary>
    /// Common base of the voltage, advanced voltage, frequency and power protection families; it
    /// sets no Id itself.
    /// </summary>
    public abstract class ProtectionPackage : SoftwarePackage
    {
        protected ProtectionPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    public class VoltageProtectionPackageXt24 : VoltageProtectionPackageEmax2d
    {
        public override string FeatureId => "AB11-XT.10";

        public VoltageProtectionPackageXt24(XT24 xt24)
            : base(xt24)
        {
        }
    }
    /// <summary>
    /// GetKeyForItem reads Id when an item is added. A package's Id therefore has to stay the same
    /// while the package is in the collection.
    /// </summary>
    public class PackageCollection : System.Collections.ObjectModel.KeyedCollection<string, SoftwarePackage>
    {
        protected override string GetKeyForItem(SoftwarePackage item)
        {
            return item.Id;
        }

        /// <summary>
        /// The cast selects the IEnumerable overload. Without it, the array would bind to this
        /// params overload again and recurse without end.
        /// </summary>
        public void AddRange(params SoftwarePackage[] items)
        {
            AddRange((System.Collections.Generic.IEnumerable<SoftwarePackage>)items);
        }

        /// <summary>
        /// A hand-written foreach. Add throws ArgumentException on a duplicate Id, which ends the
        /// loop but keeps the packages already added, and the finally block disposes the enumerator
        /// either way. A null sequence fails at GetEnumerator, before the try block starts.
        /// </summary>
        public void AddRange(System.Collections.Generic.IEnumerable<SoftwarePackage> items)
        {
            System.Collections.Generic.IEnumerator<SoftwarePackage> enumerator = items.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    SoftwarePackage current = enumerator.Current;
                    Add(current);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }
    }
    public abstract class VoltageProtectionPackage : ProtectionPackage
    {
        public override string Id => "VoltageProtection";

        protected VoltageProtectionPackage(IPackageProvider provider)
            : base(provider)
        {
        }
    }
    /// <summary>
    /// Empty abstract base for UPS devices, with no members beyond those of Device.
    /// </summary>
    public abstract class UPS : Device
    {
    }

}
