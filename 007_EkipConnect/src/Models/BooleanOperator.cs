/*
 * Boolean operators And, Or and Not, coded zero to two.
 */
namespace EkipConnect.Models
{
	public enum BooleanOperator
	{
		And = 0,
		Or = 1,
		Not = 2
	}
}
