
namespace EkipConnect.Helpers.Functions
{
	/// <summary>
	/// A tool cannot go on; the message is meant for the user and the type tells which area failed.
	/// </summary>
	public class ToolsException : ExceptionBase
	{
		public ToolsException(string message, ExceptionType exceptionType) : base(message)
		{
			ExceptionType = exceptionType;
		}

		public ExceptionType ExceptionType { get; }
	}
}
