using System.Drawing;
using System.Linq;
using System.Reflection;
using EkipConnect.Attributes;
using EkipConnect.DataAnnotation;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers.Attributes;
using EkipConnect.Models.InterfaceProtection;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
	/// <summary>
	/// Lays out the special settings by their Display attributes' captions and descriptions: a
	/// switch for each flag, and a track bar for the forcing interval within the model's own range.
	/// </summary>
	public class configSpecialParamsMetadataProvider : IMetadataProvider<configSpecialParamsViewModel>
	{
		public void BuildMetadata(MetadataBuilder<configSpecialParamsViewModel> builder)
		{
			foreach (var property in typeof(configSpecialParamsViewModel).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(x => x.GetCustomAttribute<DisplayAttribute>() != null))
			{
				var display = property.GetCustomAttribute<DisplayAttribute>();
				builder.Property<object>(property.Name)
					.DisplayName(display.Caption)
					.DisplayInfo(display.Caption, display.Description, null, null)
					.RenderWith(property.PropertyType == typeof(bool) ? EditorType.Switch : EditorType.TrackBar)
					.BindToEditor(null, null)
					.PlaceInGroup("specialParamsGroup", TextPosition.Top, ContentAlignment.MiddleRight);
			}

			var range = typeof(InterfaceProtectionBase).GetProperty(nameof(InterfaceProtectionBase.DownstreamTransformerForceInterval)).GetCustomAttribute<NumericRangeAttribute>();
			builder.Property(x => x.DownstreamTransformerForceInterval)
				.InRange(range.Minimum, range.Maximum, 1, "{0} " + range.Unit);
		}
	}
}
