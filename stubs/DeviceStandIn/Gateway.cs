// Part of the device stand-in: the gateway function of a hub. A Modbus TCP request for a slave
// address other than the stand-in's own is passed on to the device behind it (another stand-in at
// HOST:PORT, given with --gateway) and its answer is handed back.
using System.IO;
using System.Net.Sockets;

namespace DeviceStandIn
{
    public class Gateway
    {
        private readonly string _host;
        private readonly int _port;

        public Gateway(string hostAndPort)
        {
            var parts = hostAndPort.Split(':');
            _host = parts[0];
            _port = int.Parse(parts[1]);
        }

        /// <summary>
        /// The answer PDU of the device behind, or null when it does not answer.
        /// </summary>
        public byte[] Forward(int slaveAddress, byte[] pdu)
        {
            try
            {
                using (var client = new TcpClient(_host, _port) { ReceiveTimeout = 2000 })
                using (var stream = client.GetStream())
                {
                    byte[] frame = new byte[7 + pdu.Length];
                    frame[4] = (byte)((pdu.Length + 1) >> 8);
                    frame[5] = (byte)(pdu.Length + 1);
                    frame[6] = (byte)slaveAddress;
                    pdu.CopyTo(frame, 7);
                    stream.Write(frame, 0, frame.Length);
                    byte[] header = new byte[7];
                    if (!readAll(stream, header))
                        return null;
                    byte[] reply = new byte[(header[4] << 8 | header[5]) - 1];
                    return readAll(stream, reply) ? reply : null;
                }
            }
            catch (IOException)
            {
                return null;
            }
            catch (SocketException)
            {
                return null;
            }
        }

        private static bool readAll(Stream stream, byte[] buffer)
        {
            for (int got = 0, count; got < buffer.Length; got += count)
            {
                count = stream.Read(buffer, got, buffer.Length - got);
                if (count == 0)
                    return false;
            }
            return true;
        }
    }
}
