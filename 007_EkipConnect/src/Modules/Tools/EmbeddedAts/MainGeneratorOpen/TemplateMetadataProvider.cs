/*
 * Declares, for each editable setting of the template view model, its caption and description
 * keys, the editor that draws it, its allowed span with step and display format, and the group it
 * sits in. The two tolerance bands go to range bars in thresholdsGroup; the six delays go to track
 * bars in timesGroup, each counted in whole seconds from zero.
 */
using EkipConnect.DataAnnotation;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System.Drawing;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainGeneratorOpen
{
	/// <summary>
	/// Класс предоставляет метаданные для свойств типа <see cref="TemplateViewModel"/>.
	/// </summary>
	public class TemplateMetadataProvider : IMetadataProvider<TemplateViewModel>
	{
		/// <summary>
		/// Метод конфигурирует метаданные для типа <see cref="TemplateViewModel"/>, заполняя коллекцию сборщика метаданных свойствами, оформлениями и группами свойств.
		/// </summary>
		public void BuildMetadata(MetadataBuilder<TemplateViewModel> builder)
		{
            // The lower end may run from 0.7 to 0.95 and the upper from 1.05 to 1.3, both in steps
            // of 0.01, so the two spans never overlap and the lower end always stays below the
            // upper; a lower end of 0.9 is shown as "0.9 Un".
            builder.Property(t => t.VoltageStabilityInterval)
				.DisplayName("res:mgoVoltageThresholds")
				.DisplayInfo("res:mgoVoltageThresholds", "res:mgoVoltageThresholdsDescription", null, null)
				.MinInRange(0.7, 0.95, 0.01, "{0} Un")
				.MaxInRange(1.05, 1.3, 0.01, "{0} Un")
				.RenderWith(EditorType.RangeBar)
				.BindToEditor(null, null)
				.PlaceInGroup("thresholdsGroup", TextPosition.Top, ContentAlignment.MiddleRight);

			// Same layout as the voltage band but tighter: lower end 0.9 to 0.99, upper 1.01 to
			// 1.1, step 0.01, so a band of 0.95 to 1.05 shows as "0.95 fn" and "1.05 fn".
			builder.Property(t => t.FrequencyStabilityInterval)
				.DisplayName("res:mgoFrequencyThresholds")
				.DisplayInfo("res:mgoFrequencyThresholds", "res:mgoFrequencyThresholdsDescription", null, null)
				.MinInRange(0.9, 0.99, 0.01, "{0} fn")
				.MaxInRange(1.01, 1.1, 0.01, "{0} fn")
				.RenderWith(EditorType.RangeBar)
				.BindToEditor(null, null)
				.PlaceInGroup("thresholdsGroup", TextPosition.Top, ContentAlignment.MiddleRight);

			// Track bar from 0 to 30 with step 1, giving 31 positions; a value of 12 shows as "12
			// s".
			builder.Property(t => t.TsDelay)
				.DisplayName("res:mgoTsDelay")
				.DisplayInfo("res:mgoTsDelay", "res:mgoTsDelayDescription", null, null)
				.InRange(0, 30, 1, "{0} s")
				.RenderWith(EditorType.TrackBar)
				.BindToEditor(null, null)
				.PlaceInGroup("timesGroup", TextPosition.Top, ContentAlignment.MiddleRight);

			// Allows 0 to 100 seconds, the widest span of the delays together with TgoffDelay.
			builder.Property(t => t.TbsDelay)
				.DisplayName("res:mgoTbsDelay")
				.DisplayInfo("res:mgoTbsDelay", "res:mgoTbsDelayDescription", null, null)
				.InRange(0, 100, 1, "{0} s")
				.RenderWith(EditorType.TrackBar)
				.BindToEditor(null, null)
				.PlaceInGroup("timesGroup", TextPosition.Top, ContentAlignment.MiddleRight);

			// Spans 0 to 60 seconds, like TcnDelay and TlDelay.
			builder.Property(t => t.TceDelay)
				.DisplayName("res:mgoTceDelay")
				.DisplayInfo("res:mgoTceDelay", "res:mgoTceDelayDescription", null, null)
				.InRange(0, 60, 1, "{0} s")
				.RenderWith(EditorType.TrackBar)
				.BindToEditor(null, null)
				.PlaceInGroup("timesGroup", TextPosition.Top, ContentAlignment.MiddleRight);

			builder.Property(t => t.TcnDelay)
				.DisplayName("res:mgoTcnDelay")
				.DisplayInfo("res:mgoTcnDelay", "res:mgoTcnDelayDescription", null, null)
				.InRange(0, 60, 1, "{0} s")
				.RenderWith(EditorType.TrackBar)
				.BindToEditor(null, null)
				.PlaceInGroup("timesGroup", TextPosition.Top, ContentAlignment.MiddleRight);

			// Same 0 to 100 second span as TbsDelay, with 101 positions at step 1.
			builder.Property(t => t.TgoffDelay)
				.DisplayName("res:mgoTgoffDelay")
				.DisplayInfo("res:mgoTgoffDelay", "res:mgoTgoffDelayDescription", null, null)
				.InRange(0, 100, 1, "{0} s")
				.RenderWith(EditorType.TrackBar)
				.BindToEditor(null, null)
				.PlaceInGroup("timesGroup", TextPosition.Top, ContentAlignment.MiddleRight);

			// As for every property here, BindToEditor is given nulls for both arguments.
			builder.Property(t => t.TlDelay)
				.DisplayName("res:mgoTlDelay")
				.DisplayInfo("res:mgoTlDelay", "res:mgoTlDelayDescription", null, null)
				.InRange(0, 60, 1, "{0} s")
				.RenderWith(EditorType.TrackBar)
				.BindToEditor(null, null)
				.PlaceInGroup("timesGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		}
	}
}
