/*
 * Curve types coded zero to four; unlike the member names, each resource key carries the
 * Emax2LCurveType prefix.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum Emax2LCurveType
	{
		[DescriptionResource("Emax2LCurveTypeI2tConst")]
		I2tConst = 0,
		[DescriptionResource("Emax2LCurveTypeStandardInverse")]
		StandardInverse = 1,
		[DescriptionResource("Emax2LCurveTypeVeryInverse")]
		VeryInverse = 2,
		[DescriptionResource("Emax2LCurveTypeExtremelyInverse")]
		ExtremelyInverse = 3,
		[DescriptionResource("Emax2LCurveTypeI4tConst")]
		I4tConst = 4
	}
}
