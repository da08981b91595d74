using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers.Functions;

namespace EkipConnect.Helpers.Functions
{
	/// <summary>
	/// Represent the type of exception
	/// </summary>
	public enum ExceptionLevel
	{
        /// <summary>
        /// Each level is a distinct power of two.
        /// </summary>
        Critical = 1,
		Error = 2,
		Warning = 4,
		Information = 8,
		Verbose = 16,
		None = 32,
		Unknown = 64
	}
}
