/*
 * Serves Modbus TCP requests for the tests over two arrays of 65536 registers. One thread accepts
 * connections, and each connection gets its own thread. That thread reads a 7-byte header and its
 * PDU, answers through handle, and writes the reply under the request's transaction id. handle
 * runs under a lock on Writes, so requests from several connections never interleave their
 * register updates. Registers start at zero and keep whatever tests or writes put in them until
 * the slave is disposed.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace EkipConnect.Tests
{
    /// <summary>
    /// A Modbus TCP slave on 127.0.0.1 for the tests: function codes 3, 4, 6 and 16 over the
    /// Holding and Input registers, every write kept in Writes in arrival order.
    /// </summary>
    public sealed class TestModbusSlave : IDisposable
    {
        private readonly TcpListener _listener;

        public TestModbusSlave()
        {
            // Port 0 lets the system pick a free port, which Port then reports.
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            // Background threads do not keep the test process alive once the tests end.
            new Thread(accept) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        /// <summary>
        /// 0x10000 entries cover every 16-bit address, from 0 to 65535.
        /// </summary>
        public short[] Holding { get; } = new short[0x10000];

        public short[] Input { get; } = new short[0x10000];

        /// <summary>
        /// Each entry pairs the start address with the values written, one entry per write request.
        /// </summary>
        public List<Tuple<int, short[]>> Writes { get; } = new List<Tuple<int, short[]>>();

        /// <summary>
        /// Stopping the listener makes the blocked AcceptTcpClient throw, which ends the accept
        /// loop through its catch clauses.
        /// </summary>
        public void Dispose() => _listener.Stop();

        private void accept()
        {
            try
            {
                while (true)
                {
                    var client = _listener.AcceptTcpClient();
                    new Thread(() => serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                try
                {
                    while (true)
                    {
                        // The MBAP header holds the transaction id, protocol id, length and unit
                        // id. The length counts the unit id and the PDU, so the PDU is one byte
                        // shorter; for example, a read request with length 6 has a 5-byte PDU.
                        var header = readExactly(stream, 7);
                        // null means the client closed the connection, which ends this thread.
                        if (header == null)
                            return;
                        var pdu = readExactly(stream, ((header[4] << 8) | header[5]) - 1);
                        if (pdu == null)
                            return;
                        var answer = handle(pdu);
                        var frame = new byte[7 + answer.Length];
                        // The reply reuses the request's transaction id, protocol id and unit id,
                        // with the length recomputed as the answer plus the unit id.
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)((answer.Length + 1) >> 8);
                        frame[5] = (byte)(answer.Length + 1);
                        frame[6] = header[6];
                        Array.Copy(answer, 0, frame, 7, answer.Length);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
                catch (System.IO.IOException) { }
            }
        }

        private byte[] handle(byte[] pdu)
        {
            // Reads the big-endian word at byte i of the PDU.
            int word(int i) => (pdu[i] << 8) | pdu[i + 1];
            var function = pdu[0];
            // The lock on Writes covers reads too, so a read never sees half of a multi-register
            // write from another connection.
            lock (Writes)
            {
                switch (function)
                {
                    case 3:
                    case 4:
                        {
                            var registers = function == 3 ? Holding : Input;
                            int start = word(1), count = word(3);
                            // For example, count 2 gives a 6-byte answer: the function, byte count
                            // 4, then each register high byte first.
                            var answer = new byte[2 + 2 * count];
                            answer[0] = function;
                            answer[1] = (byte)(2 * count);
                            for (var i = 0; i < count; i++)
                            {
                                answer[2 + 2 * i] = (byte)(registers[start + i] >> 8);
                                answer[3 + 2 * i] = (byte)registers[start + i];
                            }
                            return answer;
                        }
                    case 6:
                        // A single write echoes the request back as its response.
                        Holding[word(1)] = (short)word(3);
                        Writes.Add(Tuple.Create(word(1), new[] { (short)word(3) }));
                        return (byte[])pdu.Clone();
                    case 16:
                        {
                            int start = word(1), count = word(3);
                            var values = new short[count];
                            for (var i = 0; i < count; i++)
                                Holding[start + i] = values[i] = (short)word(6 + 2 * i);
                            Writes.Add(Tuple.Create(start, values));
                            // The response is the function code, the start address and the count.
                            return new[] { pdu[0], pdu[1], pdu[2], pdu[3], pdu[4] };
                        }
                    default:
                        // Any other function gets an exception response: the function code with
                        // its high bit set, and exception code 1.
                        return new[] { (byte)(function | 0x80), (byte)1 };
                }
            }
        }

        /// <summary>
        /// Read may return fewer bytes than asked for, so it loops until length bytes are in; a
        /// read of 0 means the peer closed, and null is returned.
        /// </summary>
        private static byte[] readExactly(NetworkStream stream, int length)
        {
            var buffer = new byte[length];
            var read = 0;
            while (read < length)
            {
                var n = stream.Read(buffer, read, length - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }
    }
}
