/*
 * Checks that ColorService offers 48 colors, that each one is fully opaque, and that the first is
 * RGB 44, 46, 46.
 */
using System.Drawing;
using EkipConnect.Services.Style;
using Xunit;

namespace EkipConnect.Tests
{
	public class ColorServiceTests
	{
		[Fact]
		public void AllColorsAreOpaqueWithTheirRgbValues()
		{
			var colors = ColorService.AllColors;

			Assert.Equal(48, colors.Length);
			Assert.All(colors, color => Assert.Equal(255, color.A));
			Assert.Equal(Color.FromArgb(255, 44, 46, 46), colors[0]);
		}
	}
}
