/*
 * Date-time format choices: both parts, date only or time only.
 */
namespace EkipConnect.Models
{
	public enum DateTimeFormat
	{
		DateAndTime = 0,
		DateOnly = 1,
		TimeOnly = 2
	}
}
