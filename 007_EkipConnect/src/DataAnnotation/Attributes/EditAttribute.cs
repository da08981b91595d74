using System;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Represents an attribute to add to a property to hint as default as editable or not.
	/// </summary>
	public class EditAttribute : Attribute
	{
		/// <summary>
		/// Create new instance of <see cref="EditAttribute"/>.
		/// </summary>
		/// <param name="editorType">Editor type to create.</param>
		public EditAttribute(EditorType editorType)
		{
			EditorType = editorType;
		}

		/// <summary>
		/// The editor type of the property in the view UI.
		/// </summary>
		public EditorType EditorType { get; protected set; }
	}

	/// <summary>
	/// Represent the specific editor type to resolve when the metadata will be processed.
	/// </summary>
	public enum EditorType
	{
		/// <summary>
		/// The editor is picked from this value when the metadata is processed, so renaming or
		/// reordering members changes what gets built.
		/// </summary>
		Text,
		ComboBox,
		Segmented,
		TrackBar,
		RangeBar,
		Label,
		Switch,
		Led,
		IpAddress,
		DateTime,
		DateTimeLarge

	}
}
