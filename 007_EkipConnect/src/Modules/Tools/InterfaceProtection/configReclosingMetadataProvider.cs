/*
 * Builds the editor metadata for the reclosing configuration view model, giving each property a
 * localized caption, an allowed range or list of choices, an editor kind and a named group. The
 * voltage and frequency stability intervals get range bars with one range per end, the matching
 * times get track bars, and four contact properties get combo boxes. The combo box choices come
 * from the Inputs and Outputs of the view model's InterfaceProtection, taken once when
 * BuildMetadata runs, each list headed by a "None" entry. One icon dictionary is shared by all
 * four combo boxes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EkipConnect.DataAnnotation;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.InterfaceProtection;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
	public class configReclosingMetadataProvider : IMetadataProvider<configReclosingViewModel>
	{
		public void BuildMetadata(MetadataBuilder<configReclosingViewModel> builder)
		{
			var interfaceProtection = builder.Instance.InterfaceProtection;

		    // Keyed icons handed to InCollection along with each item list; the same instance
		    // serves all four combo boxes, so changing a key or image here affects every one of
		    // them.
		    var streamOutputs = new Dictionary<string, Image>
		    {
		        {"Present", ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Ok-16.png")},
		        {"Busy", ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Circled Dot-16.png")},
		        {"NotPresent", ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Error-16.png")}
		    };

            // Each signalling input becomes an item whose value is its FullName and whose label
            // adds a prefix, so an input named "I1" is listed as "Ekip Signalling I1".
            var digitalInputs = interfaceProtection.Inputs.Select(x => new Item(x.FullName, $"Ekip Signalling {x.FullName}", 0)).ToList();
            // "None" is inserted after the projection so it sits at index 0; an empty Inputs
            // collection still yields a one-item list holding only "None".
            digitalInputs.Insert(0, new Item("None", "None", 0));
		    // Outputs are projected the same way but feed only the reset-output combo box below.
		    var digitalOutputs = interfaceProtection.Outputs.Select(x => new Item(x.FullName, $"Ekip Signalling {x.FullName}", 0)).ToList();
            digitalOutputs.Insert(0, new Item("None", "None", 0));

		    // The two ranges, 0.5 to 1 and 1 to 1.5, meet at 1, step by 0.01 and use the "{0:F2}
		    // Un" format, so 0.9 is shown as "0.90 Un".
		    builder.Property(x => x.VoltageStabilityInterval)
                .DisplayName("res:Interval")
                .DisplayInfo($"res:VoltageStabilityInterval", "res:VoltageStabilityIntervalDescription", null, null)
                .MinInRange(0.5, 1, 0.01, "{0:F2} Un")
                .MaxInRange(1, 1.5, 0.01, "{0:F2} Un")
                .RenderWith(EditorType.RangeBar)
                .BindToEditor(null, null)
				.PlaceInGroup("voltageStabilityGroup",TextPosition.Top, ContentAlignment.MiddleRight);
		    // Range 0.1 to 900 in steps of 0.1, formatted "{0:F1} s", so 12.5 shows as "12.5 s";
		    // it shares voltageStabilityGroup with the interval above, so both appear together.
		    builder.Property(x => x.VoltageStabilityTime)
                .DisplayName("res:Time")
                .DisplayInfo($"res:VoltageStabilityTime", "res:VoltageStabilityTimeDescription", null, null)
                .InRange(0.1, 900, 0.1, "{0:F1} s")
                .RenderWith(EditorType.TrackBar)
                .BindToEditor(null, null)
                .PlaceInGroup("voltageStabilityGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		    // Same layout as the voltage interval but narrower, 0.9 to 1.1 with 0.001 steps and
		    // three decimals, so 0.995 shows as "0.995 Fn".
		    builder.Property(x => x.FrequencyStabilityInterval)
                .DisplayName("res:Interval")
                .DisplayInfo($"res:FrequencyStabilityInterval", "res:FrequencyStabilityIntervalDescription", null, null)
                .MinInRange(0.9, 1, 0.001, "{0:F3} Fn")
                .MaxInRange(1, 1.1, 0.001, "{0:F3} Fn")
                .RenderWith(EditorType.RangeBar)
                .BindToEditor(null, null)
				.PlaceInGroup("frequencyStabilityGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		    builder.Property(x => x.FrequencyStabilityTime)
			    .DisplayName("res:Time")
			    .DisplayInfo($"res:FrequencyStabilityTime", "res:FrequencyStabilityTimeDescription", null, null)
			    .InRange(0.1, 900, 0.1, "{0:F1} s")
			    .RenderWith(EditorType.TrackBar)
			    .BindToEditor(null, null)
			    .PlaceInGroup("frequencyStabilityGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		    // The only contact property that draws on digitalOutputs; the three below all share
		    // the single digitalInputs list.
		    builder.Property(x => x.ReclosingResetOutputName)
			    .DisplayName("res:MccbResetOutputContact")
                .InCollection(digitalOutputs, streamOutputs)
			    .RenderWith(EditorType.ComboBox)
			    .BindToEditor(null, null)
			    .PlaceInGroup("contactsGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		    builder.Property(x => x.ReclosingTripSignallingInputName)
			    .DisplayName("res:TripSignallingInput")
			    .InCollection(digitalInputs, streamOutputs)
			    .RenderWith(EditorType.ComboBox)
			    .BindToEditor(null, null)
			    .PlaceInGroup("contactsGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		    builder.Property(x => x.ReclosingReadyToCloseInputName)
			    .DisplayName("res:ReadyToCloseInput")
			    .InCollection(digitalInputs, streamOutputs)
			    .RenderWith(EditorType.ComboBox)
			    .BindToEditor(null, null)
			    .PlaceInGroup("contactsGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		    builder.Property(x => x.ReclosingEnableInputName)
			    .DisplayName("res:ReclosingEnableInput")
			    .InCollection(digitalInputs, streamOutputs)
			    .RenderWith(EditorType.ComboBox)
			    .BindToEditor(null, null)
			    .PlaceInGroup("contactsGroup", TextPosition.Top, ContentAlignment.MiddleRight);
		}
	}
}
