using System;
using System.Collections.Generic;
using System.Text;

namespace EkipConnect.Services.Tftp
{
    /// <summary>
    /// Builds TFTP packets (RFC 1350) with the blksize, tsize and timeout options of RFC 2347-2349
    /// on requests. Multi-byte fields are big-endian.
    /// </summary>
    public class PacketBuilder
    {
        /// <summary>
        /// RRQ or WRQ: opcode, file name, mode, then each option name and value, every string
        /// ending with a zero byte. A read asks for the size with tsize 0.
        /// </summary>
        public byte[] Request(OpCodes opCode, string remoteFile, Modes mode, int blockSize, long fileSize, int timeout)
        {
            var packet = new List<byte> { 0, (byte)opCode };

            addString(packet, remoteFile);
            addString(packet, mode == Modes.NETASCII ? "netascii" : "octet");
            addString(packet, "blksize");
            addString(packet, blockSize.ToString());
            addString(packet, "tsize");
            addString(packet, fileSize.ToString());
            addString(packet, "timeout");
            addString(packet, timeout.ToString());

            return packet.ToArray();
        }

        /// <summary>
        /// ACK of the block whose number is high * 256 + low.
        /// </summary>
        public byte[] Ack(int high, int low)
        {
            return new byte[] { 0, (byte)OpCodes.ACK, (byte)high, (byte)low };
        }

        /// <summary>
        /// DATA packet: the 4-byte header with the block number, then the payload.
        /// </summary>
        public byte[] Data(byte[] data, int high, int low)
        {
            var packet = new byte[data.Length + 4];
            packet[1] = (byte)OpCodes.DATA;
            packet[2] = (byte)high;
            packet[3] = (byte)low;
            Array.Copy(data, 0, packet, 4, data.Length);
            return packet;
        }

        /// <summary>
        /// The block after the one acknowledged in the received packet, as {high, low}; 65535 is
        /// followed by 0.
        /// </summary>
        public int[] IncrementBlock(byte[] received, int[] block)
        {
            int next = (received[2] * 256 + received[3] + 1) & 0xFFFF;
            return new[] { next >> 8, next & 0xFF };
        }

        private static void addString(List<byte> packet, string text)
        {
            packet.AddRange(Encoding.ASCII.GetBytes(text ?? string.Empty));
            packet.Add(0);
        }
    }
}
