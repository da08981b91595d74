// Stand-in for a device's Modbus ports: a Modbus TCP server (MBAP frames, one thread per
// connection) and a Modbus RTU server on a serial port (a frame ends after a silence), both
// answering through one ModbusSlave; other bytes on the serial line go to its BootLoader.
using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ModbusEngine;

namespace DeviceStandIn
{
    public class TcpServer
    {
        private readonly ModbusSlave _slave;

        private TcpListener _listener;

        /// <summary>
        /// Where requests for other slave addresses go; null answers none of them.
        /// </summary>
        public Gateway Gateway { get; set; }

        public TcpServer(ModbusSlave slave)
        {
            _slave = slave;
        }

        /// <summary>
        /// Starts listening; port 0 takes a free port. Returns the port in use.
        /// </summary>
        public int Start(IPAddress address, int port)
        {
            _listener = new TcpListener(address, port);
            _listener.Start();
            new Thread(accept) { IsBackground = true }.Start();
            return ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() => serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    // A Modbus master speaks first; the YModem sender waits for the receiver.
                    if (_slave.AwaitingFirmware && !client.Client.Poll(500000, SelectMode.SelectRead))
                    {
                        _slave.SetUpdateStatus(FirmwareReceiver.Receive(stream));
                        return;
                    }
                    byte[] header = new byte[7];
                    while (readAll(stream, header))
                    {
                        int length = header[4] << 8 | header[5];
                        if (header[2] != 0 || header[3] != 0 || length < 2 || length > 254)
                            return;
                        byte[] pdu = new byte[length - 1];
                        if (!readAll(stream, pdu))
                            return;
                        byte[] reply = _slave.Process(header[6], pdu) ?? Gateway?.Forward(header[6], pdu);
                        // A gateway whose device behind does not answer says so at once: exception 0x0B
                        // (gateway target device failed to respond).
                        if (reply == null && Gateway != null)
                            reply = new byte[] { (byte)(pdu[0] | 0x80), 0x0B };
                        if (reply == null)
                            continue;
                        byte[] frame = new byte[7 + reply.Length];
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)((reply.Length + 1) >> 8);
                        frame[5] = (byte)(reply.Length + 1);
                        frame[6] = header[6];
                        reply.CopyTo(frame, 7);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
                catch (IOException)
                {
                    // The master went away.
                }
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

    public class RtuServer
    {
        private readonly ModbusSlave _slave;

        public RtuServer(ModbusSlave slave)
        {
            _slave = slave;
        }

        /// <summary>
        /// Serves "port,baud,dataBits,stopBits,parity" (e.g. "/tmp/ttyDEV,19200,8,One,Even")
        /// until the port fails. Frames with a wrong CRC get no answer, as on a real line.
        /// </summary>
        public void Run(string configuration)
        {
            string[] fields = configuration.Split(',');
            var line = new SerialLine();
            int err = line.Open(fields[0]);
            if (err == SerialLine.Success)
                err = line.Config(int.Parse(fields[1]), int.Parse(fields[2]), (int)Enum.Parse(typeof(StopBits), fields[3]), (int)Enum.Parse(typeof(Parity), fields[4]), 0);
            byte[] frame = new byte[256];
            while (err == SerialLine.Success)
            {
                // A frame ends after 20 ms without a byte.
                int length = 0;
                err = line.Receive(frame, 0, frame.Length, ref length, 20, DateTime.UtcNow.AddHours(1));
                bool silence = err == SerialLine.Timeout;
                if (silence)
                    err = SerialLine.Success;
                ushort crc = RtuMasterProtocol.Crc16(frame, Math.Max(0, length - 2));
                if (length < 4 || frame[length - 2] != (byte)crc || frame[length - 1] != (byte)(crc >> 8) || frame[0] != _slave.SlaveAddress && _slave.BootLoader?.Active == true)
                {
                    // Not Modbus: the boot loader's text, or the recovery's start sequence.
                    byte[] text = _slave.BootLoader?.Take(frame, length, silence);
                    if (text?.Length > 0)
                        err = line.Send(text, text.Length, 1000);
                    continue;
                }
                byte[] pdu = new byte[length - 3];
                Array.Copy(frame, 1, pdu, 0, pdu.Length);
                byte[] reply = _slave.Process(frame[0], pdu);
                if (reply == null)
                    continue;
                byte[] answer = new byte[reply.Length + 3];
                answer[0] = frame[0];
                reply.CopyTo(answer, 1);
                crc = RtuMasterProtocol.Crc16(answer, answer.Length - 2);
                answer[answer.Length - 2] = (byte)crc;
                answer[answer.Length - 1] = (byte)(crc >> 8);
                err = line.Send(answer, answer.Length, 1000);
            }
            Console.Error.WriteLine($"Serial port {fields[0]} failed: error {err}");
        }
    }
}
