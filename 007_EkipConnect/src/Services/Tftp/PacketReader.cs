using System;
using System.Text;

namespace EkipConnect.Services.Tftp
{
    /// <summary>
    /// Reads the fields of received TFTP packets (RFC 1350, OACK of RFC 2347).
    /// </summary>
    public class PacketReader
    {
        public OpCodes ReadOpCode(byte[] packet)
        {
            return (OpCodes)(packet[0] * 256 + packet[1]);
        }

        /// <summary>
        /// The tsize option of an OACK, or 0 when the server did not send one.
        /// </summary>
        public long ReadTransferSize(byte[] packet)
        {
            var fields = readStrings(packet, 2);
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                if (string.Equals(fields[i], "tsize", StringComparison.OrdinalIgnoreCase) && long.TryParse(fields[i + 1], out long size))
                {
                    return size;
                }
            }
            return 0L;
        }

        /// <summary>
        /// ERROR packet: 2-byte code, then the message ending with a zero byte.
        /// </summary>
        public ErrorPacket ReadError(byte[] packet)
        {
            var fields = readStrings(packet, 4);
            return new ErrorPacket(packet[2] * 256 + packet[3], fields.Length > 0 ? fields[0] : string.Empty);
        }

        /// <summary>
        /// True when the received packet is the ACK of the DATA block that was sent.
        /// </summary>
        public bool CompareBlocks(byte[] sent, byte[] received)
        {
            return ReadOpCode(received) == OpCodes.ACK && sent[2] == received[2] && sent[3] == received[3];
        }

        /// <summary>
        /// The zero-terminated ASCII strings from offset on; the zero padding after the last one
        /// gives no string.
        /// </summary>
        private static string[] readStrings(byte[] packet, int offset)
        {
            var text = Encoding.ASCII.GetString(packet, offset, Math.Max(0, packet.Length - offset));
            return text.TrimEnd('\0').Split('\0');
        }
    }
}
