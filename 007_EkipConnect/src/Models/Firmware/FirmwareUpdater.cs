using EkipConnect.Helpers;
using EkipConnect.Services.Serialization;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Cihazın firmware güncelleme işlemlerini yapan sınıftır.
    /// </summary>
    public abstract class FirmwareUpdater : DeviceBindableBase
    {
        #region Fields
        protected ModuleUpdaterCollection _moduleUpdaterCollection;
        protected UpdateActionCollection _updateActions = new UpdateActionCollection();
        protected string _logFilename;
        protected UpdateWarningCollection _warnings = new UpdateWarningCollection();
        /// <summary>
        /// Settings read from the device before any module is flashed are saved here;
        /// RestoreSettings reads back from this same file.
        /// </summary>
        protected string _filenameBefore = PathHelper.SettingsPath + "\\ecfub.enc";
        /// <summary>
        /// Settings read after the update are saved here; saveAndCompareSettings looks up its save
        /// action by this exact path, so both must stay the same string.
        /// </summary>
        protected string _filenameAfter = PathHelper.SettingsPath + "\\ecfua.enc";
        protected CompareInfoCollection _compareInfoCollection = new CompareInfoCollection();
        /// <summary>
        /// Working copy filled by RestoreSettings and read by the restorable filter; it must be
        /// filled before the filter runs.
        /// </summary>
        protected CompareInfoCollection _restorableInfoCollection = new CompareInfoCollection();
        #endregion

        #region Constructors
        /// <summary>
        /// FirmwareUpdater sınıfının yeni bir örneğini oluşturur.
        /// </summary>
        /// <param name="device"></param>
        protected FirmwareUpdater(Device device)
        {
            // The parent device is set before the module collection is built, because the
            // collection is given this updater and may reach the device through it.
            _parentDevice = device;
            _moduleUpdaterCollection = new ModuleUpdaterCollection(this);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Cihazla ilgili module bilgilerini içeren koleksiyonu alır.
        /// </summary>
        public ModuleUpdaterCollection ModuleUpdaterCollection
        {
            get { return _moduleUpdaterCollection; }
        }

        /// <summary>
        /// Güncelleme esnasında yapılan modbus okuma ve yazma işlemlerini içerir.
        /// </summary>
        public UpdateActionCollection UpdateActions
        {
            get { return _updateActions; }
        }

        /// <summary>
        /// Backup sonrasında ve geri yükleme sonrasında ki karşılaştırmayı içerir.
        /// </summary>
        public CompareInfoCollection CompareInfoCollection
        {
            get { return _compareInfoCollection; }
        }

        /// <summary>
        /// Firmware güncelleme log dosyasını alır.
        /// </summary>
        public string LogFilename
        {
            get { return _logFilename; }
        }

        /// <summary>
        /// Uyarıları alır.
        /// </summary>
        public UpdateWarningCollection Warnings
        {
            get { return _warnings; }
        }

        /// <summary>
        /// Sistem güncellemesine izin verilip verilmediğini alır.
        /// </summary>
        public abstract bool AllowSystemUpdate { get; }

        /// <summary>
        /// Firmware recover işlemine izin verilip verilmediğini alır.
        /// </summary>
        public abstract bool AllowFirmwareRecover { get; }

        /// <summary>
        /// Dijital imzaya izin verilip verilmediğini alır.
        /// </summary>
        public abstract bool AllowDigitalSign { get; }

        /// <summary>
        /// Firmware formatı intelhex formatında mıdır?
        /// </summary>
        public abstract bool IsFirmwareFormatIntelHex { get; }

        /// <summary>
        /// Yerel mod zorunlu mu?
        /// </summary>
        public abstract LocalModeRequiredType IsLocalModeRequired { get; }

        /// <summary>
        /// Kullanılabilir güncelleme protokollerini alır.
        /// </summary>
        public abstract UpdateProtocolType[] UpdateProtocols { get; }

        /// <summary>
        /// İmzasız firmware dosya uzantılarını alır.
        /// </summary>
        public abstract string[] AllowedFileExtensionsWithoutDigitalSign { get; }

        /// <summary>
        /// İmzalı firmware dosya uzantılarını alır.
        /// </summary>
        public abstract string[] AllowedFileExtensionsWithDigitalSign { get; }

        /// <summary>
        /// Firmware dosyalarının bulunduğu klasör adlarını alır.
        /// </summary>
        public abstract string[] FolderNames { get; }
        #endregion

        #region Methods
        #region Internals
        /// <summary>
        /// Ayarları restore eder.
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task RestoreSettings(IProgress<ImportProgress> progress, CancellationToken token)
        {
            // The restorable set is rebuilt on every call, so a restore only uses the latest
            // comparison and never entries left from an earlier run.
            _restorableInfoCollection.Clear();
            _restorableInfoCollection.AddRange(_compareInfoCollection.Where(x => x.Restorable));
            // Settings come back from the "before" backup, not the "after" one, and the filter
            // passes only items that the comparison marked for restore.
            await SettingsManager.Restore(_parentDevice, _filenameBefore, new ImportOptions { ImportFilter = restorable, SaveLog = false }, progress, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Verilen cihaz verisinin geri yüklenip yüklenmeyeceğini belirler.
        /// </summary>
        /// <param name="deviceData"></param>
        /// <returns></returns>
        private bool restorable(DeviceData deviceData)
        {
            // Pages, groups and variables are restored only when their privilege allows writing
            // and a comparison entry marked MustRestore matches their full id path. Any other kind
            // of data returns true and is passed through unfiltered.
            if (deviceData is Page)
            {
                Page page = deviceData as Page;
                return page.FirmwareUpdatePrivilege.AllowWrite && _restorableInfoCollection.Any(x => x.MustRestore && x.PageId == page.Id);
            }
            else if (deviceData is VariableGroup)
            {
                VariableGroup group = deviceData as VariableGroup;
                // A group matches only when both its own id and its page id match, so groups with
                // the same id on different pages stay apart.
                return group.FirmwareUpdatePrivilege.AllowWrite && _restorableInfoCollection.Any(x => x.MustRestore && x.GroupId == group.Id && x.PageId == group.Page.Id);
            }
            else if (deviceData is Variable)
            {
                Variable var = deviceData as Variable;
                // A variable must match on variable, group and page ids together.
                return var.FirmwareUpdatePrivilege.AllowWrite && _restorableInfoCollection.Any(x => x.MustRestore && x.VariableId == var.Id && x.GroupId == var.Group.Id && x.PageId == var.Page.Id);
            }
            return true;
        }

        /// <summary>
        /// Cihazdaki ayarları backup alır ve karşılaştırma yapar.
        /// </summary>
        /// <returns></returns>
        protected async Task saveAndCompareSettings()
        {
            // The save action is found by its file path, so only the "after" backup runs here,
            // never the "before" one. Actions that have already run are skipped because their
            // status is no longer Waiting.
            SaveSettingsAction saveAfterAction = _updateActions.OfType<SaveSettingsAction>().FirstOrDefault(x => x.Filename == _filenameAfter);
            if (saveAfterAction != null && saveAfterAction.Status == UpdateActionStatus.Todo)
                await saveAfterAction.Execute(CancellationToken.None).ConfigureAwait(false);

            // The comparison runs after the "after" backup so that it has both files to compare.
            // It uses no cancellation token, so it cannot be stopped once started.
            CompareSettingsAction compareSettingsAction = _updateActions.OfType<CompareSettingsAction>().FirstOrDefault();
            if (compareSettingsAction != null && compareSettingsAction.Status == UpdateActionStatus.Todo)
                await compareSettingsAction.Execute(CancellationToken.None).ConfigureAwait(false);
        }

        /// <summary>
        /// Firmware reposundaki firmware dosya bilgilerini günceller.
        /// </summary>
        /// <returns></returns>
        public virtual async Task RefreshUpdateInfos()
        { }
        #endregion

        #region Update
        /// <summary>
        /// Modül güncelleme işlemini icra eder.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public abstract Task UpdateModule(UpdateModuleOptions options, CancellationToken token);

        /// <summary>
        /// Tüm sistem güncelleme işlemini icra eder.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public abstract Task UpdateSystem(CancellationToken token);
        #endregion

        #region Security
        /// <summary>
        /// Dosyanın imzalı olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public abstract bool IsFileSigned(string fileName);

        /// <summary>
        /// Dosyanın adından Search String bilgisini çeker.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public abstract string GetSearchString(string fileName);

        /// <summary>
        /// Dosyanın adından versiyon bilgisini çeker.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public abstract Version GetVersion(string fileName);
        #endregion
        #endregion
    }
}
