using System;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Text;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    ///  Mode di trasmissione YModem
    /// </summary>
    public abstract class YModem
    {
        #region ~Methods~
        /// <summary>
        /// Verifica presenza mode-handshake C o NAK
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        private async Task modeHandshake(IProgress<int> progress, CancellationToken token)
        {
            // Waits up to 10 seconds for one byte from the receiver before any data is sent.
            byte[] buffer = await readAsync(1, 10000, token).ConfigureAwait(false);
            if (buffer.Length == 0)
                throw new InvalidOperationException(FirmwareUpdateLocals.HandshakeNotPresent);

            // Accepts only 'C' or byte 21 as the start signal; any other single byte aborts the
            // transfer.
            if (buffer.Length == 1 && buffer[0] != 'C' && buffer[0] != 21)
                throw new InvalidOperationException(FirmwareUpdateLocals.HandshakeInvalid);

            if (buffer.Length > 1)
                throw new InvalidOperationException(FirmwareUpdateLocals.HandshakeTooLong);
        }

        /// <summary>
        /// Trasmissione pacchetto descrizione file
        /// </summary>
        /// <param name="path"></param>
        /// <param name="progress"></param>        
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task sendBlock0(string path, IProgress<int> progress, CancellationToken token)
        {
            // Block 0 carries the file name and its decimal size, each ended by a zero byte,
            // padded with zeros to 128 bytes; a name plus size longer than 128 bytes would
            // overflow the copy.
            string fileName = Path.GetFileName(path) + '\0';
            string length = new FileInfo(path).Length + "\0";
            byte[] block = Encoding.ASCII.GetBytes(fileName + length);
            byte[] blockToSend = new byte[128];
            Array.Copy(block, blockToSend, block.Length);
            await send128Block(0, blockToSend, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Invio dati blocchi 1K
        /// </summary>
        /// <param name="path"></param>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task sendDataBlocks(string path, IProgress<int> progress,CancellationToken token)
        {
            byte[] content = File.ReadAllBytes(path);
            // Rounds up so a partial last block is still sent; 2500 bytes gives 3 blocks, the last
            // holding 452 bytes and 572 zero bytes of padding.
            int nBlocks = (int)Math.Ceiling(content.Length / (double)(1024));
            for (int iBlock = 0; iBlock < nBlocks; iBlock++)
            {
                // Reports percent after each block; with 3 blocks this gives 33, 66, 100. An empty
                // file sends no data blocks and reports nothing.
                progress.Report((iBlock+1) * 100 / nBlocks);
                byte[] block = new byte[1024];
                Array.Copy(content, iBlock * 1024, block, 0, Math.Min(1024, content.Length - (iBlock * 1024)));
                // Data blocks are numbered from 1 and wrap to 0 after 255, since block 0 was used
                // for the file header.
                await send1KBlock((byte)((iBlock + 1) % 256), block, token).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Trasmissione pacchetto EOT (fine invio file)
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task sendEot(IProgress<int> progress, CancellationToken token)
        {                        
            // A single byte 4 ends the transfer; no reply to it is awaited.
            await writeAsync(new byte[] { 4 }, 1, 100, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Invio singolo pacchetto 128 Bytes
        /// </summary>
        /// <param name="nblock"></param>
        /// <param name="data"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task send128Block(byte nblock,byte[] data, CancellationToken token)
        {
            // Packet is header byte, block number, its complement, 128 data bytes and a two-byte
            // CRC: 133 bytes.
            int length = 3 + 128 + 2;
            byte[] buffer = new byte[length];
            buffer[0] = 1;
            buffer[1] = nblock;
            buffer[2] = (byte)(0xFF - nblock);
            Array.Copy(data, 0, buffer, 3, 128);
            // CRC covers the header and the data here, unlike send1KBlock, which covers only the
            // data.
            ushort crc = calcCRC16(buffer, 0, length - 2);
            // CRC is stored high byte first.
            buffer[length - 2] = (byte)(crc >> 8);
            buffer[length - 1] = (byte)(crc & 0xFF);

            await sendBlock(buffer, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Invio singolo pacchetto 1K Bytes
        /// </summary>
        /// <param name="nblock"></param>
        /// <param name="data"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task send1KBlock(byte nblock, byte[] data, CancellationToken token)
        {
            int length = 3 + 1024 + 2;
            byte[] buffer = new byte[length];
            buffer[0] = 2;
            buffer[1] = nblock;
            buffer[2] = (byte)(0xFF - nblock);
            Array.Copy(data, 0, buffer, 3, 1024);
            // CRC is computed over the 1024 data bytes only, not the three header bytes.
            ushort crc = calcCRC16(data, 0, data.Length);
            buffer[length - 2] = (byte)(crc >> 8);
            buffer[length - 1] = (byte)(crc & 0xFF);

            await sendBlock(buffer, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Invio blocco e verifica ack, effettua fino a 10 tentativi se ci sono errori
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task sendBlock(byte[] buffer, CancellationToken token)
        {
            int ntry = 0;
            // Resends the same packet up to 10 times; only a reply whose first byte is 6 counts as
            // accepted, any other reply or a timeout counts as a failed try.
            while(ntry<10)
            {
                // Clears the channel before each try so a stale reply from an earlier attempt is
                // not taken for this one.
                flush();
                await writeAsync(buffer, buffer.Length, 1000, token).ConfigureAwait(false);
                byte[] response = await readAsync(2, 10000, token).ConfigureAwait(false);
                if (response.Length != 0 && response[0] == 6)
                    return;
                ntry++;
            }
            throw new InvalidOperationException(FirmwareUpdateLocals.NoServerResponse);
        }

        /// <summary>
        /// Calcola CRC16 (calcolo non standard)
        /// </summary>
        /// <param name="buffer"></param>Buffer dati
        /// <param name="offset"></param>Offset su buffer per inizio calcolo
        /// <param name="length"></param>Numero bytes su cui calcolare CRC
        /// <returns></returns>CRC
        private ushort calcCRC16(byte[] buffer, int offset, int length)
        {
            // Starts from zero with polynomial 0x1021, processing each byte most significant bit
            // first.
            ushort crc = 0;
            for (int j = 0; j < length; ++j)
            {
                uint tem;
                ushort uff = (ushort)(buffer[j + offset] << 8);
                crc = (ushort)(crc ^ uff);
                for (int i = 1; i <= 8; ++i)
                {
                    tem = (ushort)(crc & 0x8000);
                    if (tem != 0)
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    else
                        crc <<= 1;
                }
            }
            return crc;
        }
        #endregion // YModem

        #region ~Inteface~
        /// <summary>
        /// Trasmissione file
        /// </summary>
        /// <param name="path"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task SendFile(string path, IProgress<int> progress, CancellationToken token)
        {
            // Steps must run in this order: wait for the receiver's start signal, send the file
            // header, the data blocks, then end of transmission.
            await modeHandshake(progress, token).ConfigureAwait(false);
            await sendBlock0(path, progress, token).ConfigureAwait(false);
            await sendDataBlocks(path, progress, token).ConfigureAwait(false);
            await sendEot(progress, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Apre canale trasmissione
        /// </summary>
        /// <returns></returns>
        public abstract void Open();

        /// <summary>
        /// Chiude canale trasmissione
        /// </summary>
        /// <returns></returns>
        public abstract void Close();

        /// <summary>
        /// Stato apertura canale trasmissione
        /// </summary>
        public abstract bool IsOpen
        {
            get;
        }

        /// <summary>
        /// Flush canale trasmissione
        /// </summary>
        protected abstract void flush();

        /// <summary>
        /// Attesatta ricezione caratteri
        /// </summary>
        /// <param name="length"></param>
        /// <param name="timeout"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected abstract Task<byte[]> readAsync(int length, int timeout, CancellationToken token);

        /// <summary>
        /// Scrittura caratteri su canale trasmissione
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="length"></param>
        /// <param name="timeout"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected abstract Task writeAsync(byte[] buffer, int length, int timeout, CancellationToken token);
        #endregion // Inteface
    }
}
