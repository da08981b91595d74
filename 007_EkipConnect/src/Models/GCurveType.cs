/*
 * Two curve types, tConst and I2tConst, coded zero and one, with resource keys.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum GCurveType
	{
		[DescriptionResource("SCurveTypetConst")]
		tConst = 0,
		[DescriptionResource("SCurveTypeI2tConst")]
		I2tConst = 1
	}
}
