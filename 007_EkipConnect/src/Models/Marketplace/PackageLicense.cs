namespace EkipConnect.Models.Marketplace
{
    /// <summary>
    /// A licensed software package, known to the licence provider by its feature code.
    /// </summary>
    public abstract class PackageLicense : Product
    {
        /// <summary>
        /// One of the codes in FeatureIds.
        /// </summary>
        public abstract string FeatureId { get; }

        /// <summary>
        /// How many devices one subscription of the package may be bound to.
        /// </summary>
        public virtual int MaxDeviceNumber { get; } = 1;
    }
}
