/*
 * Gives the 4K module page a single read-only label for the module type, captioned and described
 * from resources and placed in the group named "_4KModuleGroup".
 */
using System.Drawing;
using EkipConnect.DataAnnotation;
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
	/// <summary>
	/// The 4K module page shows the module's type, by its description.
	/// </summary>
	public class config4KModuleMetadataProvider : IMetadataProvider<config4KModuleViewModel>
	{
		public void BuildMetadata(MetadataBuilder<config4KModuleViewModel> builder)
		{
			// The group name must match the one the tile view passes when it builds this page from
			// metadata, or the row has no group to sit in.
			builder.Property(x => x._4KModuleType)
				.DisplayName("res:_4KModuleType")
				.DisplayInfo("res:_4KModule", "res:IPSTile4KPlantDescription", null, null)
				.RenderWith(EditorType.Label)
				.BindToEditor(null, null)
				.PlaceInGroup("_4KModuleGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		}
	}
}
