/*
 * Lets the user pick a breaker model through seven chained selections, each filtered from a flat
 * item list read from a JSON file. It then writes the matched contact-wear coefficients, breaker
 * type string, pole count and optional thresholds to the device's reserved configuration. Each
 * selection setter raises its own change, refreshes the next level's option list and resets the
 * next selection to None, so one change ripples down to RatingCurrent, which refreshes the derived
 * values. CanPredict checks the preconditions and asks the user about the optional ones. Transfer
 * writes one property at a time and reports progress and outcome through bindable properties.
 */
using DevExpress.Mvvm;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace EkipConnect.Modules.EkipUP
{
    [ExcludeFromCodeCoverage]
    public class PredictUpViewModel : ViewModelBase
    {
        #region "Properties"

        // Pièces jointes
        private readonly EkipUp _ekipUp;
        /// <summary>
        /// Read by CanPredict and filled by initPreconditions. A failed precondition with
        /// IsMandatory blocks; any other failed one asks the user for confirmation.
        /// </summary>
        protected PreconditionCollection _predictPreconditions = new PreconditionCollection();

        // Liste plate
        private PredictUpItemCollection _items;

        // Modèle
        private PredictUpVersion _version;
        /// <summary>
        /// Each selection narrows the option list of the next one, and all seven together choose
        /// the rows in filteredItems.
        /// </summary>
        private PredictUpFamily _family;
        private PredictUpStandard _standard;
        private PredictUpBreaker _breaker;
        private PredictUpCbSize _cbSize;
        private PredictUpPerformanceLevel _performanceLevel;
        private PredictUpRatingCurrent _ratingCurrent;

        // Transfert
        private bool _progressVisible;
        /// <summary>
        /// Percentage updated by Transfer before each property write.
        /// </summary>
        private int _progress;
        private Image _completionImage;
        private string _completionMessage;

        #endregion
        /// <summary>
        /// Items must be loaded before any option list or derived value is read, because every one
        /// of them queries _items.
        /// </summary>
        public PredictUpViewModel(EkipUp ekipUp)
        {
            _ekipUp = ekipUp;
            populateItems();
            initPreconditions();
        }

        #region "Méthodes - Accesseurs"

        /// <summary>
        /// Only a real change runs the cascade. Assigning the current value does nothing, and this
        /// is also what ends the chain of resets further down.
        /// </summary>
        public PredictUpVersion Version
        {
            get => _version;
            set
            {
                if (_version != value)
                {
                    _version = value;
                    onVersionChanged();
                }
            }
        }
        public PredictUpFamily Family
        {
            get => _family;
            set
            {
                if (_family != value)
                {
                    _family = value;
                    onFamilyChanged();
                }
            }
        }
        public PredictUpStandard Standard
        {
            get => _standard;
            set
            {
                if (_standard != value)
                {
                    _standard = value;
                    onStandardChanged();
                }
            }
        }
        public PredictUpBreaker Breaker
        {
            get => _breaker;
            set
            {
                if (_breaker != value)
                {
                    _breaker = value;
                    onBreakerChanged();
                }
            }
        }
        public PredictUpCbSize CbSize
        {
            get => _cbSize;
            set
            {
                if (_cbSize != value)
                {
                    _cbSize = value;
                    onFullSizeChanged();
                }
            }
        }
        public PredictUpPerformanceLevel PerformanceLevel
        {
            get => _performanceLevel;
            set
            {
                if (_performanceLevel != value)
                {
                    _performanceLevel = value;
                    onPerformanceLevelChanged();
                }
            }
        }
        public PredictUpRatingCurrent RatingCurrent
        {
            get => _ratingCurrent;
            set
            {
                if (_ratingCurrent != value)
                {
                    _ratingCurrent = value;
                    onRatingCurrentChanged();
                }
            }
        }
        /// <summary>
        /// Distinct families among the items of the current version. Each later list adds one more
        /// selection to the same filter, so it is empty when no item matches the earlier choices.
        /// </summary>
        public IEnumerable<PredictUpFamily> FamilyCollection
            => _items.Where(x => x.Version == _version).Select(x => x.Family).Distinct();
        public IEnumerable<PredictUpStandard> StandardCollection
            => _items.Where(x => x.Version == _version && x.Family == _family)
                .Select(x => x.Standard).Distinct();
        public IEnumerable<PredictUpBreaker> BreakerCollection
            => _items.Where(x => x.Version == _version && x.Family == _family && x.Standard == _standard)
                .Select(x => x.Breaker).Distinct();
        public IEnumerable<PredictUpPerformanceLevel> PerformanceLevelCollection
            => _items.Where(x => x.Version == _version && x.Family == _family && x.Standard == _standard && x.Breaker == _breaker)
                .Select(x => x.PerformanceLevel).Distinct();
        public IEnumerable<PredictUpCbSize> CbSizeCollection
            => _items.Where(x => x.Version == _version && x.Family == _family && x.Standard == _standard && x.Breaker == _breaker && x.PerformanceLevel == _performanceLevel)
                .Select(x => x.CbSize).Distinct();
        public IEnumerable<PredictUpRatingCurrent> RatingCurrentCollection
            => _items.Where(x => x.Version == _version && x.Family == _family && x.Standard == _standard && x.Breaker == _breaker && x.PerformanceLevel == _performanceLevel && x.CbSize == _cbSize)
                .Select(x => x.RatingCurrent).Distinct();
        /// <summary>
        /// Rows that match all seven selections. The wear and current properties below read only
        /// the first match, so any further matching rows are ignored. No match gives 0, or null for
        /// InstantaneousCurrent.
        /// </summary>
        public IEnumerable<PredictUpItem> filteredItems
            => _items.Where(x => x.Version == _version && x.Family == _family && x.Standard == _standard && x.Breaker == _breaker && x.PerformanceLevel == _performanceLevel && x.CbSize == _cbSize && x.RatingCurrent == _ratingCurrent);

        public int ContactWearA => filteredItems.Any() ? filteredItems.First().ContactWearA : 0;
        public int ContactWearB => filteredItems.Any() ? filteredItems.First().ContactWearB : 0;
        public int ContactWearC => filteredItems.Any() ? filteredItems.First().ContactWearC : 0;
        public int ContactWearD => filteredItems.Any() ? filteredItems.First().ContactWearD : 0;
        public int ContactWearDelta => filteredItems.Any() ? filteredItems.First().ContactWearDelta : 0;
        public int? InstantaneousCurrent => filteredItems.Any() ? filteredItems.First().InstantaneousCurrent : null;

        /// <summary>
        /// Built from the Breaker description and the PerformanceLevel description, then "-A" for
        /// the UL standard, "/f" for the _4PF size, and finally a dash and the rating's numeric
        /// value. For example, with UL, _4PF and a rating whose numeric value is 1000, the string
        /// ends in "-A/f-1000".
        /// </summary>
        public string BreakerType => $"{Breaker.ToDescription()}{PerformanceLevel.ToDescription()}{(Standard == PredictUpStandard.UL ? "-A" : string.Empty)}{(CbSize == PredictUpCbSize._4PF ? "/f" : string.Empty)}-{(int)RatingCurrent}";

        // Lancement
        public bool ProgressVisible
        {
            get => _progressVisible;
            set => SetProperty(ref _progressVisible, value, nameof(ProgressVisible));
        }
        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value, nameof(Progress));
        }
        public Image CompletionImage
        {
            get => _completionImage;
            set => SetProperty(ref _completionImage, value, nameof(CompletionImage));
        }
        public string CompletionMessage
        {
            get => _completionMessage;
            set => SetProperty(ref _completionMessage, value, nameof(CompletionMessage));
        }
        #endregion

        #region "Méthodes - Validation des données"

        /// <summary>
        /// A missing file leaves the collection empty. Every option list is then empty and the wear
        /// values fall back to 0.
        /// </summary>
        private void populateItems()
        {
            _items = new PredictUpItemCollection();
            string path = Path.Combine(PathHelper.DianaProgramDataPath, "PredictItems.json");
            if (File.Exists(path))
            {
                string json = File.ReadAllText(path);
                _items.AddRange(JsonConvert.DeserializeObject<List<PredictUpItem>>(json));
            }
        }
        /// <summary>
        /// Clears before adding, so calling it again does not duplicate entries. The single
        /// condition is passed as a delegate, so it reflects the device's operating mode at the
        /// time it is evaluated, not at construction.
        /// </summary>
        private void initPreconditions()
        {
            _predictPreconditions.Clear();
            _predictPreconditions
            .Add(new Precondition(true)
                .VerifiedIf(() => _ekipUp.Configuration.OperatingMode == DeviceOperatingMode.Local)
                .IfNotVerifiedDisplay(SharedLocals.WarningDeviceInRemote));
        }
        #endregion

        #region "Méthodes - Gestion de l'interface"

        /// <summary>
        /// Raises Version, refreshes FamilyCollection for the new version, then resets Family
        /// through its setter, which runs onFamilyChanged and so on down the chain. If Family is
        /// already None, the setter does nothing and the cascade stops here.
        /// </summary>
        private void onVersionChanged()
        {
            riseVersionChanged();
            riseFamilyCollectionChanged();
            resetFamily();
        }
        private void riseVersionChanged()
        {
            OnPropertyChanged(nameof(Version));
        }
        private void riseFamilyCollectionChanged()
        {
            OnPropertyChanged(nameof(FamilyCollection));
        }
        private void resetFamily()
        {
            Family = PredictUpFamily.None;
        }

        /// <summary>
        /// Same pattern one level down: raises Family, refreshes StandardCollection for the new
        /// family, then resets Standard through its setter.
        /// </summary>
        private void onFamilyChanged()
        {
            riseFamilyChanged();
            riseStandardCollectionChanged();
            resetStandard();
        }
        private void riseFamilyChanged()
        {
            OnPropertyChanged(nameof(Family));
        }
        private void riseStandardCollectionChanged()
        {
            OnPropertyChanged(nameof(StandardCollection));
        }
        private void resetStandard()
        {
            Standard = PredictUpStandard.None;
        }

        private void onStandardChanged()
        {
            riseStandardChanged();
            riseBreakerCollectionChanged();
            resetBreaker();
        }
        private void riseStandardChanged()
        {
            OnPropertyChanged(nameof(Standard));
        }
        private void riseBreakerCollectionChanged()
        {
            OnPropertyChanged(nameof(BreakerCollection));
        }
        private void resetBreaker()
        {
            Breaker = PredictUpBreaker.None;
        }

        private void onBreakerChanged()
        {
            riseBreakerChanged();
            risePerformanceLevelCollectionChanged();
            resetPerformanceLevel();
        }
        private void riseBreakerChanged()
        {
            OnPropertyChanged(nameof(Breaker));
        }
        private void risePerformanceLevelCollectionChanged()
        {
            OnPropertyChanged(nameof(PerformanceLevelCollection));
        }
        private void resetPerformanceLevel()
        {
            PerformanceLevel = PredictUpPerformanceLevel.None;
        }

        private void onPerformanceLevelChanged()
        {
            risePerformanceLevelChanged();
            riseFullSizeCollectionChanged();
            resetFullSize();
        }
        private void risePerformanceLevelChanged()
        {
            OnPropertyChanged(nameof(PerformanceLevel));
        }
        private void riseFullSizeCollectionChanged()
        {
            OnPropertyChanged(nameof(CbSizeCollection));
        }
        private void resetFullSize()
        {
            CbSize = PredictUpCbSize.None;
        }

        /// <summary>
        /// Runs from the CbSize setter. It refreshes the rating options for the new size before
        /// resetting the rating.
        /// </summary>
        private void onFullSizeChanged()
        {
            riseFullSizeChanged();
            riseRatingCurrentCollectionChanged();
            resetRatingCurrent();
        }
        private void riseFullSizeChanged()
        {
            OnPropertyChanged(nameof(CbSize));
        }
        private void riseRatingCurrentCollectionChanged()
        {
            OnPropertyChanged(nameof(RatingCurrentCollection));
        }
        /// <summary>
        /// Goes through the setter, so onRatingCurrentChanged is raised from this cascade.
        /// </summary>
        private void resetRatingCurrent()
        {
            RatingCurrent = PredictUpRatingCurrent.None;
        }

        /// <summary>
        /// End of the cascade, since nothing below RatingCurrent is reset. It re-raises the values
        /// that depend on the full selection: the breaker type string and the five wear figures.
        /// </summary>
        private void onRatingCurrentChanged()
        {
            OnPropertyChanged(nameof(RatingCurrent));
            riseBreakerTypeChanged();
            riseContactWearAChanged();
            riseContactWearBChanged();
            riseContactWearCChanged();
            riseContactWearDChanged();
            riseContactWearDeltaChanged();
        }
        private void riseBreakerTypeChanged()
        {
            OnPropertyChanged(nameof(BreakerType));
        }
        private void riseContactWearAChanged()
        {
            OnPropertyChanged(nameof(ContactWearA));
        }
        private void riseContactWearBChanged()
        {
            OnPropertyChanged(nameof(ContactWearB));
        }
        private void riseContactWearCChanged()
        {
            OnPropertyChanged(nameof(ContactWearC));
        }
        private void riseContactWearDChanged()
        {
            OnPropertyChanged(nameof(ContactWearD));
        }
        private void riseContactWearDeltaChanged()
        {
            OnPropertyChanged(nameof(ContactWearDelta));
        }
        /// <summary>
        /// Shows the message of the first unverified mandatory precondition and returns false.
        /// Otherwise, each unverified optional precondition asks Yes/No with the proceed prompt
        /// appended. The first No returns false, and true comes back only when nothing blocks.
        /// </summary>
        public bool CanPredict()
        {
            if (_predictPreconditions.Any(x => x.IsMandatory && !x.Verified))
            {
                MessageService.ShowWarning(_predictPreconditions.First(x => x.IsMandatory && !x.Verified).Message);
                return false;
            }
            foreach (Precondition precondition in _predictPreconditions.Where(x => !x.IsMandatory && !x.Verified))
            {
                if (MessageService.ShowYesNo(precondition.Message + Environment.NewLine + SharedLocals.ProceedAnyway, ConfirmationBoxImageType.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Assigns every value into ReservedConfiguration first, then writes each property by name
        /// in a fixed order.
        /// </summary>
        public async Task Transfer()
        {
            _ekipUp.ReservedConfiguration.ContactWearCoefficientA = ContactWearA;
            _ekipUp.ReservedConfiguration.ContactWearCoefficientB = ContactWearB;
            _ekipUp.ReservedConfiguration.ContactWearCoefficientC = ContactWearC;
            _ekipUp.ReservedConfiguration.ContactWearCoefficientD = ContactWearD;
            _ekipUp.ReservedConfiguration.DeltaContactWear = ContactWearDelta;
            _ekipUp.ReservedConfiguration.CircuitBreakerType = BreakerType;
            // None gives 3 poles; every other size gives 4.
            _ekipUp.ReservedConfiguration.PoleNumber = (CbSize == PredictUpCbSize.None) ? 3 : (CbSize == PredictUpCbSize._4P) ? 4 : 4;

            // When the matched item has an instantaneous current, all three thresholds are enabled
            // and set to that same value. Their six properties then join the write list.
            if (InstantaneousCurrent != null)
            {
                _ekipUp.ReservedConfiguration.SuperFastEnabled = _ekipUp.ReservedConfiguration.FastEnabled = _ekipUp.ReservedConfiguration.SlowEnabled = true;
                _ekipUp.ReservedConfiguration.SuperFastThreshold = _ekipUp.ReservedConfiguration.FastThreshold = _ekipUp.ReservedConfiguration.SlowThreshold = InstantaneousCurrent.Value;
            }

            IEnumerable<string> commonPropertyNames = new string[] { nameof(_ekipUp.ReservedConfiguration.ContactWearCoefficientA), nameof(_ekipUp.ReservedConfiguration.ContactWearCoefficientB), nameof(_ekipUp.ReservedConfiguration.ContactWearCoefficientC), nameof(_ekipUp.ReservedConfiguration.ContactWearCoefficientD), nameof(_ekipUp.ReservedConfiguration.DeltaContactWear), nameof(_ekipUp.ReservedConfiguration.CircuitBreakerType), nameof(_ekipUp.ReservedConfiguration.PoleNumber) };
            IEnumerable<string> options1PropertyNames = new string[] { nameof(_ekipUp.ReservedConfiguration.SuperFastEnabled), nameof(_ekipUp.ReservedConfiguration.FastEnabled), nameof(_ekipUp.ReservedConfiguration.SlowEnabled), nameof(_ekipUp.ReservedConfiguration.SuperFastThreshold), nameof(_ekipUp.ReservedConfiguration.FastThreshold), nameof(_ekipUp.ReservedConfiguration.SlowThreshold) };
            // Union keeps the common names first. All 13 names are distinct, so there are 7 writes
            // without a current and 13 with one.
            IEnumerable<string> propertyNames = (InstantaneousCurrent == null) ? commonPropertyNames : commonPropertyNames.Union(options1PropertyNames);

            bool result = true;
            ProgressVisible = true;
            int index = 0;
            foreach (string propertyName in propertyNames)
            {
                // Computed before each write, so it reflects completed writes. With 7 properties,
                // integer division gives 0, 14, 28, 42, 57, 71 and 85, and the value never reaches
                // 100 inside the loop.
                Progress = index++ * 100 / propertyNames.Count();
                // After the first failed write the remaining writes are skipped, but the loop
                // still advances Progress.
                if (result)
                {
                    // The write runs on the thread pool. ConfigureAwait(true) resumes on the
                    // captured context, so the bound progress properties are set back on that
                    // context.
                    result = await Task.Run(() => _ekipUp.ReservedConfiguration.WriteProperty(propertyName)).ConfigureAwait(true);
                }
            }
            ProgressVisible = false;

            // result stays true only if every attempted write succeeded.
            CompletionImage = result ? ImageHelper.GetImageFromResources("General.Ok-100.png") : ImageHelper.GetImageFromResources("General.Attention-100.png");
            CompletionMessage = (result) ? SharedLocals.TransferSuccess : SharedLocals.TransferFailed;
        }
    }
}
