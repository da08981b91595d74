namespace EkipConnect.Helpers.Functions
{
	/// <summary>
	/// Represent the area an exception belongs to
	/// </summary>
	public enum ExceptionType
	{
		General = 0,
		Licensing = 1,
		Connectivity = 2,
		Breaker = 3
	}
}
