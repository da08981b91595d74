using System;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    ///   Azione di confronto dei parametri tra due file di setting
    /// </summary>
    public class CompareSettingsAction : UpdateAction
    {
        private readonly Device _device;
        private readonly string _firstFileName;
        private readonly string _secondFileName;

        /// <summary>
        ///   Inizializza un nuovo oggetto di tipo <see cref="CompareSettingsAction" />.
        /// </summary>
        /// <param name="device">Dispositivo cui si riferisce il confronto</param>
        /// <param name="firstFileName">Nome del primo file da confrontare</param>
        /// <param name="secondFileName">Nome del secondo file da confrontare</param>
        public CompareSettingsAction(Device device, string firstFileName, string secondFileName)
            : base(FirmwareUpdateLocals.CompareSettings)
        {
            _device = device;
            _firstFileName = firstFileName;
            _secondFileName = secondFileName;
        }


        /// <summary>
        /// Null when the device does not implement IFirmwareUpdatable, in which case Execute fails
        /// with an exception and reports Error.
        /// </summary>
        private FirmwareUpdater _updater
            => (_device as IFirmwareUpdatable)?.FirmwareUpdater;

        /// <summary>
        ///   Esegue l’azione.
        /// </summary>
        /// <param name="token">Token di cancellazione.</param>
        public override async Task Execute(CancellationToken token)
        {
            try
            {
                Status = UpdateActionStatus.Doing;
                Text = FirmwareUpdateLocals.DoingCompareSettings;

                // Cleared before filling so results of an earlier comparison never mix with the
                // new ones.
                _updater.CompareInfoCollection.Clear();

                _updater.CompareInfoCollection.AddRange(
                       SettingsManager.Compare(_device, _firstFileName, _secondFileName));

                Status = UpdateActionStatus.Done;
                Text = FirmwareUpdateLocals.CompareSettDone;
            }
            catch (Exception)
            {
                // Status is set to Error before rethrowing so the shown state matches the failure
                // while the caller still sees the exception.
                Status = UpdateActionStatus.Error;

                throw;
            }
        }
    }
}
