/*
 * Comparison operators Equal, Greater and Lesser, coded zero to two.
 */
namespace EkipConnect.Models
{
	public enum CompareOperator
	{
		Equal = 0,
		Greater = 1,
		Lesser = 2
	}
}
