/*
 * Class identifier width, 8 or 16 bit; underscores make digit-led names legal.
 */
using EkipConnect.Helpers.Functions;
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
	public enum ClassId
	{
		[DescriptionResource("ClassId8bit")]
		_8bit = 0,
		[DescriptionResource("ClassId16bit")]
		_16bit = 1
	}
}
