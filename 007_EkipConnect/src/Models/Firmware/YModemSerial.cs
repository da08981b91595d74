using System.Threading;
using System.Threading.Tasks;

using EkipConnect.Models;
using EkipConnect.Modbus;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// YModem su seriale
    /// </summary>
	public class YModemSerial : YModem
	{
        #region ~Field~
        /// <summary>
        /// Porta seriale
        /// </summary>
        private readonly SerialPort _port = new SerialPort();
        #endregion // Field

        #region ~Properties~
        /// <summary>
        /// Stato porta seriale aperta/chiusa
        /// </summary>
        public override bool IsOpen => _port.IsOpen;
        /// <summary>
        /// Nome Porta Seriale
        /// </summary>
        public string PortName { get; set; }
        /// <summary>
        /// Baudrate porta seriale
        /// </summary>
        public int Baudrate { get; set; }
        /// <summary>
        /// Bit messaggio porta seriale
        /// </summary>
        public int DataBits { get; set; }
        /// <summary>
        /// Stop bit porta seriale
        /// </summary>
        public int StopBits { get; set; }
        /// <summary>
        /// Parit porta seriale
        /// </summary>
        public int Parity { get; set; }
        /// <summary>
        /// Handshake porta seriale
        /// </summary>
        public int Handshake { get; set; }
        #endregion // Properties

        #region ~Methods~
        /// <summary>
        /// Flush porta seriale
        /// </summary>
        protected override void flush()
        {
            _port.Flush();
        }

        /// <summary>
        /// Lettura porta seriale
        /// </summary>
        /// <param name="length"></param>Numero caratteri da ricevere
        /// <param name="timeout"></param>in Millisecondi
        /// <param name="token"></param>
        /// <returns></returns>
        protected override async Task<byte[]> readAsync(int length,int timeout, CancellationToken token)
        {
            byte[] buffer = new byte[length];
            // Read ends after 100 ms of silence between bytes or after the whole timeout, so fewer
            // bytes than requested may come back.
            uint bytesRead = 0, readIntervalTimeout = 100, readTotalTimeoutMultiplier = 0;
            uint readTotalTimeoutConstant = (uint)timeout;
            await Task.Run(() => _port.Receive(buffer, (uint)length, ref bytesRead,
                readIntervalTimeout, readTotalTimeoutMultiplier, readTotalTimeoutConstant), token).ConfigureAwait(false);
            // Returns only the bytes actually received, possibly none, which callers treat as no
            // reply.
            byte[] result = new byte[bytesRead];
            System.Array.Copy(buffer, result, bytesRead);
            Log.Debug($"{SharedLocals.Receive}: {System.BitConverter.ToString(result).Replace("-", " ")}",
                LogSender.FirmwareUpdate);

            return result;
        }

        /// <summary>
        /// Scrittura porta seriale
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="length"></param>
        /// <param name="timeout"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override async Task writeAsync(byte[] buffer, int length,int timeout, CancellationToken token)
        {
            Log.Debug($"{SharedLocals.Send}: {System.BitConverter.ToString(buffer, 0, length)}",
                LogSender.FirmwareUpdate);
            await Task.Run(() => _port.Send(buffer, (uint)length,timeout), token).ConfigureAwait(false);
        }

        /// <summary>
        /// Apre porta seriale
        /// </summary>
        /// <returns></returns>
        public override void Open()
		{
			Log.Debug(FirmwareUpdateLocals.OpenSerialPort + " " + PortName, LogSender.FirmwareUpdate);
			// Open fails with the port error text if the port cannot be opened or configured;
			// settings must be set before calling.
			SerialErr err = _port.OpenPort(PortName);
			if (err != SerialErr.Success)
			{
				Log.Error(err.ToString(), LogSender.FirmwareUpdate);
                throw new System.InvalidOperationException(err.ToString());
			}

            Log.Debug($"{FirmwareUpdateLocals.ConfigSerialPort} {Baudrate} {DataBits} {StopBits} {Parity} {Handshake}",
                LogSender.FirmwareUpdate);
            err = _port.Config(Baudrate, DataBits, StopBits, Parity, Handshake);
            if (err != SerialErr.Success)
            {
                Log.Error(err.ToString(), LogSender.FirmwareUpdate);
                throw new System.InvalidOperationException(err.ToString());
            }

            // Discards anything pending on the port so the handshake reads only the receiver's
            // fresh reply.
            _port.Flush();
        }

        /// <summary>
        /// Chiude porta seriale
        /// </summary>
        /// <returns></returns>
        public override void Close()
		{
			Log.Debug(FirmwareUpdateLocals.CloseSerialPort, LogSender.FirmwareUpdate);
			_port.ClosePort();
		}
		#endregion // Methods
	}
}
