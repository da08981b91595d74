using System;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Represents an attribute to add as a property to indicate whether the item contains a valid value.
	/// </summary>
	public class ValidityAttribute : Attribute
	{
		/// <summary>
		/// Create new instance of <see cref="ValidityAttribute"/>.
		/// </summary>
		/// <param name="validPredicate">Function which indicates if the property is valid.</param>
		public ValidityAttribute(Func<bool> validPredicate)
		{
			// The predicate is called whenever validity is asked for, so it should be cheap and
			// free of side effects.
			ValidPredicate = validPredicate;
		}

		/// <summary>
		/// Get property which indicates if the current item is valid.
		/// </summary>
		public Func<bool> ValidPredicate { get; protected set; }

		/// <summary>
		/// Trigger the event ValidityChanged.
		/// </summary>
		public void RiseValidityChanged()
		{
			// Validity is not recomputed here; listeners must call ValidPredicate again
			// themselves.
			ValidityChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Triggers when <see cref="ValidityAttribute"/> metadata has changed validity states.
		/// </summary>
		public event EventHandler ValidityChanged;
	}
}
