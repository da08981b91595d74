using System;
using EkipConnect.Helpers.Functions;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Represents an attribute to add to a property to indicates the minimum and maximum values of the item that can be represented in UI.
	/// </summary>
	public class RangeAttribute : Attribute
	{
		/// <summary>
		/// Create new instance of <see cref="RangeAttribute"/>.
		/// </summary>
		/// <param name="min">Minimum step of the item that can be represented in UI.</param>
		/// <param name="max">Maximum step of the item that can be represented in UI.</param>
		/// <param name="step">Distance between minimum and maximun.</param>
		/// <param name="displayFormat">Display format of the values.</param>
		public RangeAttribute(double min, double max, double step, string displayFormat = null)
		{
			// Min, Max and Step are read by the UI control; DisplayFormat may be null, in which
			// case no format is set.
			Min = min;
			Max = max;
			Step = step;
			DisplayFormat = displayFormat;
		}

		/// <summary>
		/// Minimum step of the item that can be represented in UI.
		/// </summary>
		public double Min { get; protected set; }

		/// <summary>
		/// Maximum step of the item that can be represented in UI.
		/// </summary>
		public double Max { get; protected set; }

		/// <summary>
		/// Distance between minimum and maximun.
		/// </summary>
		public double Step { get; protected set; }

		/// <summary>
		/// Display format of the values.
		/// </summary>
		public string DisplayFormat { get; protected set; }

		/// <summary>
		/// Is triggering this range nominal
		/// </summary>
		public bool IsNominal { get; set; }

		/// <summary>
		/// Get or set the physical unit of the current range.
		/// </summary>
		public string PhysicalUnit { get; set; }

		/// <summary>
		/// Get or set the conversion factor of the current range.
		/// </summary>
		public double ConversionFactor { get; set; }
	}
}
