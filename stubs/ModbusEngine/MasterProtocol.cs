// Stand-in for the protocol core of the native Modbus master library behind 008's C++/CLI wrapper
// (EkipConnect.Modbus): builds the request PDUs, checks the replies, and runs time-outs, retries,
// poll delay and error codes for the RTU and TCP transports (RtuMasterProtocol, TcpMasterProtocol).
//
// Frames (PDU, function code first; all words big-endian):
//   FC 0x03 / 0x04  read holding / input registers     [fc, addr, count]       -> [fc, n, data]
//   FC 0x06         write single register              [fc, addr, value]       -> echo
//   FC 0x10         write multiple registers           [fc, addr, count, n, data] -> [fc, addr, count]
//   FC 0x11         report slave id                    [fc]                    -> [fc, n, data]
//   Reserved registers use user-defined codes with the layout of their public twins:
//   FC 0x64 (100)   read reserved holding registers    as FC 0x03
//   FC 0x65 (101)   read reserved input registers      as FC 0x04
//   FC 0x66 (102)   write reserved single register     as FC 0x06
//   FC 0x67 (103)   write reserved multiple registers  as FC 0x10
//   Extended registers (data logger files) use FC 0x14, read file record, one sub-request of
//   reference type 6: [fc, 7, 6, file, record, count] -> [fc, n, 1 + 2 * count, 6, data]; the
//   record number takes the whole 0..65535 range of a file.
//   Custom functions (e.g. 0x41) send the caller's bytes as they are, [fc, request bytes], and the
//   reply carries a byte count: [fc, n, reply bytes].
//   An exception reply [fc | 0x80, code] gives error 160 + code.
using System;
using System.Threading;

namespace ModbusEngine
{
    public abstract class MasterProtocol
    {
        public const int Success = 0;
        public const int IllegalArgumentError = 1;
        public const int IllegalStateError = 2;
        public const int IllegalSlaveAddress = 5;
        public const int IoError = 65;
        public const int OpenError = 66;
        public const int PortAlreadyOpen = 67;
        public const int TcpIpConnectError = 68;
        public const int ConnectionWasClosed = 69;
        public const int PortNoAccess = 74;
        public const int ChecksumError = 129;
        public const int InvalidFrameError = 130;
        public const int InvalidReplyError = 131;
        public const int ReplyTimeoutError = 132;
        public const int SendTimeoutError = 133;
        public const int InvalidMbapId = 134;
        public const int ExceptionResponse = 160;

        public const int MaxReadWords = 125;
        public const int MaxWriteWords = 123;
        public const int MaxFileWords = 124;

        private DateTime _lastTransaction;

        public abstract bool IsOpen { get; }

        public abstract void Close();

        /// <summary>
        /// One try: sends the request PDU to the slave and returns the reply PDU. A counted reply
        /// carries its byte count after the function code; any other is four bytes long.
        /// </summary>
        protected abstract int transactOnce(int slaveAddr, byte[] request, bool counted, int timeout, out byte[] reply);

        public unsafe int Transact(MbusMasterFunctions* f, int slaveAddr, byte[] request, bool counted, out byte[] reply)
        {
            reply = null;
            int err = IllegalStateError;
            int tries = 0;
            if (slaveAddr < 0 || slaveAddr > 255)
                err = IllegalArgumentError;
            else if (IsOpen)
            {
                do
                {
                    double wait = f->pollDelay - (DateTime.UtcNow - _lastTransaction).TotalMilliseconds;
                    if (wait > 0)
                        Thread.Sleep((int)wait);
                    tries++;
                    err = transactOnce(slaveAddr, request, counted, f->timeout, out reply);
                    _lastTransaction = DateTime.UtcNow;
                    // A broadcast on a serial line (address 0) has no reply to check.
                    if (err == Success && reply != null)
                        err = checkReply(request, counted, reply);
                    if (err != Success)
                        Module1.log(4, $"Modbus slave {slaveAddr} function {request[0]} try {tries}: error {err}");
                }
                while (isRetryable(err) && tries <= f->retryCnt);
            }
            f->lastErr = err;
            f->lastTryCnt = tries;
            return err;
        }

        private static bool isRetryable(int err)
        {
            return err == ReplyTimeoutError || err == ChecksumError || err == InvalidFrameError || err == InvalidReplyError || err == InvalidMbapId;
        }

        private static int checkReply(byte[] request, bool counted, byte[] reply)
        {
            if (reply.Length == 2 && reply[0] == (request[0] | 0x80))
                return ExceptionResponse + reply[1];
            if (reply[0] != request[0])
                return InvalidReplyError;
            if (counted)
                return reply.Length >= 2 && reply.Length == reply[1] + 2 ? Success : InvalidFrameError;
            if (reply.Length != 5)
                return InvalidFrameError;
            for (int i = 1; i < 5; i++)
            {
                if (reply[i] != request[i])
                    return InvalidReplyError;
            }
            return Success;
        }

