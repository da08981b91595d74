using System.IO;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using Xunit;

namespace EkipConnect.Tests
{
	public class ResourceLookupTests
	{
		[Fact]
		public void EnumDescriptionComesFromItsResourceSet()
		{
			// [DescriptionResource("NotOk", "Resources")]: a missing set or key would give "NotOk".
			Assert.Equal("Not ok", ResistanceContactStatus.NotOk.ToDescription());
		}

		[Fact]
		public void EmbeddedDocumentIsCopiedOutForTheViewer()
		{
			var path = DocHelper.MakeTempCopy("Protections.Emax2.pdf");

			Assert.StartsWith("%PDF", File.ReadAllText(path));
		}
	}
}
