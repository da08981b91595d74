// Stand-in for a meter's boot loader receiving a firmware file by YModem over the TCP link, as
// Models/Firmware/YModem.cs sends it: 'C' asks for the file, a 128-byte block 0 carries the name
// and the decimal size (its CRC covering the block header too), 1024-byte blocks carry the data
// (CRC-16/XMODEM of the data), each answered by ACK or, with a wrong CRC or number, by NAK; EOT
// ends the file. The file is kept in the temp folder as standin-firmware-<name>.
using System;
using System.IO;
using System.Text;

namespace DeviceStandIn
{
    public static class FirmwareReceiver
    {
        private const byte SOH = 1, STX = 2, EOT = 4, ACK = 6, NAK = 0x15;

        /// <summary>
        /// Takes one file from the stream; true when it arrived whole (as many bytes as block 0
        /// announced, every block in order).
        /// </summary>
        public static bool Receive(Stream stream)
        {
            stream.WriteByte((byte)'C');
            string name = null;
            long size = -1;
            var content = new MemoryStream();
            int expected = 0;
            while (true)
            {
                int kind = stream.ReadByte();
                if (kind == EOT || kind < 0)
                    break;
                int length = kind == SOH ? 128 : kind == STX ? 1024 : 0;
                if (length == 0)
                    return false;
                byte[] packet = new byte[3 + length + 2];
                packet[0] = (byte)kind;
                for (int got = 1, count; got < packet.Length; got += count)
                {
                    count = stream.Read(packet, got, packet.Length - got);
                    if (count == 0)
                        return false;
                }
                int number = packet[1];
                ushort crc = (ushort)(packet[packet.Length - 2] << 8 | packet[packet.Length - 1]);
                bool header = name == null && number == 0 && kind == SOH;
                bool valid = packet[2] == 255 - number && number == (header ? 0 : expected % 256)
                    && crc == (header ? Crc16(packet, 0, 3 + length) : Crc16(packet, 3, length));
                if (!valid)
                {
                    stream.WriteByte(NAK);
                    continue;
                }
                if (header)
                {
                    string[] fields = Encoding.ASCII.GetString(packet, 3, length).Split('\0');
                    name = Path.GetFileName(fields[0]);
                    if (fields.Length < 2 || !long.TryParse(fields[1], out size))
                        return false;
                    expected = 1;
                }
                else
                {
                    content.Write(packet, 3, length);
                    expected++;
                }
                stream.WriteByte(ACK);
            }
            stream.WriteByte(ACK);
            if (name == null || content.Length < size)
            {
                Console.WriteLine("Firmware transfer incomplete.");
                return false;
            }
            string path = Path.Combine(Path.GetTempPath(), "standin-firmware-" + name);
            using (var file = File.Create(path))
                file.Write(content.GetBuffer(), 0, (int)size);
            Console.WriteLine($"Firmware {name} received: {size} bytes, kept in {path}");
            return true;
        }

        public static ushort Crc16(byte[] data, int offset, int length)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x8000) != 0 ? (ushort)(crc << 1 ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