        private static unsafe int fail(MbusMasterFunctions* f, int err)
        {
            f->lastErr = err;
            f->lastTryCnt = 0;
            return err;
        }

        private static bool isRange(int startRef, int refCnt, int max)
        {
            return refCnt >= 1 && refCnt <= max && startRef >= 0 && startRef + refCnt <= 0x10000;
        }

        public unsafe int ReadRegisters(MbusMasterFunctions* f, byte functionCode, int slaveAddr, int startRef, short* regArr, int refCnt)
        {
            if (regArr == null || !isRange(startRef, refCnt, MaxReadWords))
                return fail(f, IllegalArgumentError);
            int err = Transact(f, slaveAddr, new byte[] { functionCode, (byte)(startRef >> 8), (byte)startRef, (byte)(refCnt >> 8), (byte)refCnt }, true, out byte[] reply);
            return err == Success ? copyWords(f, reply, 2, regArr, refCnt) : err;
        }

        public unsafe int ReadFileRegisters(MbusMasterFunctions* f, int slaveAddr, int fileNumber, int startRef, short* regArr, int refCnt)
        {
            if (regArr == null || fileNumber < 0 || fileNumber > 0xFFFF || !isRange(startRef, refCnt, MaxFileWords))
                return fail(f, IllegalArgumentError);
            byte[] request = { 0x14, 7, 6, (byte)(fileNumber >> 8), (byte)fileNumber, (byte)(startRef >> 8), (byte)startRef, (byte)(refCnt >> 8), (byte)refCnt };
            int err = Transact(f, slaveAddr, request, true, out byte[] reply);
            if (err == Success && (reply.Length < 4 || reply[2] != reply.Length - 3 || reply[3] != 6))
                return fail(f, InvalidReplyError);
            return err == Success ? copyWords(f, reply, 4, regArr, refCnt) : err;
        }

        private static unsafe int copyWords(MbusMasterFunctions* f, byte[] reply, int offset, short* regArr, int refCnt)
        {
            if (reply.Length - offset != refCnt * 2)
                return f->lastErr = InvalidReplyError;
            for (int i = 0; i < refCnt; i++)
            {
                regArr[i] = (short)(reply[offset + 2 * i] << 8 | reply[offset + 2 * i + 1]);
            }
            return Success;
        }

        public unsafe int WriteRegisters(MbusMasterFunctions* f, byte functionCode, int slaveAddr, int startRef, short* regArr, int refCnt)
        {
            if (regArr == null || !isRange(startRef, refCnt, MaxWriteWords))
                return fail(f, IllegalArgumentError);
            byte[] request = new byte[6 + refCnt * 2];
            request[0] = functionCode;
            request[1] = (byte)(startRef >> 8);
            request[2] = (byte)startRef;
            request[3] = (byte)(refCnt >> 8);
            request[4] = (byte)refCnt;
            request[5] = (byte)(refCnt * 2);
            for (int i = 0; i < refCnt; i++)
            {
                request[6 + 2 * i] = (byte)(regArr[i] >> 8);
                request[7 + 2 * i] = (byte)regArr[i];
            }
            return Transact(f, slaveAddr, request, false, out byte[] reply);
        }

        public unsafe int WriteRegister(MbusMasterFunctions* f, byte functionCode, int slaveAddr, int regAddr, short regVal)
        {
            if (regAddr < 0 || regAddr > 0xFFFF)
                return fail(f, IllegalArgumentError);
            return Transact(f, slaveAddr, new byte[] { functionCode, (byte)(regAddr >> 8), (byte)regAddr, (byte)(regVal >> 8), (byte)regVal }, false, out byte[] reply);
        }

        /// <summary>
        /// Sends [functionCode, request bytes] and copies the counted reply bytes, at most
        /// maxSize of them, to the caller; byteCnt gets how many were copied.
        /// </summary>
        public unsafe int Custom(MbusMasterFunctions* f, int slaveAddr, int functionCode, byte* requestData, uint requestLen, byte* responseData, int maxSize, int* byteCnt)
        {
            if (functionCode < 1 || functionCode > 127 || requestLen > 252 || (requestLen > 0 && requestData == null) || (maxSize > 0 && responseData == null))
                return fail(f, IllegalArgumentError);
            byte[] request = new byte[requestLen + 1];
            request[0] = (byte)functionCode;
            for (int i = 0; i < requestLen; i++)
            {
                request[i + 1] = requestData[i];
            }
            int err = Transact(f, slaveAddr, request, true, out byte[] reply);
            int count = err == Success ? Math.Min(reply[1], maxSize) : 0;
            for (int i = 0; i < count; i++)
            {
                responseData[i] = reply[i + 2];
            }
            *byteCnt = count;
            return err;
        }
    }
}
