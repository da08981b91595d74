using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using EkipConnect.DataAnnotation.Attributes;

using RangeAttribute = EkipConnect.DataAnnotation.Attributes.RangeAttribute;

namespace EkipConnect.DataAnnotation
{
	/// <summary>
	/// Contains a custom attribute adders for a <see cref="PropertyMetadataBuilder"/> instance.
	/// </summary>
	public static class PropertyMetadataBuilderExtensions
	{
		/// <summary>
		/// Add a <see cref="DisplayNameAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="displayName">Display name of the property.</param>
		public static PropertyMetadataBuilder<T, TProperty> DisplayName<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			string displayName)
		{
			// AddOrReplaceAttribute keeps one attribute per type, so a second call replaces the
			// earlier display name instead of adding another.
			return builder.AddOrReplaceAttribute(new DisplayNameAttribute(displayName));
		}

		/// <summary>
		/// Add a <see cref="RangeAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="min">Min range.</param>
		/// <param name="max">Max range.</param>
		/// <param name="step">Step range.</param>
		/// <param name="displayFormat">Rappresentatio format.</param>
		public static PropertyMetadataBuilder<T, TProperty> InRange<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			double min,
			double max,
			double step,
			string displayFormat = null)
		{
			// Min, max and step are stored as given; nothing here checks that min is below max or
			// that step is positive.
			return builder.AddOrReplaceAttribute(new RangeAttribute(min, max, step, displayFormat));
		}

		/// <summary>
		/// Add a <see cref="RangeAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="attribute">Attribute for range.</param>
		public static PropertyMetadataBuilder<T, TProperty> InRange<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			RangeAttribute attribute)
		{
			return builder.AddOrReplaceAttribute(attribute);
		}

		/// <summary>
		/// Add a <see cref="MinRangeAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="min">Min range.</param>
		/// <param name="max">Max range.</param>
		/// <param name="step">Step range.</param>
		/// <param name="displayFormat">Rappresentatio format.</param>
		public static PropertyMetadataBuilder<T, TProperty> MinInRange<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			double min,
			double max,
			double step,
			string displayFormat = null)
		{
			// MinRangeAttribute derives from RangeAttribute, so code that looks up the base type
			// may also find this bound.
			return builder.AddOrReplaceAttribute(new MinRangeAttribute(min, max, step, displayFormat));
		}

		/// <summary>
		/// Add a <see cref="MinRangeAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="attribute">Attribute for range.</param>
		public static PropertyMetadataBuilder<T, TProperty> MinInRange<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			RangeAttribute attribute)
		{
			// The given attribute's values are copied into a new MinRangeAttribute, so its
			// IsNominal, PhysicalUnit and ConversionFactor are not carried over.
			return builder.AddOrReplaceAttribute(new MinRangeAttribute(attribute.Min, attribute.Max, attribute.Step, attribute.DisplayFormat));
		}

		/// <summary>
		/// Add a <see cref="MaxRangeAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="min">Min range.</param>
		/// <param name="max">Max range.</param>
		/// <param name="step">Step range.</param>
		/// <param name="displayFormat">Rappresentatio format.</param>
		public static PropertyMetadataBuilder<T, TProperty> MaxInRange<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			double min,
			double max,
			double step,
			string displayFormat = null)
		{
			return builder.AddOrReplaceAttribute(new MaxRangeAttribute(min, max, step, displayFormat));
		}

		/// <summary>
		/// Add a <see cref="MaxRangeAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="attribute">Attribute for range.</param>
		public static PropertyMetadataBuilder<T, TProperty> MaxInRange<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			RangeAttribute attribute)
		{
			// As with MinInRange, only min, max, step and format are copied; the other range
			// settings stay at their defaults.
			return builder.AddOrReplaceAttribute(new MaxRangeAttribute(attribute.Min, attribute.Max, attribute.Step, attribute.DisplayFormat));
		}

		/// <summary>
		/// Add a <see cref="CollectionAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="items">Collection of IT items visualizable.</param>
		public static PropertyMetadataBuilder<T, TProperty> InCollection<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			IEnumerable<Item> items)
		{
			// The item sequence is stored as given, so a lazy query is enumerated again each time
			// the items are read.
			return builder.AddOrReplaceAttribute(new CollectionAttribute(items));
		}

		/// <summary>
		/// Add a <see cref="CollectionAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="items">Collection of IT items visualizable.</param>
		/// <param name="imageDictionary">Collection of images.</param>
		public static PropertyMetadataBuilder<T, TProperty> InCollection<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			IEnumerable<Item> items,
			Dictionary<string, Image> imageDictionary)
		{
			// The dictionary is stored as given, so later changes to it show up in the attribute.
			return builder.AddOrReplaceAttribute(new CollectionAttribute(items, imageDictionary));
		}

		/// <summary>
		/// Add a <see cref="CollectionAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="attribute">Attribute for CollectionAttribute.</param>
		public static PropertyMetadataBuilder<T, TProperty> InCollection<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			CollectionAttribute attribute)
		{
			return builder.AddOrReplaceAttribute(attribute);
		}

		/// <summary>
		/// Add a <see cref="StateAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="states">Collection of state boolean representations.</param>
		public static PropertyMetadataBuilder<T, TProperty> InState<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			IEnumerable<State> states)
		{
			return builder.AddOrReplaceAttribute(new StateAttribute(states));
		}

		/// <summary>
		/// Add a <see cref="StateAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="textOff">Text to display on falise statement.</param>
		/// <param name="colorOff">Color to use on falise statement.</param>
		/// <param name="textOn">Text to display on true statement.</param>
		/// <param name="colorOn">Color to use on true statement.</param>
		public static PropertyMetadataBuilder<T, TProperty> InState<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			string textOff,
			Color colorOff,
			string textOn,
			Color colorOn)
		{
			// False maps to state value 0 and true to 1; both texts go through the resource lookup
			// in the State constructor.
			return builder.AddOrReplaceAttribute(new StateAttribute(
				new[]
				{
					new State(0, textOff, colorOff),
					new State(1, textOn, colorOn)
				}));
		}

		/// <summary>
		/// Add a <see cref="StateAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="attribute">Attribute for StateAttribute.</param>
		public static PropertyMetadataBuilder<T, TProperty> InState<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			StateAttribute attribute)
		{
			return builder.AddOrReplaceAttribute(attribute);
		}

		/// <summary>
		/// Add a <see cref="InfoAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="title">Info title.</param>
		/// <param name="description">Info description.</param>
		/// <param name="warning">Info special warning.</param>
		/// <param name="image">Info image path.</param>
		public static PropertyMetadataBuilder<T, TProperty> DisplayInfo<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			string title,
			string description,
			string warning = null,
			string image = null)
		{
			// Title, description and warning are resource keys that InfoAttribute resolves; the
			// image path is kept as given.
			return builder.AddOrReplaceAttribute(new InfoAttribute(title, description, warning, image));
		}

		/// <summary>
		/// Add a <see cref="InfoAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="attribute">Attribute for InfoAttribute.</param>
		public static PropertyMetadataBuilder<T, TProperty> DisplayInfo<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			InfoAttribute attribute)
		{
			return builder.AddOrReplaceAttribute(attribute);
		}

		/// <summary>
		/// Add a <see cref="EditAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="editorType">Edit UI type.</param>
		public static PropertyMetadataBuilder<T, TProperty> RenderWith<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			EditorType editorType)
		{
			return builder.AddOrReplaceAttribute(new EditAttribute(editorType));
		}

		/// <summary>
		/// Add a <see cref="LayoutAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="layoutGroupName">Layout group name.</param>
		/// <param name="textPosition">Group relative text position.</param>
		/// <param name="controlAlignment">Control displaying alignment.</param>
		public static PropertyMetadataBuilder<T, TProperty> PlaceInGroup<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			string layoutGroupName,
			TextPosition textPosition = TextPosition.Left,
			ContentAlignment controlAlignment = ContentAlignment.MiddleRight)
		{
			// By default the label sits to the left and the control is aligned middle-right within
			// the group.
			return builder.AddOrReplaceAttribute(new LayoutAttribute(layoutGroupName, textPosition, controlAlignment));
		}

		/// <summary>
		/// Add a <see cref="BindingAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="data2ViewConverter">Conversion from data to view.</param>
		/// <param name="view2DataConverter">Conversion from view to data.</param>
		public static PropertyMetadataBuilder<T, TProperty> BindToEditor<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			Converter<object, object> data2ViewConverter = null,
			Converter<object, object> view2DataConverter = null)
		{
			// The binding captures the parent's instance when this runs, so the instance must
			// already be set and later replacing it is not followed.
			return builder.AddOrReplaceAttribute(new BindingAttribute(builder.Parent.Instance, builder.PropertyName, data2ViewConverter, view2DataConverter));
		}

		/// <summary>
		/// Add a <see cref="ValidityAttribute" /> to property metadata.
		/// </summary>
		/// <param name="builder">Instance of the source <see cref="PropertyMetadataBuilder{T,TProperty}"/>.</param>
		/// <param name="attribute">Attribute for isValidPredicate.</param>
		public static PropertyMetadataBuilder<T, TProperty> IsValid<T, TProperty>(
			this PropertyMetadataBuilder<T, TProperty> builder,
			ValidityAttribute attribute)
		{
			return builder.AddOrReplaceAttribute(attribute);
		}
	}
}
