using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using EkipConnect.Helpers;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Represents an attribute to add to a property to represent as labels a set of logical states.
	/// </summary>
	public class StateAttribute : Attribute
	{
		/// <summary>
		/// Create a new instance.
		/// </summary>
		/// <param name="states">Collection of property states.</param>
		public StateAttribute(IEnumerable<State> states)
		{
			// The states are stored as given; lookups by value read this sequence directly.
			States = states;
		}

		/// <summary>
		/// Collection of property states.
		/// </summary>
		public IEnumerable<State> States { get; protected set; }
	}

	/// <summary>
	/// Represents a property value.
	/// </summary>
	public class State
	{
		/// <summary>
		/// Create a new instance.
		/// </summary>
		/// <param name="value">State value.</param>
		/// <param name="text">State text resource key.</param>
		public State(int value, string text)
		{
			Value = value;
			// The text is resolved through ResourcesHelper when the state is built, so Text holds
			// the localized string rather than the key.
			Text = ResourcesHelper.GetString(text);
		}

		/// <summary>
		/// Create a new instance.
		/// </summary>
		/// <param name="value">State value.</param>
		/// <param name="text">State text resource key.</param>
		/// <param name="color">State text color.</param>
		public State(int value, string text, Color color) : this(value, text)
		{
			// When no color is given, Color stays at the default empty Color.
			Color = color;
		}

		/// <summary>
		/// State value.
		/// </summary>
		public int Value { get; set; }

		/// <summary>
		/// State text resource key.
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// State text color.
		/// </summary>
		public Color Color { get; set; }
	}
}
