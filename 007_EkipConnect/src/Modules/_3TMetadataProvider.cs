/*
 * Builds the editor metadata for a view model with one current input and three temperature inputs,
 * each with thresholds A, B and C that have an enable switch, a value, a hysteresis and a
 * hysteresis direction. BuildMetadata first reads ranges, choice lists and validity accessors from
 * the model's threshold objects and derives Fahrenheit ranges from the Celsius ones. It then
 * registers every view-model property through the fluent builder with a display name, limits,
 * editor type, binding and group. The current thresholds take their limits from input 0, and all
 * three temperature inputs take theirs from input 1. Each temperature value and hysteresis is
 * registered three times under variant names, and each registration is gated by a validity
 * accessor.
 */
using System;
using System.Drawing;
using EkipConnect.Models;
using System.ComponentModel;
using EkipConnect.Models.Breakers;
using EkipConnect.DataAnnotation;
using EkipConnect.Resources;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.DataAnnotation.Attributes;
namespace EkipConnect.Modules
{
    /// <summary>
    /// Implements the metadata provider for _3TViewModel and holds no fields, so everything it
    /// produces depends only on the builder passed in and the model that builder exposes.
    /// </summary>
    public class _3TMetadataProvider : IMetadataProvider<_3TViewModel>
    {
        /// <summary>
        /// Works in two phases: the locals at the top are computed once from builder.Instance, and
        /// the registrations below share them, so changing one local changes every editor that uses
        /// it. The code assumes Module.Inputs has at least two entries, each with at least one
        /// SetAThresholds and ActiveThresholds entry.
        /// </summary>
        public void BuildMetadata(MetadataBuilder<_3TViewModel> builder)
        {            
            // Limits and choice lists are read from the model behind this instance rather than
            // written as constants, so the editors follow whatever ranges the module's threshold
            // objects report.
            var instance = builder.Instance;
            var isActive = instance.Module;

            var rangeISensorThresholdA =                instance.Module.Inputs[0].SetAThresholds[0].GetRange(x => x.Value);

            // Like the value range, this hysteresis range from input 0's first threshold limits
            // the hysteresis track bars of all three current thresholds.
            var rangeISensorThresholdAHysteresis =      instance.Module.Inputs[0].SetAThresholds[0].GetRange(x => x.Hysteresis);
            // The direction choices come from the same threshold and feed the segmented editors of
            // current thresholds A, B and C.
            var collISensorThresholdAHysteresisDirec =  instance.Module.Inputs[0].SetAThresholds[0].GetCollection(x => x.HysteresisDirection);

            // The second argument names a variant, and that same name is passed to
            // builder.Property on the matching registrations, so this range pairs with every
            // ValueMaxV309 editor on all three temperature inputs.
            var rangeT1SensorThresholdAValue =          instance.Module.Inputs[1].SetAThresholds[0].GetRange(x => x.Value,      nameof(_3TThreshold.ValueMaxV309));
            var rangeT1SensorThresholdAValue2 =         instance.Module.Inputs[1].SetAThresholds[0].GetRange(x => x.Value,      nameof(_3TThreshold.ValueMinV310C));

            var rangeT1SensorThresholdAHysteresis =     instance.Module.Inputs[1].SetAThresholds[0].GetRange(x => x.Hysteresis, nameof(_3TThreshold.HysteresisMaxV309));
            // Celsius hysteresis range for the HysteresisMinV310C variant, and the source from
            // which the Fahrenheit hysteresis range is derived.
            var rangeT1SensorThresholdAHysteresis2 =    instance.Module.Inputs[1].SetAThresholds[0].GetRange(x => x.Hysteresis, nameof(_3TThreshold.HysteresisMinV310C));

            // These are the Celsius-to-Fahrenheit scale factor and offset. The scale factor is
            // shared by the two derived °F ranges below; the offset applies to the value range only.
            double multiplier = 1.8;
            double sum = 32.0;

            // Min and Max are converted as °C × 1.8 + 32 while Step gets only × 1.8; for a Celsius
            // range of -20 to 120 with step 0.5 this gives -4 to 248 with step 0.9. The format
            // argument expands to "{0:F2} °F", so the editor shows two decimals followed by the
            // unit. Because 1.8 has no exact binary form, derived bounds can carry small rounding
            // errors, which the two-decimal format hides on display.
            var rangeT1SensorThresholdAValue5 =         new EkipConnect.DataAnnotation.Attributes.RangeAttribute(rangeT1SensorThresholdAValue2.Min * multiplier + sum, rangeT1SensorThresholdAValue2.Max * multiplier + sum, rangeT1SensorThresholdAValue2.Step * multiplier, String.Format("{{0:F{0}}} {1}", 2, "°F"));
            // The Fahrenheit hysteresis range applies the same multiplier, but not the offset, to
            // the Celsius hysteresis range (rangeT1SensorThresholdAHysteresis2): a hysteresis is a
            // difference between two temperatures, like the step. It uses the same two-decimal
            // "°F" display format as the value range.
            var rangeT1SensorThresholdAHysteresis3 =    new EkipConnect.DataAnnotation.Attributes.RangeAttribute(rangeT1SensorThresholdAHysteresis2.Min * multiplier, rangeT1SensorThresholdAHysteresis2.Max * multiplier, rangeT1SensorThresholdAHysteresis2.Step * multiplier, String.Format("{{0:F{0}}} {1}", 2, "°F"));

            // Each variant property below is tied to one of these validity accessors, so only the
            // editor whose variant applies to the connected device is shown or accepted. All three
            // are read from the first active threshold.
            var validityHysteresisMaxT1SensorThresholdA = instance.Module.Inputs[1].ActiveThresholds[0].GetValidity(nameof(_3TThreshold.Hysteresis), nameof(_3TThreshold.HysteresisMaxV309));
            // Although named for the hysteresis variant, this accessor also gates the ValueMaxV309
            // registrations, so the value and hysteresis editors of one variant are switched
            // together by a single accessor.
            var validityHysteresisMinT1SensorThresholdA = instance.Module.Inputs[1].ActiveThresholds[0].GetValidity(nameof(_3TThreshold.Hysteresis), nameof(_3TThreshold.HysteresisMinV310C));
            // Gates both the ValueMinV310C and HysteresisMinV310C registrations, the ones that use
            // the Celsius ranges read directly from the model.
            var validityHysteresisMinT1SensorThresholdA2 = instance.Module.Inputs[1].ActiveThresholds[0].GetValidity(nameof(_3TThreshold.Hysteresis), nameof(_3TThreshold.HysteresisMinV310F));

            // One direction collection from input 1's first threshold serves every temperature
            // threshold, A to C on T1, T2 and T3.
            var collT1SensorThresholdAHysteresisDirec = instance.Module.Inputs[1].SetAThresholds[0].GetCollection(x => x.HysteresisDirection);
            var collT1SensorSensorType = ((_3TTemperatureSensor)instance.Module.Inputs[1]).GetCollection(x => x.SensorType);

            // Each chain configures one property: the label key, the editor kind, the binding and
            // the group. The enable switch takes no range or collection, and none of the
            // current-input properties has an IsValid call, so each is registered once without
            // variant gating.
            builder.Property(x => x.ISensorThresholdAEnabled).DisplayName("res:ThresholdAEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupIThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // Track bar bounded by rangeISensorThresholdA; the value editor and the enable switch
            // share "groupIThresholdA", so renaming the group on one line but not the others
            // splits threshold A across groups.
            builder.Property(x => x.ISensorThresholdAValue).DisplayName("res:ThresholdAValue").InRange(rangeISensorThresholdA).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupIThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // Hysteresis track bar bounded by the range read from input 0's hysteresis field,
            // placed in the same group as threshold A's value.
            builder.Property(x => x.ISensorThresholdAHysteresis).DisplayName("res:ThresholdAHysteresis").InRange(rangeISensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupIThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // A segmented editor offers the fixed choices from
            // collISensorThresholdAHysteresisDirec instead of a free value.
            builder.Property(x => x.ISensorThresholdAHysteresisDirection).DisplayName("res:ThresholdAHysteresisDirection").InCollection(collISensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupIThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);

            // Threshold B follows threshold A's pattern with its own display keys and group name;
            // only the group and keys differ.
            builder.Property(x => x.ISensorThresholdBEnabled).DisplayName("res:ThresholdBEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupIThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold B's value is bounded by threshold A's range, so both current thresholds
            // always share the same limits.
            builder.Property(x => x.ISensorThresholdBValue).DisplayName("res:ThresholdBValue").InRange(rangeISensorThresholdA).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupIThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold B's hysteresis reuses threshold A's hysteresis range.
            builder.Property(x => x.ISensorThresholdBHysteresis).DisplayName("res:ThresholdBHysteresis").InRange(rangeISensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupIThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold B's direction choices come from the collection read from threshold A.
            builder.Property(x => x.ISensorThresholdBHysteresisDirection).DisplayName("res:ThresholdBHysteresisDirection").InCollection(collISensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupIThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);

            // Threshold C repeats the same four registrations in "groupIThresholdC".
            builder.Property(x => x.ISensorThresholdCEnabled).DisplayName("res:ThresholdCEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupIThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold C's value editor is bounded by the same input 0 range as A and B.
            builder.Property(x => x.ISensorThresholdCValue).DisplayName("res:ThresholdCValue").InRange(rangeISensorThresholdA).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupIThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold C's hysteresis also uses the shared input 0 hysteresis range.
            builder.Property(x => x.ISensorThresholdCHysteresis).DisplayName("res:ThresholdCHysteresis").InRange(rangeISensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupIThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.ISensorThresholdCHysteresisDirection).DisplayName("res:ThresholdCHysteresisDirection").InCollection(collISensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupIThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);

            // The sensor type is chosen from a segmented list, and its group is separate from the
            // threshold groups that follow.
            builder.Property(x => x.T1SensorSensorType).DisplayName("res:SensorType").InCollection(collT1SensorSensorType).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT1SensorType", TextPosition.Left, ContentAlignment.MiddleRight);

            // The enable switch has no variant name, so T1 threshold A gets a single switch while
            // its value and hysteresis get three candidate editors each.
            builder.Property(x => x.T1SensorThresholdAEnabled).DisplayName("res:ThresholdAEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // First of three registrations for the same property: variant ValueMaxV309, gated by
            // the Max accessor and bounded by the range read for that variant name. The three
            // lines differ only in variant name, accessor and range, and those three must stay
            // paired.
            builder.Property(x => x.T1SensorThresholdAValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdAValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdAValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // Hysteresis variants mirror the value variants line for line, using the same three
            // validity accessors in the same order.
            builder.Property(x => x.T1SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // Celsius hysteresis variant, bounded by rangeT1SensorThresholdAHysteresis2 as read
            // from the model.
            builder.Property(x => x.T1SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // Fahrenheit hysteresis variant, bounded by the scaled range without the 32 offset.
            builder.Property(x => x.T1SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // The direction has no variants, so it is registered once with the shared temperature
            // direction list.
            builder.Property(x => x.T1SensorThresholdAHysteresisDirection).DisplayName("res:ThresholdAHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT1ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);

            // Threshold B of T1 copies threshold A's registrations; only the property, display key
            // and group name change.
            builder.Property(x => x.T1SensorThresholdBEnabled).DisplayName("res:ThresholdBEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold B's variants reuse threshold A's ranges and accessors, so all T1
            // thresholds switch variant together.
            builder.Property(x => x.T1SensorThresholdBValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdBValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdBValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold B's °F hysteresis editor uses the same derived range as threshold A.
            builder.Property(x => x.T1SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold B's direction uses the same collection as every other temperature
            // threshold.
            builder.Property(x => x.T1SensorThresholdBHysteresisDirection).DisplayName("res:ThresholdBHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT1ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);

            // Threshold C of T1 follows the same layout in "groupT1ThresholdC".
            builder.Property(x => x.T1SensorThresholdCEnabled).DisplayName("res:ThresholdCEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // The Max variant again takes the range and accessor read from input 1's first
            // threshold.
            builder.Property(x => x.T1SensorThresholdCValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdCValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold C's Fahrenheit value variant uses the derived range and the V310F
            // accessor.
            builder.Property(x => x.T1SensorThresholdCValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T1SensorThresholdCHysteresisDirection).DisplayName("res:ThresholdCHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT1ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);

            // T2's sensor-type editor offers the list read from input 1, not from T2's own input.
            builder.Property(x => x.T2SensorSensorType).DisplayName("res:SensorType").InCollection(collT1SensorSensorType).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT2SensorType", TextPosition.Left, ContentAlignment.MiddleRight);

            // T2's enable switch gets its own group; nothing shown ties it to T1's switch.
            builder.Property(x => x.T2SensorThresholdAEnabled).DisplayName("res:ThresholdAEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // All T2 limits and validity accessors come from input 1 (T1), so T2 editors show T1's
            // ranges and switch variants based on T1's first active threshold.
            builder.Property(x => x.T2SensorThresholdAValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // The Celsius value variant for T2 reuses T1's range and the Min accessor.
            builder.Property(x => x.T2SensorThresholdAValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // The Fahrenheit value variant for T2 reuses the derived T1 range.
            builder.Property(x => x.T2SensorThresholdAValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // The Fahrenheit hysteresis variant for T2 uses the same scaled range as T1.
            builder.Property(x => x.T2SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // T2's direction editor uses the shared temperature direction list.
            builder.Property(x => x.T2SensorThresholdAHysteresisDirection).DisplayName("res:ThresholdAHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT2ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);

            // T2's threshold B repeats the A pattern in "groupT2ThresholdB".
            builder.Property(x => x.T2SensorThresholdBEnabled).DisplayName("res:ThresholdBEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Variant pairing is unchanged: the same Max range and accessor as every other
            // ValueMaxV309 registration.
            builder.Property(x => x.T2SensorThresholdBValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdBValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdBValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Hysteresis variants for T2 threshold B repeat the order Max, Min °C, Min °F.
            builder.Property(x => x.T2SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Threshold B's direction choices for T2 again come from input 1.
            builder.Property(x => x.T2SensorThresholdBHysteresisDirection).DisplayName("res:ThresholdBHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT2ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);

            // T2 threshold C is laid out like its A and B thresholds.
            builder.Property(x => x.T2SensorThresholdCEnabled).DisplayName("res:ThresholdCEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // T2 threshold C's value editors are bounded by the limits read from input 1.
            builder.Property(x => x.T2SensorThresholdCValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdCValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // Fahrenheit value variant for T2 threshold C, gated by the V310F accessor.
            builder.Property(x => x.T2SensorThresholdCValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T2SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // T2 threshold C's Fahrenheit hysteresis reuses the scaled range.
            builder.Property(x => x.T2SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // Direction editor for T2 threshold C, with the same shared list.
            builder.Property(x => x.T2SensorThresholdCHysteresisDirection).DisplayName("res:ThresholdCHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT2ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);

            // T3's sensor-type list is also the one read from input 1.
            builder.Property(x => x.T3SensorSensorType).DisplayName("res:SensorType").InCollection(collT1SensorSensorType).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT3SensorType", TextPosition.Left, ContentAlignment.MiddleRight);

            // T3 repeats the T2 layout, and its limits and accessors are likewise read from input
            // 1.
            builder.Property(x => x.T3SensorThresholdAEnabled).DisplayName("res:ThresholdAEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            // T3 threshold A's Max value variant, bounded by the range read for ValueMaxV309.
            builder.Property(x => x.T3SensorThresholdAValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdAValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdAValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdAValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdAHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdAHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdAHysteresisDirection).DisplayName("res:ThresholdAHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT3ThresholdA", TextPosition.Left, ContentAlignment.MiddleRight);

            // T3 threshold B with its own group name.
            builder.Property(x => x.T3SensorThresholdBEnabled).DisplayName("res:ThresholdBEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Same Max variant pairing as the other thresholds.
            builder.Property(x => x.T3SensorThresholdBValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdBValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdBValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdBValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // T3 threshold B's hysteresis variants in the usual order.
            builder.Property(x => x.T3SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdBHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdBHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);
            // Shared direction list for T3 threshold B.
            builder.Property(x => x.T3SensorThresholdBHysteresisDirection).DisplayName("res:ThresholdBHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT3ThresholdB", TextPosition.Left, ContentAlignment.MiddleRight);

            // T3 threshold C, the last group registered.
            builder.Property(x => x.T3SensorThresholdCEnabled).DisplayName("res:ThresholdCEnable").RenderWith(EditorType.Switch).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // Max value variant for T3 threshold C, bounded by the range read for that variant.
            builder.Property(x => x.T3SensorThresholdCValue, nameof(_3TThreshold.ValueMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdCValue, nameof(_3TThreshold.ValueMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // T3 threshold C's Fahrenheit value variant, with the same derived range and accessor
            // as the others.
            builder.Property(x => x.T3SensorThresholdCValue, nameof(_3TThreshold.ValueMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdCValue").InRange(rangeT1SensorThresholdAValue5).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMaxV309)).IsValid(validityHysteresisMaxT1SensorThresholdA).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            builder.Property(x => x.T3SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMinV310C)).IsValid(validityHysteresisMinT1SensorThresholdA).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis2).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // T3 threshold C's Fahrenheit hysteresis uses the same derived range as every other °F
            // hysteresis editor.
            builder.Property(x => x.T3SensorThresholdCHysteresis, nameof(_3TThreshold.HysteresisMinV310F)).IsValid(validityHysteresisMinT1SensorThresholdA2).DisplayName("res:ThresholdCHysteresis").InRange(rangeT1SensorThresholdAHysteresis3).RenderWith(EditorType.TrackBar).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
            // The final registration, the direction of T3 threshold C, completes the metadata.
            builder.Property(x => x.T3SensorThresholdCHysteresisDirection).DisplayName("res:ThresholdCHysteresisDirection").InCollection(collT1SensorThresholdAHysteresisDirec).RenderWith(EditorType.Segmented).BindToEditor().PlaceInGroup("groupT3ThresholdC", TextPosition.Left, ContentAlignment.MiddleRight);
        }
    }
}
