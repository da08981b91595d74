using System.Threading;
using System.Threading.Tasks;
using System.Net.Sockets;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// YModem su TCP
    /// </summary>
	public class YModemTcp : YModem
    {
        #region ~Field~
        /// <summary>
        /// Socket TCP
        /// </summary>
        private Socket _socket;
        #endregion // Field

        #region ~Properties~
        /// <summary>
        /// Stato connessione socket
        /// </summary>
        public override bool IsOpen => _socket != null && _socket.Connected;

        /// <summary>
        /// Nome host
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// Porta TCP
        /// </summary>
        public int Port { get; set; }
        #endregion // Properties

        #region ~Methods~
        /// <summary>
        /// Flush socket (nessuna operazione)
        /// </summary>
        protected override void flush()
        {
        }

        /// <summary>
        /// Lettura socket
        /// </summary>
        /// <param name="length"></param>Numero caratteri da ricevere
        /// <param name="timeout"></param>in Millisecondi
        /// <param name="token"></param>
        /// <returns></returns>
        protected async override Task<byte[]> readAsync(int length, int timeout, CancellationToken token)
        {
            byte[] buffer = new byte[length];
            // Receive may return fewer bytes than requested and ignores the timeout parameter,
            // relying on the socket's own 10 s receive timeout.
            int bytesRead = await Task.Run(() => _socket.Receive(buffer, length, SocketFlags.None), token).ConfigureAwait(false);
            byte[] result = new byte[bytesRead];
            System.Array.Copy(buffer, result, bytesRead);
            Log.Debug("Receive: " + System.BitConverter.ToString(result).Replace("-", " "), LogSender.FirmwareUpdate);

            return result;
        }

        /// <summary>
        /// Scrittura socket
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="length"></param>
        /// <param name="timeout"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected async override Task writeAsync(byte[] buffer, int length, int timeout, CancellationToken token)
        {
            Log.Debug("Send: " + System.BitConverter.ToString(buffer, 0, length), LogSender.FirmwareUpdate);
            // The timeout argument is not used; the send blocks as the socket allows.
            await Task.Run(() => _socket.Send(buffer, length, SocketFlags.None), token).ConfigureAwait(false);
        }

        /// <summary>
        /// Apre connessione TCP
        /// </summary>
        /// <returns></returns>
        public override void Open()
        {
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp) { ReceiveTimeout = 10000 };
            _socket.Connect(HostName, Port);
        }

        /// <summary>
        /// Chiude connessione TCP
        /// </summary>
        /// <returns></returns>
        public override void Close()
        {
            // Closing disposes the socket; the next Open makes a new one.
            _socket.Shutdown(SocketShutdown.Both);
            _socket.Close();
        }
        #endregion // Methods
    }
}
