using System.Linq;
using System.Text;
using EkipConnect.Services.Sentinel;
using Xunit;

namespace EkipConnect.Tests
{
	public class SentinelTests
	{
		/// <summary>
		/// The licence check of the interface protection and adaptive load shedding transfers, step by
		/// step as their checkDravevioKey runs it: each step that fails ends the check with its refusal.
		/// </summary>
		[Fact]
		public void LicenceCheckRefusesWithoutAKey()
		{
			// No License Manager service on this machine: the check asks to install it and refuses.
			Assert.False(Sentinel.ServiceExists);

			// With the service, the License Manager answers but sees no key: LicenseKeyNotPresent.
			Assert.True(Sentinel.TryConnectToSentinelApi());
			Assert.Empty(Sentinel.Keys);

			// A key that is not there can be neither read nor bound, nor take a licence update.
			var key = new Key("1");
			Assert.False(key.Memory.ReadAll());
			Assert.False(key.ExistProduct(7));
			Assert.False(key.Memory.WriteAll());
			Assert.False(Sentinel.Update("<hasp_info/>"));
		}

		[Fact]
		public void SlotsTakeTheTypeOfTheProductTheyHold()
		{
			var memory = new Memory(null);
			Encoding.ASCII.GetBytes("7").CopyTo(memory.Bytes, 128 * 2);
			Encoding.ASCII.GetBytes("5").CopyTo(memory.Bytes, 128 * 3);
			Encoding.ASCII.GetBytes("x").CopyTo(memory.Bytes, 128 * 4);
			Encoding.ASCII.GetBytes("9").CopyTo(memory.Bytes, 128 * 5);

			var blocks = memory.Blocks;

			Assert.Equal(31, blocks.Count);
			Assert.IsType<FreeBlock>(blocks[0]);
			Assert.IsType<InterfaceProtectionBlock>(blocks[2]);
			Assert.IsType<AdaptiveLoadShedingBlock>(blocks[3]);
			Assert.IsType<FreeBlock>(blocks[4]);
			Assert.IsType<FreeBlock>(blocks[5]);
			Assert.IsType<InfoBlock>(blocks[30]);
			Assert.Equal(128 * 30, blocks[30].Offset);

			// Blocks follow the bytes on every read.
			Encoding.ASCII.GetBytes("2").CopyTo(memory.Bytes, 0);
			Assert.IsType<AtsMainTieMainClosedBlock>(memory.Blocks[0]);
			Assert.Equal(31, memory.Blocks.Count);
		}

		[Fact]
		public void BreakerSerialIsBoundInItsSlotOfTheBlock()
		{
			var memory = new Memory(null);
			Encoding.ASCII.GetBytes("7").CopyTo(memory.Bytes, 128 * 2);
			var block = memory.Blocks.OfType<InterfaceProtectionBlock>().Single();

			// An unbound key reads as empty, so the check binds it to the breaker.
			Assert.Equal("", block.GetSerialNumber(0));

			block.SetSerialNumber(0, "1SDA0123456789");
			block.SetSerialNumber(1, "SN2");
			var read = memory.Blocks.OfType<InterfaceProtectionBlock>().Single();
			Assert.Equal("1SDA0123456789", read.GetSerialNumber(0));
			Assert.Equal("SN2", read.GetSerialNumber(1));
			Assert.Equal(7, read.ProductIdentifier);

			// A shorter serial replaces the whole slot.
			block.SetSerialNumber(0, "SN1");
			Assert.Equal("SN1", block.GetSerialNumber(0));

			// Without a key the binding is not written, and the check refuses (WriteSNOnKeyFailed).
			Assert.False(block.Write());
		}
	}
}
