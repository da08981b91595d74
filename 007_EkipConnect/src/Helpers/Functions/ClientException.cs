
namespace EkipConnect.Helpers.Functions
{
	/// <summary>
	/// A step cannot go on because of what the user chose or the devices at hand; the message is
	/// meant for the user and ExceptionLevel tells a warning from an error.
	/// </summary>
	public class ClientException : ExceptionBase
	{
		public ClientException(string message) : base(message)
		{
		}
	}
}
