/*
 * Defines an abstract software package bound to a package provider, with activation state and
 * display flags that subclasses override. Activate and Reset both pass an action name to
 * ExecuteAction, which is inherited from the base class. Reset runs that action only when the
 * package is already activated. Dispose goes through the overridable dispose hook.
 */
using System;

using EkipConnect.Helpers;

namespace EkipConnect.Models
{
    public abstract class SoftwarePackage : DeviceBindableBase, IDisposable
    {
        public abstract string Id { get; }

        public abstract string FeatureId { get; }

        public abstract bool IsActivated { get; set; }

        /// <summary>
        /// Defaults to an empty collection created once per instance; subclasses can override it to
        /// supply their own preconditions.
        /// </summary>
        public virtual PreconditionCollection ActivatePreconditions { get; } = new PreconditionCollection();

        protected SoftwarePackage(IPackageProvider packageProvider)
        {
            PackageProvider = packageProvider;
        }

        public IPackageProvider PackageProvider { get; protected set; }

        public virtual bool IsActivable
        {
            get { return true; }
        }

        public virtual bool IsResettable
        {
            get { return true; }
        }

        public virtual bool HasTool
        {
            get { return false; }
        }

        public virtual bool ShowInCatalogue
        {
            get { return true; }
        }

        public virtual bool ShowInDevice
        {
            get { return true; }
        }

        public virtual bool ShowInOrders
        {
            get { return true; }
        }

        protected virtual void dispose(bool disposing)
        {
        }

        public bool Activate()
        {
            return ExecuteAction("Activate");
        }

        protected abstract void setActivated();

        public bool Reset()
        {
            // A package that isn't activated has nothing to reset, so this returns false without
            // running the action.
            if (!IsActivated) { return false; }

            return ExecuteAction("Reset");
        }

        public abstract void ReadActivation();
        public abstract void PollActivation();

        public void Dispose()
        {
            dispose(true);
            // Finalization is suppressed because cleanup already ran through dispose(true).
            GC.SuppressFinalize(this);
        }
    }
}
