/*
 * Reports the adaptive load-shedding package as active only while both LoadSheddingActive and
 * AdaptiveLoadSheddingActive are true in the display's reserved configuration. Read and poll
 * requests cover both flags, and every PropertyChanged from the reserved configuration recomputes
 * IsActivated. With a null display, the constructor stores nothing and subscribes nothing. The XT7
 * subclass keeps this logic but has its own FeatureId and an IsEnabled flag taken from the
 * LoadShedding settings.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.LicenseProvider;
using EkipConnect.Settings.LoadShedding;

namespace EkipConnect.Models
{
    public class LoadSheddingAdaptivePackageEmax2d : LoadSheddingAdaptivePackage
    {
        private readonly Emax2Display _emax2d;
        private bool _isActivated;
        public LoadSheddingAdaptivePackageEmax2d(Emax2Display emax2d)
            : base(emax2d)
        {
            if (emax2d == null) return;
            _emax2d = emax2d;
            // Fires for any reserved-configuration property, so IsActivated is recomputed even
            // when an unrelated value changes.
            _emax2d.ReservedConfiguration.PropertyChanged += (s, e) => setActivated();
        }

        private Emax2ReservedConfiguration _reserved => _emax2d?.ReservedConfiguration;

        public override string FeatureId => "DE01-E2.00";

        public override bool IsActivated
        {
            get => _isActivated;
            set => SetProperty(ref _isActivated, value);
        }

        public override void ReadActivation()
        {
            // setActivated combines both flags with AND, so both are requested here.
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.LoadSheddingActive));
            _emax2d.ReservedConfiguration.ReadProperty(nameof(Emax2ReservedConfiguration.AdaptiveLoadSheddingActive));
        }

        public override void PollActivation()
        {
            // Both flags are polled.
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.LoadSheddingActive));
            _emax2d.ReservedConfiguration.PollProperty(nameof(Emax2ReservedConfiguration.AdaptiveLoadSheddingActive));
        }

        protected override void setActivated()
        {
            // ReSharper disable once PossibleInvalidOperationException
            IsActivated = _reserved.LoadSheddingActive && _reserved.AdaptiveLoadSheddingActive;
        }
    }

    public class LoadSheddingAdaptivePackageXt7 : LoadSheddingAdaptivePackageEmax2d
    {
        public LoadSheddingAdaptivePackageXt7(XT7 xt7) 
            : base(xt7)
        {
        }

        public override string FeatureId => "DF01-XT.20";
        /// <summary>
        /// Read once, at type initialization, from the LoadShedding settings.
        /// </summary>
        public static readonly bool IsEnabled = AppSettings.Default.LoadSheddingAdaptivePackageXT7Enabled;
    }
}
