/*
 * Tests Precondition and PreconditionCollection. The check given to VerifiedIf runs on every read
 * of Verified. Messages come either from fixed text or from delegates that are read only when
 * Message is asked. MustBeVerifiedIf limits the values a precondition applies to.
 */
using EkipConnect.Helpers;
using Xunit;

namespace EkipConnect.Tests
{
	public class PreconditionTests
	{
		[Fact]
		public void UnverifiedPreconditionReportsItsMessageAndBlocksTheCollection()
		{
			// fileName starts without the required extension, so the second precondition fails
			// until the name is changed.
			var fileName = "";
			var preconditions = new PreconditionCollection
			{
				new Precondition(true).VerifiedIf(() => true).IfNotVerifiedDisplay("never shown"),
				new Precondition(verifyAtBinding: true)
					.VerifiedIf(() => fileName.EndsWith(".dravevio"))
					.IfNotVerifiedDisplay(message: "Invalid file extension, must be *.dravevio.")
			};

			Assert.False(preconditions.TrueForAll(x => x.Verified));
			// Find returns the first unverified precondition, and its message is the text given
			// for the failure.
			Assert.Equal("Invalid file extension, must be *.dravevio.", preconditions.Find(x => !x.Verified).Message);

			// The check runs again on every read, so fixing the state clears the failure.
			fileName = "log.dravevio";
			Assert.True(preconditions.TrueForAll(x => x.Verified));
		}

		[Fact]
		public void MessengerIsReadWhenTheMessageIsAsked()
		{
			var version = "1.0";
			var precondition = new Precondition("Mainboard", true)
				.VerifiedIf(() => version == "2.0")
				.IfNotVerifiedDisplay(() => "Mainboard " + version + " is not compatible")
				.IfVerifiedDisplay(() => "Mainboard " + version + " is compatible");

			// The message delegates capture version, so the text follows the current value and
			// switches between the failure and success wording.
			Assert.Equal("Mainboard 1.0 is not compatible", precondition.Message);
			version = "2.0";
			Assert.Equal("Mainboard 2.0 is compatible", precondition.Message);
		}

		[Fact]
		public void PreconditionAppliesOnlyWhereItMustBeVerified()
		{
			// The rule holds only for a boxed int equal to 2. A precondition without
			// MustBeVerifiedIf applies to any value, as the last assertion shows.
			var precondition = new Precondition(true).VerifiedIf(() => false).MustBeVerifiedIf(x => x is int type && type == 2);

			Assert.True(precondition.MustBeVerified(2));
			Assert.False(precondition.MustBeVerified(1));
			Assert.True(new Precondition(true).MustBeVerified(1));
		}
	}
}
