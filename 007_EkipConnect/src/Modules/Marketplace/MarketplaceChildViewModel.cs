/*
 * Base for marketplace child view models that tracks the selected device as a package provider and
 * forwards license-status changes to the subclass. The constructor reads the provider from the
 * current selection before subscribing, so subclasses receive onPackagedProviderChanged during
 * their own construction. Later device selections update the provider and raise VisibleChanged.
 */
using EkipConnect.Models;
using EkipConnect.Services.LicenseProvider;
using System;

namespace EkipConnect.Modules.Marketplace
{
    public abstract class MarketplaceChildViewModel : ViewModelBase
    {
        protected IPackageProvider _packageProvider;

        protected MarketplaceChildViewModel()
        {
            initViewModel();

            subscribeToModelChanges();

        }

        public event EventHandler VisibleChanged;

        public IPackageProvider PackageProvider
        {
            get => _packageProvider;
            set
            {
                // Interface operands compare by reference, so assigning the same provider again
                // does not call onPackagedProviderChanged.
                if (_packageProvider != value)
                {
                    _packageProvider = value;

                    onPackagedProviderChanged();
                }
            }
        }

        public virtual bool Visible => true;
        
        private void initViewModel()
        {
            setPackageProvider();
        }

        private void subscribeToModelChanges()
        {
            LicenseProviderApi.StatusChanged += (s, e) =>
            {
                onLicenseProviderStatusChanged(e);
            };

            Session.Devices.SelectedDeviceChanged += (s, e) =>
            {
                setPackageProvider();
                // Raised after every selection change, even when the provider reference stayed the
                // same; the sender is null.
                riseVisibleChanged();
            };
        }

        private void setPackageProvider()
        {
            // The as cast yields null when no device is selected or the device is not an
            // IPackageProvider.
            PackageProvider = Session.Devices.SelectedDevice as IPackageProvider;
        }

        private void riseVisibleChanged()
        {
            VisibleChanged?.Invoke(null, EventArgs.Empty);
        }

        protected abstract void onLicenseProviderStatusChanged(LicenseProviderApiStatus status);

        protected abstract void onPackagedProviderChanged();
    }
}
