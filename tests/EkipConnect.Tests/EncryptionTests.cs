/*
 * Round-trips a text with an accented letter and 1000 padding characters through Encryption's
 * writer and reader. It checks that the UTF-8 view of the file's bytes lacks the plain word and
 * that reading the file back yields the text unchanged.
 */
using System.IO;
using System.Text;
using EkipConnect.Services.Encrypting;
using Xunit;

namespace EkipConnect.Tests
{
	public class EncryptionTests
	{
		[Fact]
		public void EncryptedFileIsReadBack()
		{
			var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".enc");
			var text = "<Project Name=\"Tést\">" + new string('x', 1000) + "</Project>";
			try
			{
				Encryption.WriteEncryptedFile(path, text, Encoding.UTF8);

				Assert.DoesNotContain("Project", Encoding.UTF8.GetString(File.ReadAllBytes(path)));
				Assert.Equal(text, Encryption.ReadEncryptedFile(path, Encoding.UTF8));
			}
			finally
			{
				// The temporary file is removed even when an assertion fails.
				File.Delete(path);
			}
		}
	}
}
