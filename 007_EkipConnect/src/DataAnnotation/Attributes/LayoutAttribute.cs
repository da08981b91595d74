using System;
using System.Drawing;
using EkipConnect.Helpers.Functions;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Represents an attribute to add to a property to place it in specific layout group
	/// </summary>
	public class LayoutAttribute : Attribute
	{
        /// <summary>
        /// GroupName chooses the layout group; properties with the same name are placed together.
        /// </summary>
        public LayoutAttribute(string groupName, TextPosition textPosition, ContentAlignment controlAlignment)
		{
			GroupName = groupName;
			TextPosition = textPosition;
			ControlAlignment = controlAlignment;
		}

        /// <summary>
        /// The group name in which to place the command
        /// </summary>
        public string GroupName { get; protected set; }

        /// <summary>
        /// Text position in group layout
        /// </summary>
        public TextPosition TextPosition { get; protected set; }

        /// <summary>
        /// Control alignment in group layout
        /// </summary>
        public ContentAlignment ControlAlignment { get; protected set; }

    }

    /// <summary>
    /// Top places the label above the control, while Left places it beside the control.
    /// </summary>
    public enum TextPosition
    {
        Top, 
        Left,
    }
}
