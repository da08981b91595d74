/*
 * Runs the firmware update of an M4M device over Modbus RTU or Modbus TCP. The public entry points
 * (UpdateModule for one module, UpdateSystem for every selected mainboard module) first pause the
 * device's heartbeat and polling and start a Modbus log. They then fill the shared _updateActions
 * list with UpdateAction objects and run them in order. Finally they save the encrypted log and
 * restart the heartbeat, even when a step throws. Each ModuleUpdateAction calls updateModule,
 * which sends an enable command, uploads the file with YModem, waits for the device to restart and
 * reads back a status; the helpers at the end derive a search string and a version from a file
 * name.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.M4M;
using EkipConnect.Modbus;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Communication;
using EkipConnect.Services.Encrypting;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Parsing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// M4M cihazının firmware güncellemesini sağlamak içindir.
    /// </summary>
    public class M4MUpdater : FirmwareUpdater
    {
        #region Fields
        /// <summary>
        /// These two values match the second request byte that enableUpdate chooses: 1 when the
        /// active protocol is Modbus RTU and 2 otherwise.
        /// </summary>
        private const byte ModbusRtuInterface = 1;
        private const byte ModbusTcpInterface = 2;
        /// <summary>
        /// Delay in milliseconds after the enable command is accepted: 6000 ms is 6 seconds, passed
        /// to Task.Delay with the caller's token so it can be cancelled.
        /// </summary>
        private const int DELAY_AFTER_UPDATE_ENABLE = 6000;
        /// <summary>
        /// Delay in milliseconds after the upload: 210000 ms is 3.5 minutes, during which the
        /// update makes no request to the device before the status query.
        /// </summary>
        private const int DELAY_AFTER_UPDATE = 210000;
        /// <summary>
        /// Same object that the base constructor stores as the parent device, kept with its M4MBase
        /// type so ModbusMap, heartbeat and poll control are reachable without casting.
        /// </summary>
        private readonly M4MBase _m4m;
        /// <summary>
        /// Created on the first upload by createYModem and then reused by every later upload of
        /// this instance; uploadFirmware opens it before each send and closes it afterwards.
        /// </summary>
        private YModem _yModem;
        /// <summary>
        /// Collects the Modbus log text between startLog and stopLog; saveLog writes that text to
        /// disk.
        /// </summary>
        private readonly LogRecorder _recorder = new LogRecorder();
        /// <summary>
        /// Both transports are listed because createYModem can build a YModem link for either one.
        /// </summary>
        private readonly UpdateProtocolType[] _updateProtocols = { UpdateProtocolType.ModbusRtu, UpdateProtocolType.ModbusTcp};
        /// <summary>
        /// Only encrypted .enc files are offered, and since AllowDigitalSign is false the signed
        /// list below stays empty.
        /// </summary>
        private readonly string[] _allowedFileExtensionsWithoutDigitalSign = { ".enc" };
        private readonly string[] _allowedFileExtensionsWithDigitalSign = new string[0];
        #endregion

        #region Constructors
        /// <summary>
        /// M4MUpdater sınıfının yeni bir örneğini oluşturur.
        /// </summary>
        /// <param name="m4m"></param>
        public M4MUpdater(M4MBase m4m)
            : base(m4m)
        {
            // Must be assigned before initModuleUpdateInfoCollection runs, because that method
            // reads the firmware page through _m4m.ModbusMap.
            _m4m = m4m;
            initModuleUpdateInfoCollection();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Firmware update işlemiyle ilgili işlemlerin icra edilip edilmeyeceğini alır.
        /// </summary>
        public override bool AllowSystemUpdate
        {
            get { return true; }
        }

        /// <summary>
        /// Firmware recover işlemiyle ilgili işlemlerin icra edilip edilmeyeceğini alır.
        /// </summary>
        public override bool AllowFirmwareRecover
        {
            // Recovery and digital signing are both switched off, which matches IsFileSigned
            // always returning false below.
            get { return false; }
        }

        /// <summary>
        /// Firmware digital sign işlemiyle ilgili işlemlerin icra edilip edilmeyeceğini alır.
        /// </summary>
        public override bool AllowDigitalSign
        {
            get { return false; }
        }

        /// <summary>
        /// Firmware formatı intelhex formatında mıdır?
        /// </summary>
        public override bool IsFirmwareFormatIntelHex { get { return false; } }

        /// <summary>
        /// Yerel mod zorunlu mu?
        /// </summary>
        public override LocalModeRequiredType IsLocalModeRequired { get { return LocalModeRequiredType.None; } }

        /// <summary>
        /// Kullanılabilir güncelleme protokollerini alır.
        /// </summary>
        public override UpdateProtocolType[] UpdateProtocols { get { return _updateProtocols; } }

        /// <summary>
        /// İmzasız firmware dosya uzantılarını alır.
        /// </summary>
        public override string[] AllowedFileExtensionsWithoutDigitalSign { get { return _allowedFileExtensionsWithoutDigitalSign; } }

        /// <summary>
        /// İmzalı firmware dosya uzantılarını alır.
        /// </summary>
        public override string[] AllowedFileExtensionsWithDigitalSign { get { return _allowedFileExtensionsWithDigitalSign; } }

        /// <summary>
        /// Firmware dosyalarının bulunduğu klasör adlarının dizisini alır.
        /// </summary>
        public override string[] FolderNames { get { return new[] { "M4M" }; } }
        #endregion

        #region Methods
        /// <summary>
        /// ModuleUpdateInfoCollection’ı initialize eder.
        /// </summary>
        private void initModuleUpdateInfoCollection()
        {
            // Clearing first makes the method repeatable, so calling it again never leaves stale
            // module entries from an earlier map.
            _moduleUpdaterCollection.Clear();

            FirmwarePage firmwarePage = _m4m.ModbusMap.FirmwarePage;
            // With no firmware page in the Modbus map the collection stays empty, and any later
            // lookup by module name has nothing to find.
            if (firmwarePage == null)
                return;

            // Only the first mainboard module is wrapped in an updater; if the page lists several,
            // the rest get no entry in the collection.
            if (firmwarePage.MainboardModules != null && firmwarePage.MainboardModules.Any())
            {
                MainboardModuleUpdater moduleInfo = new MainboardModuleUpdater(firmwarePage.MainboardModules.First());
                _moduleUpdaterCollection.Add(moduleInfo);
            }
        }

        /// <summary>
        /// CreateYModem
        /// </summary>
        /// <param name="mbus"></param>
        /// <returns></returns>
        private YModem createYModem(ModbusProtocol mbus)
        {
            // The serial YModem link copies every line setting from the RTU connection, so it
            // opens the same port with the same framing; that is why uploadFirmware closes the
            // Modbus protocol before opening it.
            if (mbus is ModbusRtuProtocol)
            {
                ModbusRtuProtocol rtu = mbus as ModbusRtuProtocol;
                YModemSerial ym = new YModemSerial();
                ym.PortName = rtu.PortName;
                ym.DataBits = rtu.DataBits;
                ym.StopBits = (int)rtu.StopBits;
                ym.Parity = (int)rtu.Parity;
                ym.Baudrate = rtu.Baudrate;
                return ym;
            }

            // For TCP only the host name is taken from the Modbus connection; the port is fixed at
            // 502, the standard Modbus TCP port.
            if (mbus is ModbusTcpProtocol)
            {
                ModbusTcpProtocol tcp = mbus as ModbusTcpProtocol;
                YModemTcp ym = new YModemTcp();
                ym.HostName = tcp.HostName;
                ym.Port = 502;
                return ym;
            }
            // A null result means the active protocol is neither of the two handled types.
            return null;
        }

        /// <summary>
        /// Modül güncelleme işlemlerini oluşturur.
        /// </summary>
        private void initFirmwareUpdateActions(UpdateModuleOptions options)
        {
            // The module is looked up here, before checkPreconditions runs inside updateModule, so
            // the name in options must already exist in the collection.
            ModuleUpdater moduleInfo = ModuleUpdaterCollection[options.ModuleName];
            _updateActions.Clear();

            // Pre and post Modbus actions are added only when the module defines them, so the list
            // holds one, two or three actions with the upload always in the middle.
            if (moduleInfo.IsMemberValid("PreActions"))
                _updateActions.Add(new ModbusAction(FirmwareUpdateLocals.PreActions, moduleInfo.PreActions));
            // The action stores the updateModule delegate and the options; the upload itself
            // happens only when UpdateModule calls Execute on this action.
            _updateActions.Add(new ModuleUpdateAction(updateModule, options));
            if (moduleInfo.IsMemberValid("PostActions"))
                _updateActions.Add(new ModbusAction(FirmwareUpdateLocals.PostActions, moduleInfo.PostActions));
        }

        /// <summary>
        /// Sistem güncelleme işlemlerini oluşturur.
        /// </summary>
        private void initSystemUpdateActions()
        {
            // The system list is built as a settings backup to _filenameBefore, then one upload
            // per selected mainboard module, then a second backup to _filenameAfter. The base
            // class RestoreSettings later reads the first of these files.
            _updateActions.Clear();
            _updateActions.Add(new SaveSettingsAction(_m4m, _filenameBefore));
            foreach (MainboardModuleUpdater moduleUpdater in ModuleUpdaterCollection.MainboardModules.Where(x => x.IsSelected))
            {
                // Each upload gets fresh options built from the module updater: the repository
                // file, the module name and that module's ack and block settings; the timing
                // values keep their defaults.
                _updateActions.Add(new ModuleUpdateAction(updateModule, new UpdateModuleOptions { FileName = moduleUpdater.RepositoryFileName, ModuleName = moduleUpdater.Name, AckChecking = moduleUpdater.AckChecking, AckTimeout = moduleUpdater.AckTimeout, BlockLines = moduleUpdater.BlockLines }));
            }
            _updateActions.Add(new SaveSettingsAction(_m4m, _filenameAfter));
        }

        /// <summary>
        /// İletişim ait olan tüm haberleşmeleri sonlandırır.
        /// </summary>
        private void stopCommunicationTasks()
        {
            // Heartbeat and polling are stopped so that no routine Modbus traffic runs alongside
            // the custom function requests and the YModem transfer.
            _m4m.StopHeartbeat();
            _m4m.StopPoll();
        }

        /// <summary>
        /// Haberleşmeleri tekrar başlatır.
        /// </summary>
        private void startCommunicationTasks()
        {
            // Only the heartbeat is restarted here, with the argument 1000; polling is not started
            // again by this class.
            _m4m.StartHeartbeat(1000);
        }

        /// <summary>
        /// Log Start
        /// </summary>
        protected void startLog()
        {
            // MbusLog is enabled and the recorder cleared before recording starts, so each saved
            // log holds only the traffic of the current update.
            MbusLog.Enabled = true;
            _recorder.Clear();
            _recorder.StartRecording();
        }

        /// <summary>
        /// Log Save
        /// </summary>
        /// <param name="filename">Dosya Adı</param>
        protected void saveLog(string filename)
        {
            try
            {
                // The temp folder is created on demand so the first update on a machine can still
                // write its log.
                if (!Directory.Exists(PathHelper.Temp))
                    Directory.CreateDirectory(PathHelper.Temp);
                // _logFilename is set before the write, so it holds the intended path even if the
                // encrypted write then fails.
                _logFilename = PathHelper.Temp + "\\" + filename;
                // Any exception from creating the folder or writing the file is swallowed, so a
                // log problem never stops the finally blocks from restarting the heartbeat.
                Encryption.WriteEncryptedFile(_logFilename, _recorder.Text, Encoding.UTF8);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Log Stop
        /// </summary>
        protected void stopLog()
        {
            // Turning MbusLog off before the recording stops keeps later traffic out of the text
            // that saveLog then writes.
            MbusLog.Enabled = false;
            _recorder.StopRecording();
        }
        #endregion
        #region Firmware

        /// <summary>
        /// Modül güncelleme öncesi yapılan öngereksinim kontrollerini yapar.
        /// </summary>
        /// <param name="options"></param>
        private void checkPreconditions(UpdateModuleOptions options)
        {
            // Checks run in this order: an unknown module name, then a null file name, then an
            // extension the module does not accept; each one throws ArgumentException with its own
            // localized message.
            if (!ModuleUpdaterCollection.Contains(options.ModuleName))
                throw new ArgumentException(FirmwareUpdateLocals.InvalidModuleName);

            if (options.FileName == null)
                throw new ArgumentException(SharedLocals.InvalidFileName);

            if (!ModuleUpdaterCollection[options.ModuleName].IsExtensionValid(options.FileName))
                throw new ArgumentException(FirmwareUpdateLocals.InvalidFileExtension);
        }

        /// <summary>
        /// Modül güncellemesini izin verir. Bu güncelleme asenkron çalışır.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task enableUpdate(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // Log.Information's return value is used as the progress text, so each message shown
            // to the user is also written to the log.
            progress.Report(new UpdateModuleProgress { Text = Log.Information(FirmwareUpdateLocals.EnableUpdateFw, LogSender.FirmwareUpdate), Waiting = true });
            int functionCode = 0x41;
            uint requestLen = 2;
            // The second request byte is 1 for an RTU connection and 2 for any other protocol; the
            // first byte is 1, unlike the status query, which sends 2 first.
            byte[] requestData = _m4m.ModbusMap.Protocol is ModbusRtuProtocol ? new byte[] { 1, 1 } : new byte[] { 1, 2 };
            uint responseLen = 2;
            byte[] responseData = new byte[2];
            // The token is not passed into the blocking CustomFunction call, so a cancel during
            // this request takes effect at the next delay or transfer.
            await Task.Run(() => CommunicationManager.CustomFunction(_m4m.ModbusMap.Protocol, functionCode, requestData, requestLen, responseData, ref responseLen)).ConfigureAwait(false);

            // The device must answer with at least two bytes and both must be zero; a shorter
            // reply and a non-zero reply throw with different messages.
            if (responseLen < 2)
                throw new InvalidOperationException(FirmwareUpdateLocals.EnableCmdInvalidLength);
            else if (responseData[0] != 0x00 || responseData[1] != 0x00)
                throw new InvalidOperationException(FirmwareUpdateLocals.EnableCmdFail);
        }

        /// <summary>
        /// Güncelleme etkinleştirildikten sonra cihazın hazır olması için bekler.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task waitAfterEnableUpdate(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            progress.Report(new UpdateModuleProgress { Text = Log.Information(FirmwareUpdateLocals.WaitUploadingFirmware, LogSender.FirmwareUpdate), Waiting = true });
            // Cancelling here makes Task.Delay throw TaskCanceledException, which updateModule
            // logs as a user cancel and rethrows.
            await Task.Delay(DELAY_AFTER_UPDATE_ENABLE, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Firmware dosyasını YModem ile cihaza gönderir.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task uploadFirmware(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // The link type is fixed when it is first created, based on the protocol active at
            // that moment.
            if (_yModem == null)
                _yModem = createYModem(_m4m.ModbusMap.Protocol);
            // The Modbus connection is closed before the YModem link opens; for RTU both use the
            // same serial port name.
            _m4m.ModbusMap.CloseProtocol();
            // The IsOpen check avoids opening a link that is still open.
            if (!_yModem.IsOpen)
                _yModem.Open();
            try
            {
                // YModem reports progress as an integer that is forwarded as Progress with Waiting
                // false, so the UI shows a bar instead of a busy state during the transfer.
                await _yModem.SendFile(options.FileName,
                     new Progress<int>(i => { progress.Report(new UpdateModuleProgress { Text = FirmwareUpdateLocals.UploadingFw, Progress = i, Waiting = false }); }), token).ConfigureAwait(false);
            }
            finally
            {
                // Close runs even if SendFile throws, so the port or socket is released.
                _yModem.Close();
            }
        }

        /// <summary>
        /// Uploaddan sonra Cihaz bir restart atmaktadır. Bunu için bir beklem yapılmıştır.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task waitAfterUpload(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            // The device gets no request during this wait, so the status query below runs only
            // after the 3.5-minute delay ends.
            progress.Report(new UpdateModuleProgress { Text = Log.Information(FirmwareUpdateLocals.CheckingNewFw, LogSender.FirmwareUpdate), Waiting = true });
            await Task.Delay(DELAY_AFTER_UPDATE, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Yazılım güncellemesinin sonucunu cihazdan sorgular ve kontrol eder.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task checkFirmwareUpdateStatus(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            progress.Report(new UpdateModuleProgress { Text = Log.Information(FirmwareUpdateLocals.CheckFwStatus, LogSender.FirmwareUpdate), Waiting = true });
            int functionCode = 0x41;
            uint requestLen = 2;
            // The status request uses the same function code as the enable command but sends 2 and
            // 1 as its data bytes.
            byte[] requestData = { 2, 1 };
            uint responseLen = 2;
            byte[] responseData = new byte[2];
            await Task.Run(() => CommunicationManager.CustomFunction(_m4m.ModbusMap.Protocol, functionCode, requestData, requestLen, responseData, ref responseLen)).ConfigureAwait(false);

            // Reply byte 0 must be zero for the reply to be read at all; byte 1 then carries the
            // update status.
            if (responseLen < 2)
                throw new InvalidOperationException(FirmwareUpdateLocals.StatusCmdInvalidRespLength);
            else if (responseData[0] != 0x00)
                throw new InvalidOperationException(FirmwareUpdateLocals.InvalidStatusResponse);
            else
            {
                int status = responseData[1];
                // Only status 0x01 lets the update finish without an exception. 0x00, 0x02 and
                // 0x03 throw their own messages, and any other value, for example 0x07, throws
                // UnknownStatus formatted with the number 7.
                switch (status)
                {
                    case 0x00:
                        throw new InvalidOperationException(FirmwareUpdateLocals.NoneStatus);
                    case 0x01:
                        return;
                    case 0x02:
                        throw new InvalidOperationException(FirmwareUpdateLocals.InvalidFw);
                    case 0x03:
                        throw new InvalidOperationException(FirmwareUpdateLocals.GeneralError);
                    default:
                        throw new InvalidOperationException(string.Format(FirmwareUpdateLocals.UnknownStatus, status));
                }
            }
        }

        /// <summary>
        /// Modülün firmware güncelleme işlevini gerçekleştirir.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task updateModule(UpdateModuleOptions options, IProgress<UpdateModuleProgress> progress, CancellationToken token)
        {
            try
            {
                // The steps run strictly in sequence: each one needs the previous to succeed, and
                // the status query is only meaningful after the upload and the restart wait.
                checkPreconditions(options);
                Log.Information(SharedLocals.FirmwareUpdate + "\t\t" + SharedLocals.Device + " = " + _m4m.Name + "\t\t" + SharedLocals.Module + " = " + options.ModuleName + "\t\t" + SharedLocals.File + " = " + options.FileName + ".", LogSender.FirmwareUpdate);
                await enableUpdate(options, progress, token).ConfigureAwait(false);
                await waitAfterEnableUpdate(options, progress, token).ConfigureAwait(false);
                await uploadFirmware(options, progress, token).ConfigureAwait(false);
                await waitAfterUpload(options, progress, token).ConfigureAwait(false);
                await checkFirmwareUpdateStatus(options, progress, token).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
                Log.Information(FirmwareUpdateLocals.TaskCancelledByUser, LogSender.FirmwareUpdate);
                throw;
            }
            catch (Exception ex)
            {
                Log.Error(SharedLocals.Exception + ": " + ex.Message, LogSender.FirmwareUpdate);
                throw;
            }
        }

        /// <summary>
        /// Bütün prosesi başlatan fonksiyondur. Firmware güncleme işlevinin tamamınıtamamlar.
        /// </summary>
        /// <param name="options"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public override async Task UpdateModule(UpdateModuleOptions options, CancellationToken token)
        {
            try
            {
                // Communication is paused and logging is started before any step, so the log
                // covers the whole update including failures.
                stopCommunicationTasks();
                startLog();
                Log.Information(SharedLocals.FirmwareUpdate, LogSender.FirmwareUpdate);
                Log.Information("Ekip Connect " + Application.ProductVersion, LogSender.FirmwareUpdate);
                Log.Information(SharedLocals.Device + " = " + _m4m.Name, LogSender.FirmwareUpdate);
                // The header lines record the application version, the device name and the device
                // descriptor file name for the slave id, before any step runs.
                Log.Information(SharedLocals.DeviceDescriptor + " = " + DeviceDescriptorManager.GetValidFileName(_m4m.SlaveId), LogSender.FirmwareUpdate);

                ModuleUpdater moduleInfo = ModuleUpdaterCollection[options.ModuleName];
                // Each field is left-aligned to 30 characters to keep the module line in readable
                // columns in the log file.
                Log.Information($"{SharedLocals.Module} = {moduleInfo.Name,-30}{SharedLocals.HardwareVersion} = {moduleInfo.HardwareVersion,-30}{SharedLocals.BootVersion} = {moduleInfo.BootVersion,-30}{SharedLocals.SoftwareVersion} = {moduleInfo.SoftwareVersion,-30}{SharedLocals.File} = {options.FileName,-30}.", LogSender.FirmwareUpdate);

                initFirmwareUpdateActions(options);
                // Actions run one after another; the first exception ends the loop and skips the
                // remaining actions, for example the post actions after a failed upload.
                foreach (UpdateAction action in _updateActions)
                {
                    await action.Execute(token).ConfigureAwait(false);
                }
            }
            finally
            {
                stopLog();
                // The file name is the prefix followed by a 14-digit local timestamp (year, month,
                // day, hour, minute, second) and .log, so a later run in another second gets a new
                // file.
                saveLog(string.Format("FirmwareUpdate{0:yyyyMMddHHmmss}.log", DateTime.Now));
                startCommunicationTasks();
            }
        }

        /// <summary>
        /// Tüm sistem güncelleme yapan proses.
        /// Bütün main modül firmware güncelleştirmelerini tamamlar.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public override async Task UpdateSystem(CancellationToken token)
        {
            try
            {
                stopCommunicationTasks();
                startLog();
                Log.Information(SharedLocals.SystemUpdate, LogSender.FirmwareUpdate);
                Log.Information(SharedLocals.Device + " = " + _m4m.Name, LogSender.FirmwareUpdate);

                // Only valid modules marked NeedUpdate are logged, but initSystemUpdateActions
                // adds every checked mainboard module.
                foreach (ModuleUpdater moduleInfo in ModuleUpdaterCollection.Where(x => x.IsValid && x.ModuleUpdateStatus == ModuleUpdateStatus.NeedUpdate))
                    Log.Information($"{SharedLocals.Module} = {moduleInfo.Name,-30}{SharedLocals.HardwareVersion} = {moduleInfo.HardwareVersion,-30}{SharedLocals.BootVersion} = {moduleInfo.BootVersion,-30}{SharedLocals.SoftwareVersion} = {moduleInfo.SoftwareVersion,-30}{SharedLocals.File} = {moduleInfo.RepositoryFileName,-30}.", LogSender.FirmwareUpdate);

                // The action list is rebuilt on every call, so it always matches the modules
                // selected at the moment UpdateSystem starts.
                initSystemUpdateActions();
                foreach (UpdateAction action in _updateActions)
                {
                    await action.Execute(token).ConfigureAwait(false);
                }
            }
            finally
            {
                stopLog();
                // A system update log uses the same timestamp pattern with a SystemUpdate prefix,
                // keeping it apart from single-module logs.
                saveLog(string.Format("SystemUpdate{0:yyyyMMddHHmmss}.log", DateTime.Now));
                startCommunicationTasks();
            }
        }

        /// <summary>
        /// Firmware reposundaki firmware dosya bilgilerini günceller.
        /// </summary>
        /// <returns></returns>
        public override async Task RefreshUpdateInfos()
        {
            // The first pass reads only the bindings whose rule targets IsValid, without nested
            // objects, so the valid modules are known before the heavier reads.
            await Task.Run(() => DeviceBindingHelper.ReadBindableCollection(this.ModuleUpdaterCollection, new ReadOptions { ReadNestedObjects = false }, x =>
            {
                RuleBinding rule = x as RuleBinding;
                return rule != null && rule.PropertyName == "IsValid";
            })).ConfigureAwait(false);
            // Each valid module then reads all its properties on a thread-pool task, one module
            // after another.
            foreach (ModuleUpdater moduleInfo in ModuleUpdaterCollection.Where(x => x.IsValid))
            {
                await Task.Run(() => moduleInfo.ReadProperties(null)).ConfigureAwait(false);
            }
        }
        #endregion

        #region Security
        /// <summary>
        /// Dosyanın imzalı olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override bool IsFileSigned(string fileName)
        {
            // Signed files are never reported here, which matches the empty signed-extension list.
            return false;
        }

        /// <summary>
        /// Dosyanın adından Search String bilgisini çeker.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override string GetSearchString(string fileName)
        {
            if (fileName == null)
                return null;
            // Any folder part is removed first, so only the file name itself is parsed.
            fileName = Path.GetFileName(fileName);
            string[] splits = fileName.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // The search string is the part before the first dot minus its last three characters,
            // and a first part of three or fewer characters gives null. Example:
            // "ABCDEF7.2.0.15.enc" splits into "ABCDEF7", "2", "0", "15" and "enc", and the result
            // is "ABCD".
            if (splits.Length == 0 || splits[0].Length <= 3)
                return null;
            return splits[0].Substring(0, splits[0].Length - 3);
        }

        /// <summary>
        /// Dosyanın adından versiyon bilgisini çeker.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public override Version GetVersion(string fileName)
        {
            if (fileName == null)
                return null;
            Version version = null;
            fileName = Path.GetFileName(fileName);
            // The cut length is the search string length plus two, so two of the three dropped
            // characters go with it. Example: for "ABCDEF7.2.0.15.enc" the search string "ABCD"
            // gives a length of 6, and the remainder is "7.2.0.15.enc".
            int length = (GetSearchString(fileName) != null) ? GetSearchString(fileName).Length + 2 : 0;
            fileName = fileName.Remove(0, length);
            string[] splits = fileName.Split(".".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // The first four dot-separated parts are joined and parsed: in the example they are
            // "7", "2", "0" and "15", which give version 7.2.0.15. With fewer than four parts, or
            // text that will not parse, the result stays null.
            if (splits.Length >= 4)
                Version.TryParse(splits[0] + "." + splits[1] + "." + splits[2] + "." + splits[3], out version);
            return version;
        }

        #endregion
    }
}
