/*
 * Checks the TFTP packet layer. PacketBuilder makes request, data and acknowledgement packets, and
 * PacketReader reads back opcodes, the transfer size from an option acknowledgement, and error
 * packets. The two meet in block comparison and in the block counter. Every packet starts with a
 * two-byte big-endian opcode, and strings end in a zero byte.
 */
using System.Linq;
using System.Text;
using EkipConnect.Services.Tftp;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    public class TftpPacketTests
    {
        private readonly PacketBuilder _builder = new PacketBuilder();
        private readonly PacketReader _reader = new PacketReader();

        [Fact]
        public void WriteRequestCarriesFileModeAndOptions()
        {
            // The fields follow the opcode as file name, mode, then option pairs blksize 512,
            // tsize 1300 and timeout 30, each ending in a zero. Splitting on '\0' therefore leaves
            // a final empty string.
            var packet = _builder.Request(OpCodes.WRQ, "config.xml", Modes.OCTET, 512, 1300L, 30);

            Assert.Equal(OpCodes.WRQ, _reader.ReadOpCode(packet));
            var fields = Encoding.ASCII.GetString(packet, 2, packet.Length - 2).Split('\0');
            Assert.Equal(new[] { "config.xml", "octet", "blksize", "512", "tsize", "1300", "timeout", "30", "" }, fields);
            Assert.Equal(0, packet.Last());
        }

        [Fact]
        public void TransferSizeIsReadFromOptionAcknowledgement()
        {
            // Opcode 6 is OACK. The option name TSIZE is found regardless of case, and the zero
            // bytes after the last option are ignored.
            var oack = new byte[] { 0, 6 }.Concat(Encoding.ASCII.GetBytes("blksize\0" + "512\0" + "TSIZE\0" + "70000\0")).Concat(new byte[20]).ToArray();

            Assert.Equal(OpCodes.OACK, _reader.ReadOpCode(oack));
            Assert.Equal(70000L, _reader.ReadTransferSize(oack));
            // When there is no tsize option, the transfer size reads as 0.
            Assert.Equal(0L, _reader.ReadTransferSize(new byte[] { 0, 6, (byte)'x', 0, (byte)'1', 0 }));
        }

        [Fact]
        public void DataIsAcknowledgedByItsBlockNumber()
        {
            // Data(payload, 1, 2) gives opcode 0 3, block bytes high 1 and low 2 (block 258), then
            // the payload.
            var data = _builder.Data(new byte[] { 9, 8, 7 }, 1, 2);

            Assert.Equal(new byte[] { 0, 3, 1, 2, 9, 8, 7 }, data);
            Assert.True(_reader.CompareBlocks(data, _builder.Ack(1, 2)));
            Assert.False(_reader.CompareBlocks(data, _builder.Ack(1, 1)));
            // The same block bytes under opcode 5 do not match, so the other packet's opcode must
            // be ACK as well.
            Assert.False(_reader.CompareBlocks(data, new byte[] { 0, 5, 1, 2 }));
        }

        [Fact]
        public void NextBlockFollowsTheAcknowledgedOneAndWrapsAfter65535()
        {
            // The next block follows the acknowledged one: 0,0 becomes 0,1, and 0,255 carries into
            // 1,0. 255,255 (65535) wraps to 0,0.
            Assert.Equal(new[] { 0, 1 }, _builder.IncrementBlock(_builder.Ack(0, 0), new[] { 0, 0 }));
            Assert.Equal(new[] { 1, 0 }, _builder.IncrementBlock(_builder.Ack(0, 255), new[] { 0, 255 }));
            Assert.Equal(new[] { 0, 0 }, _builder.IncrementBlock(_builder.Ack(255, 255), new[] { 255, 255 }));
        }

        [Fact]
        public void ErrorPacketGivesCodeAndMessage()
        {
            // Opcode 5 is ERROR, bytes 0 1 give code 1, and the message runs to its zero byte. The
            // padding after it is ignored.
            var packet = new byte[] { 0, 5, 0, 1 }.Concat(Encoding.ASCII.GetBytes("File not found\0")).Concat(new byte[8]).ToArray();

            var error = _reader.ReadError(packet);

            Assert.Equal(OpCodes.ERROR, _reader.ReadOpCode(packet));
            Assert.Equal(1, error.Code);
            Assert.Equal("File not found", error.Message);
        }
    }
}
