using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Services.Tftp
{
    /// <summary>
    /// Runs one transfer at a time over UDP port 69. The settings below are the defaults used by
    /// the overloads that take no mode, block size or timeout.
    /// </summary>
    public class TFTPSession
    {
        // Properties
        public int   BlockSize  { get; set; }
        public int   Timeout    { get; set; }
        public string Host      { get; set; }
        public Modes Mode       { get; set; }
        public string LastErrorDescription { get; private set; }

        private PacketReader  _packetReader  = new PacketReader();
        private PacketBuilder _packetBuilder = new PacketBuilder();

        public TFTPSession()
        {
            Mode      = Modes.OCTET;
            BlockSize = 512;
            // In seconds. Every method multiplies it by 1000 for Socket.ReceiveTimeout.
            Timeout   = 30;
        }

        public bool Get(string localFile, string remoteFile, IPAddress remoteAddress, Modes mode, int blockSize, int timeout)
        {
            int bytesReceived;
            // Full DATA length is block size plus the 4-byte header, so 512 gives 516. Any shorter
            // datagram is the last block; a 300-byte one ends the transfer.
            int buffer = blockSize + 4;
            long totalBytesReceived = 0L;
            int expectedBlock = 1;

            var fileStream = File.Open(localFile, FileMode.Create);
            var binWriter =  new BinaryWriter(fileStream);
            OpCodes opCode;

            var remoteEP = new IPEndPoint(remoteAddress, 69);
            EndPoint dataEP = remoteEP;
            var UDPSock = new Socket(remoteEP.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            UDPSock.ReceiveTimeout = timeout * 1000;          // Set Receive Timeout (in ms)

            ErrorPacket transferError = null;

            try
            {
            var sendData = _packetBuilder.Request(OpCodes.RRQ, remoteFile, mode, blockSize, 0L, timeout);
            var recvData = new byte[blockSize + 4];
            UDPSock.SendTo(sendData, remoteEP);                     // Request file from server
            // Port 0 accepts the first reply from the server address on any port. The server
            // answers from a new port, and that port becomes the data port for the rest of the
            // transfer.
            bytesReceived = ReceiveFromServer(UDPSock, recvData, remoteAddress, 0, ref dataEP);  // Retrieve first packet and remote port number
            remoteEP.Port = ((IPEndPoint)dataEP).Port;             // Remember port number for subsequent connections

            // Main transfer loop
            while (true)
            {
                opCode = _packetReader.ReadOpCode(recvData);

                switch (opCode)
                {
                    case OpCodes.DATA:                                              // Client receives DATA packet from server
                        // On a mismatch, break skips the write and falls to the send below, which
                        // repeats the last packet sent (the previous ACK, or the request itself).
                        if (recvData[2] * 256 + recvData[3] != expectedBlock)       // Out of sequence block: resend last packet
                            break;
                        // Block numbers are 16-bit, so after 65535 the next expected block is 0.
                        expectedBlock = (expectedBlock + 1) & 0xFFFF;
                        // Header bytes are not counted, so a 516-byte packet adds 512.
                        totalBytesReceived += bytesReceived - 4;                    // Keep track of total bytes received
                        for (int i = 4; i < bytesReceived; i++)                     // Write bytes received in DATA packet to local file
                            binWriter.Write(recvData[i]);                           // Start at 4 to skip packet headers
                        sendData = _packetBuilder.Ack(recvData[2], recvData[3]);    // Build ACK packet
                        // A file that is an exact multiple of the block size ends with a 4-byte
                        // DATA packet with no payload, and that packet meets this test.
                        if (bytesReceived < buffer) {
                            UDPSock.SendTo(sendData, remoteEP);
                            goto EndLoop;                      // All data transferred
                        }
                        break;

                    case OpCodes.OACK:                                              // Client receives OACK packet from server
                                                                                    // Get the transfer size of the uploaded file
                        _packetReader.ReadTransferSize(recvData);
                        // ACK with block 0 accepts the options in the OACK, and the server then
                        // sends DATA block 1.
                        sendData = _packetBuilder.Ack(0, 0);                        // Build ACK packet
                        break;

                    case OpCodes.ERROR:                                             // Client received ERROR packet from server
                        transferError = _packetReader.ReadError(recvData);
                        LastErrorDescription = transferError.Message;
                        goto EndLoop;                          // End transfer when error packet is received

                    default:
                        break;
                }

                UDPSock.SendTo(sendData, remoteEP);
                // Only datagrams from the server address and the fixed data port are accepted. A
                // receive timeout throws SocketException and leaves this method.
                bytesReceived = ReceiveFromServer(UDPSock, recvData, remoteAddress, remoteEP.Port, ref dataEP);  // Receive next packet from server
                remoteEP.Port = ((IPEndPoint)dataEP).Port;             // Update remote port number
            }

            EndLoop:
            return (transferError == null);
            }
            finally
            {
                binWriter.Close();
                UDPSock.Close();
            }
        }

        /// <summary>
        /// Same exchange as Get, but it reports progress as a DATA packet count, not a percentage.
        /// It returns false on an ERROR packet or an exception, with the text in
        /// LastErrorDescription.
        /// </summary>
        public async Task<bool> GetAsync(string localFile, string remoteFile, IPAddress remoteAddress, Modes mode, int blockSize, int timeout, IProgress<int> progress)
        {
            int bytesReceived;
            int buffer = blockSize + 4;
            long totalBytesReceived = 0L;
            int packetCount = 0;
            int expectedBlock = 1;

            var fileStream = File.Open(localFile, FileMode.Create);
            var binWriter = new BinaryWriter(fileStream);
            OpCodes opCode;

            var remoteEP = new IPEndPoint(remoteAddress, 69);
            EndPoint dataEP = remoteEP;
            var UDPSock = new Socket(remoteEP.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            UDPSock.ReceiveTimeout = timeout * 1000;          // Set Receive Timeout (in ms)

            ErrorPacket transferError = null;

            try
            {
                var sendData = _packetBuilder.Request(OpCodes.RRQ, remoteFile, mode, blockSize, 0L, timeout);
                var recvData = new byte[blockSize + 4];
                UDPSock.SendTo(sendData, remoteEP);                     // Request file from server
                bytesReceived = ReceiveFromServer(UDPSock, recvData, remoteAddress, 0, ref dataEP);  // Retrieve first packet and remote port number
                remoteEP.Port = ((IPEndPoint)dataEP).Port;             // Remember port number for subsequent connections

                // Main transfer loop
                while (true)
                {
                    opCode = _packetReader.ReadOpCode(recvData);

                    switch (opCode)
                    {
                        case OpCodes.DATA:                                              // Client receives DATA packet from server
                            if (recvData[2] * 256 + recvData[3] != expectedBlock)       // Out of sequence block: resend last packet
                                break;
                            expectedBlock = (expectedBlock + 1) & 0xFFFF;
                            totalBytesReceived += bytesReceived - 4;                    // Keep track of total bytes received
                            // Duplicates fail the block check above, so each block is counted
                            // once.
                            progress?.Report(++packetCount);                            // Report progress

                            for (int i = 4; i < bytesReceived; i++)                     // Write bytes received in DATA packet to local file
                                binWriter.Write(recvData[i]);                           // Start at 4 to skip packet headers
                            sendData = _packetBuilder.Ack(recvData[2], recvData[3]);    // Build ACK packet

                            if (bytesReceived < buffer)
                            {
                                // The final ACK is sent before leaving, so the server does not
                                // keep resending the last block.
                                await Task.Run(() => UDPSock.SendTo(sendData, remoteEP)).ConfigureAwait(false);

                                goto EndLoop;                      // All data transferred
                            }

                            break;

                        case OpCodes.OACK:                                              // Client receives OACK packet from server
                                                                                        // Get the transfer size of the uploaded file
                            _packetReader.ReadTransferSize(recvData);
                            sendData = _packetBuilder.Ack(0, 0);                        // Build ACK packet
                            break;

                        case OpCodes.ERROR:                                             // Client received ERROR packet from server
                            transferError = _packetReader.ReadError(recvData);
                            LastErrorDescription = transferError.Message;
                            goto EndLoop;                          // End transfer when error packet is received

                        default:
                            break;
                    }

                    await Task.Run(() => UDPSock.SendTo(sendData, remoteEP)).ConfigureAwait(false);
                    bytesReceived = ReceiveFromServer(UDPSock, recvData, remoteAddress, remoteEP.Port, ref dataEP);  // Receive next packet from server
                    remoteEP.Port = ((IPEndPoint)dataEP).Port;                  // Update remote port number
                }

                // On an ERROR packet, transferError is set, so the result is false.
                EndLoop:
                return (transferError == null);
            }
            catch (Exception ex)
            {
                LastErrorDescription = ex.Message;
                return false;
            }
            finally
            {
                // Runs on success, on ERROR and on exceptions, so the local file is always closed.
                // Whatever was written up to that point stays in the file.
                binWriter.Close();
                UDPSock.Close();
            }
        }        
        /// <summary>
        /// Blocks until a datagram comes from serverAddress and, when serverPort is not 0, from
        /// that port. Datagrams from other senders are read and discarded. Socket.ReceiveFrom
        /// throws SocketException when the receive timeout elapses.
        /// </summary>
        private static int ReceiveFromServer(Socket socket, byte[] buffer, IPAddress serverAddress, int serverPort, ref EndPoint source)
        {
            while (true)
            {
                int received = socket.ReceiveFrom(buffer, ref source);
                var sender = (IPEndPoint)source;
                if (sender.Address.Equals(serverAddress) && (serverPort == 0 || sender.Port == serverPort))
                    return received;
            }
        }

        public bool Get(string localfile, string remotefile, IPAddress remoteAddress)
        {
            return Get(localfile, remotefile, remoteAddress, this.Mode, this.BlockSize, this.Timeout);
        }
        public async Task<bool> GetAsync(string localfile, string remotefile, IPAddress remoteAddress, IProgress<int> progress)
        {
            return await GetAsync(localfile, remotefile, remoteAddress, this.Mode, this.BlockSize, this.Timeout, progress).ConfigureAwait(false);
        }

        public async Task<bool> GetAsync(string localfile, string remotefile, IPAddress remoteAddress)
        {
            return await GetAsync(localfile, remotefile, remoteAddress, this.Mode, this.BlockSize, this.Timeout, null).ConfigureAwait(false);
        }

        /// <summary>
        /// Upload. The file is read by seeking to each acknowledged block, so a repeated ACK
        /// re-reads and resends the same block.
        /// </summary>
        public bool Put(string localFile, string remoteFile, IPAddress remoteAddress, Modes mode, int blockSize, int timeout)
        {
            int[] block = { 0, 0 };
            int page = 0;
            long bytesSent = 0;
            int previousDataIndex = 0;
            bool success = true;
            ErrorPacket transferError = null;

            var fileStream = File.Open(localFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            var binReader = new BinaryReader(fileStream);
            OpCodes opCode;

            EndPoint receivefromEP = null;
            Socket UDPSock = null;

            try
            {
                var remoteEP = new IPEndPoint(remoteAddress, 69);
                UDPSock = new Socket(remoteEP.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                receivefromEP = remoteEP;

                var fileInfo = new FileInfo(localFile);
                var File_Size = fileInfo.Length;
                var sendData = _packetBuilder.Request(OpCodes.WRQ, remoteFile, mode, blockSize, File_Size, timeout);
                // Buffer of blockSize bytes; replies are ACK, OACK or ERROR.
                var recvData = new byte[blockSize];

                UDPSock.ReceiveTimeout = timeout * 1000;

                int retry = 1;
                bool isConnected = false;

                while (!isConnected)
                {
                    // At most two attempts, 2 s apart. After that, SocketException 10060 is thrown
                    // and caught below, and Put returns false.
                    if (retry <= 2)
                    {
                        try
                        {
                            Log.Information($"Try TFTP Connection. Params: Address = {remoteAddress}, TryNumber = {retry}.", LogSender.TFTP);

                            // if the TFTP session fails here, it means that most of the time, it can't log-in or read the remote file... //
                            UDPSock.SendTo(sendData, remoteEP);
                            // This first reply carries the server's data port, which is copied
                            // into remoteEP after the loop.
                            UDPSock.ReceiveFrom(recvData, ref receivefromEP);
                            isConnected = true;
                        }
                        catch (SocketException)
                        {
                            retry++;
                            Thread.Sleep(2000);
                        }
                    }
                    else
                    {
                        throw new SocketException(10060);
                    }
                }

                UDPSock.ReceiveTimeout = timeout * 1000;

                remoteEP.Port = ((IPEndPoint)receivefromEP).Port;         // Update Subsequent transfers’ port number

                // Main transfer loop 
                while (true)
                {
                    opCode = _packetReader.ReadOpCode(recvData);

                    switch (opCode)
                    {
                        case OpCodes.ACK:                                   // ACK packet received from server
                            block = _packetBuilder.IncrementBlock(recvData, block);   // Get block number and increment block number by 1                                                        
                            // Block bytes wrap to 0 after 65535, and page counts the wraps so that
                            // file offsets keep growing.
                            if (block[0] * 256 + block[1] == 0) page++;            // Increment page count (65,535 block = 1 page)
                                                                                   // Calculate start index of data to be read from file
                                                                                   // index = (page number * 65,535 blocks * number of bytes per page) +
                                                                                   //         (block number * number of bytes per page) - number of bytes per page
                            int dataIndex = page * 256 * 256 + block[0] * 256 + block[1];
                            // Example with blockSize 512: block 3 on page 0 gives dataIndex 3 and
                            // offset 1024, and block 1 on page 1 gives dataIndex 65537 and offset
                            // 33554432.
                            long index = (dataIndex - 1L) * blockSize;
                            binReader.BaseStream.Seek(index, SeekOrigin.Begin);
                            sendData = binReader.ReadBytes(blockSize);            // Read 512 bytes from file from position index to index + 512
                            // A repeated ACK gives the same dataIndex, so the resent bytes are not
                            // counted twice.
                            if (dataIndex > previousDataIndex) bytesSent += sendData.Length;

                            sendData = _packetBuilder.Data(sendData, block[0], block[1]);     // Build DATA packet

                            // Same end-of-file rule as download: a payload shorter than blockSize,
                            // including an empty one, marks the last packet.
                            if (sendData.Length < blockSize + 4)             // Check to see if this is the last packet to be sent
                            {
                                // The last packet is resent until CompareBlocks accepts the reply,
                                // and each reply may move the server port.
                                do      // Resend lost packets
                                {
                                    UDPSock.SendTo(sendData, remoteEP);      // Resend last packet because no ACK from server
                                    UDPSock.ReceiveFrom(recvData, ref receivefromEP);
                                    remoteEP.Port = ((IPEndPoint)receivefromEP).Port;    // Update outgoing port number
                                }
                                while (!_packetReader.CompareBlocks(sendData, recvData));   // UDP is an unreliable protocol. Repeat sending
                                                                             // packet if not sure that packet was sent successfully
                                goto EndLoop;        // All data transferred
                            }
                            break;

                        case OpCodes.OACK:                                   // OACK packet received from server
                            // The OACK case starts at file offset 0 and sends DATA block 1.
                            sendData = binReader.ReadBytes(blockSize);           // Read first 512 bytes from file
                            sendData = _packetBuilder.Data(sendData, 0, 1);      // Build DATA packet
                            bytesSent += sendData.Length - 4;                    // Keep track of the number of bytes sent
                            // With a zero-length file, no DATA packet is sent and the transfer
                            // ends here.
                            if (File_Size == 0)                                  // This is a check to determine if request is a file write
                                goto EndLoop;                  // or remote directory change.  0 file size indicates
                                                               // a remote directory change.  The connection is ended
                                                               // if a file size of 0 is received from the TFTP server.
                            if (sendData.Length < blockSize + 4)                 // Check to see if this is the last packet to be sent
                            {
                                do      // Resend lost packets
                                {
                                    UDPSock.SendTo(sendData, remoteEP);      // Resend last packet because no ACK from server
                                    UDPSock.ReceiveFrom(recvData, ref receivefromEP);
                                    remoteEP.Port = ((IPEndPoint)receivefromEP).Port;    // Update outgoing port number
                                }
                                while (!_packetReader.CompareBlocks(sendData, recvData));
                                goto EndLoop;            // All data transferred
                            }
                            break;

                        case OpCodes.ERROR:                                  // ERROR packet received from server
                            transferError = _packetReader.ReadError(recvData);               // Read error
                            LastErrorDescription = transferError.Message;
                            goto EndLoop;                      // End transfer

                        default:
                            break;
                    } // end switch

                    // Holds the 16-bit block number without the page, used to spot a repeated ACK
                    // on the next pass.
                    previousDataIndex = block[0] * 256 + block[1];

                    // For opcodes not handled above, sendData is unchanged and the last packet is
                    // sent again.
                    UDPSock.SendTo(sendData, remoteEP);
                    UDPSock.ReceiveFrom(recvData, ref receivefromEP);              // Retrieve ACK/OACK packet from server
                    remoteEP.Port = ((IPEndPoint)receivefromEP).Port;                         // Update outgoing port number
                } // end while

            // Reached on success and also after an ERROR packet; Put returns false after an
            // ERROR packet.
            EndLoop:
                success = (transferError == null);
            }
            catch (Exception ex)
            {                
                Log.Error($"TFTP Put exception: " + ex.Message, LogSender.TFTP);
                success = false;
            }
            finally
            {
                binReader.Close();
                UDPSock.Close();            
            }

            return success;
        }
        /// <summary>
        /// Same exchange as Put, but with a single attempt at the request. Progress is reported as
        /// a percentage of the file size.
        /// </summary>
        public async Task<bool> PutAsync(string localFile, string remoteFile, IPAddress remoteAddress, Modes mode, int blockSize, int timeout, IProgress<int> progress)
        {
            int[] block = { 0, 0 };
            int page = 0;
            long bytesSent = 0;
            int previousDataIndex = 0;

            var fileStream = File.Open(localFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            var binReader = new BinaryReader(fileStream);
            OpCodes opCode;

            EndPoint receiveFromEP = null;
            Socket UDPSock = null;

            try
            {
                var remoteEP = new IPEndPoint(remoteAddress, 69);
                UDPSock = new Socket(remoteEP.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                receiveFromEP = remoteEP;

                var fileInfo = new FileInfo(localFile);
                var File_Size = fileInfo.Length;
                var sendData = _packetBuilder.Request(OpCodes.WRQ, remoteFile, mode, blockSize, File_Size, timeout);
                var recvData = new byte[blockSize];

                UDPSock.ReceiveTimeout = timeout * 1000;

                await Task.Run(() => UDPSock.SendTo(sendData, remoteEP)).ConfigureAwait(false);
                // ref cannot be used inside a lambda, so receiveFromEP is captured as a variable
                // instead. The port is read after the await.
                await Task.Run(() => UDPSock.ReceiveFrom(recvData, ref receiveFromEP)).ConfigureAwait(false);

                UDPSock.ReceiveTimeout = timeout * 1000;

                remoteEP.Port = ((IPEndPoint)receiveFromEP).Port;         // Update Subsequent transfers’ port number

                ErrorPacket transferError = null;

                // Main transfer loop 
                while (true)
                {
                    opCode = _packetReader.ReadOpCode(recvData);

                    switch (opCode)
                    {
                        case OpCodes.ACK:                                           // ACK packet received from server
                            block = _packetBuilder.IncrementBlock(recvData, block); // Get block number and increment block number by 1                                                        
                            if (block[0] * 256 + block[1] == 0)
                                page++;            // Increment page count (65,535 block = 1 page)
                                                   // Calculate start index of data to be read from file
                                                   // index = (page number * 65,535 blocks * number of bytes per page) +
                                                   //         (block number * number of bytes per page) - number of bytes per page
                            int dataIndex = page * 256 * 256 + block[0] * 256 + block[1];
                            long index = (dataIndex - 1L) * blockSize;
                            binReader.BaseStream.Seek(index, SeekOrigin.Begin);
                            sendData = binReader.ReadBytes(blockSize);              // Read 512 bytes from file from position index to index + 512
                            if (dataIndex > previousDataIndex)
                            {
                                bytesSent += sendData.Length;
                                // Percentage from the bytes read so far; for example, 1024 of 2048
                                // bytes reports 50.
                                progress?.Report(File_Size == 0 ? 100 : (int)((bytesSent * 100) / File_Size));
                            }

                            sendData = _packetBuilder.Data(sendData, block[0], block[1]);     // Build DATA packet

                            if (sendData.Length < blockSize + 4)             // Check to see if this is the last packet to be sent
                            {
                                do      // Resend lost packets
                                {
                                    await Task.Run(() => UDPSock.SendTo(sendData, remoteEP)).ConfigureAwait(false);      // Resend last packet because no ACK from server
                                    await Task.Run(() => UDPSock.ReceiveFrom(recvData, ref receiveFromEP)).ConfigureAwait(false);
                                    remoteEP.Port = ((IPEndPoint)receiveFromEP).Port;    // Update outgoing port number
                                }
                                while (!_packetReader.CompareBlocks(sendData, recvData));   // UDP is an unreliable protocol. Repeat sending
                                                                                            // packet if not sure that packet was sent successfully
                                goto EndLoop;        // All data transferred
                            }
                            break;

                        case OpCodes.OACK:                                   // OACK packet received from server
                            sendData = binReader.ReadBytes(blockSize);       // Read first 512 bytes from file
                            sendData = _packetBuilder.Data(sendData, 0, 1);  // Build DATA packet
                            bytesSent += sendData.Length - 4;                // Keep track of the number of bytes sent
                            if (File_Size == 0)                              // This is a check to determine if request is a file write
                                goto EndLoop;                                // or remote directory change.  0 file size indicates
                                                                             // a remote directory change.  The connection is ended
                                                                             // if a file size of 0 is received from the TFTP server.
                            if (sendData.Length < blockSize + 4)             // Check to see if this is the last packet to be sent
                            {
                                do      // Resend lost packets
                                {
                                    await Task.Run(() => UDPSock.SendTo(sendData, remoteEP)).ConfigureAwait(false);      // Resend last packet because no ACK from server
                                    await Task.Run(() => UDPSock.ReceiveFrom(recvData, ref receiveFromEP)).ConfigureAwait(false);
                                    remoteEP.Port = ((IPEndPoint)receiveFromEP).Port;    // Update outgoing port number
                                }
                                while (!_packetReader.CompareBlocks(sendData, recvData));
                                goto EndLoop;            // All data transferred
                            }
                            break;

                        case OpCodes.ERROR:                                     // ERROR packet received from server
                            transferError = _packetReader.ReadError(recvData);  // Read error
                            LastErrorDescription = transferError.Message;
                            // The error text from the server goes to telemetry and
                            // LastErrorDescription, and the method returns false.
                            Telemetry.TrackEvent("TFTP rx opcode error", "ErrorMessage", LastErrorDescription);
                            goto EndLoop;        // End transfer

                        default:
                            break;
                    } // end switch

                    previousDataIndex = block[0] * 256 + block[1];

                    await Task.Run(() => UDPSock.SendTo(sendData, remoteEP)).ConfigureAwait(false);
                    await Task.Run(() => UDPSock.ReceiveFrom(recvData, ref receiveFromEP)).ConfigureAwait(false);
                    remoteEP.Port = ((IPEndPoint)receiveFromEP).Port;   // Update outgoing port number
                } // end while

                // true only when no ERROR packet was received.
                EndLoop:
                return (transferError == null);

            }
            catch (Exception ex)
            {
                Telemetry.TrackException(ex);
                LastErrorDescription = ex.Message;
                return false;
            }
            finally
            {
                binReader.Close();
                UDPSock.Close();
            }
        }

        /// <summary>
        /// Sends one WRQ with size 0 and Mode, BlockSize and Timeout from the session. It returns
        /// true only when the first reply is a plain ACK. An OACK, an ERROR, a timeout or
        /// cancellation all give false.
        /// </summary>
        public async Task<bool> WriteRequestAsync(IPAddress remoteAddress, CancellationToken ct)
        {
            long fileSize = 0;

            EndPoint receiveFromEP = null;
            Socket UDPSock = null;

            try
            {
                var remoteEP = new IPEndPoint(remoteAddress, 69);
                UDPSock = new Socket(remoteEP.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                receiveFromEP = remoteEP;

                var sendData = _packetBuilder.Request(OpCodes.WRQ, "prova.txt", Mode, BlockSize, fileSize, Timeout);
                var recvData = new byte[BlockSize];

                UDPSock.ReceiveTimeout = Timeout * 1000;

                // Cancellation is checked here and passed to Task.Run, which only prevents a task
                // from starting. A receive already in progress waits for Timeout.
                ct.ThrowIfCancellationRequested();

                await Task.Run(() => UDPSock.SendTo(sendData, remoteEP), ct).ConfigureAwait(false);
                await Task.Run(() => UDPSock.ReceiveFrom(recvData, ref receiveFromEP), ct).ConfigureAwait(false);

                UDPSock.ReceiveTimeout = Timeout * 1000;

                remoteEP.Port = ((IPEndPoint)receiveFromEP).Port;       // Update Subsequent transfers port number

                var opCode = _packetReader.ReadOpCode(recvData);

                return opCode == OpCodes.ACK;
            }
            catch (Exception)
            {                
                return false;
            }
            finally
            {                               
                UDPSock.Close();
            }
        }

        /// <summary>
        /// The remote name is the local file name without its directory.
        /// </summary>
        public bool Put(string file, IPAddress remoteAddress)
        {
            return Put(file, Path.GetFileName(file), remoteAddress, this.Mode, this.BlockSize, this.Timeout);
        }

        public bool Put(string localFile, string remoteFile, IPAddress remoteAddress)
        {
            return Put(localFile, remoteFile, remoteAddress, this.Mode, this.BlockSize, this.Timeout);
        }
           
        public async Task<bool> PutAsync(string file, IPAddress remoteAddress, IProgress<int> progress)
        {
            return await PutAsync(file, Path.GetFileName(file), remoteAddress, this.Mode, this.BlockSize, this.Timeout, progress).ConfigureAwait(false);
        }

        public async Task<bool> PutAsync(string localFile, string remoteFile, IPAddress remoteAddress, IProgress<int> progress)
        {
            return await PutAsync(localFile, remoteFile, remoteAddress, this.Mode, this.BlockSize, this.Timeout, progress).ConfigureAwait(false);
        }
    }
}
