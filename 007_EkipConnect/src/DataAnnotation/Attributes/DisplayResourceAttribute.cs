using System;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Wraps a <see cref="System.ComponentModel.DisplayNameAttribute"/> providing localization.
	/// </summary>
	public class DisplayResourceAttribute : Attribute
	{
        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="descriptionKey">Attribute text key.</param>
        /// <param name="descriptionResource">Attribute text resource.</param>
		public DisplayResourceAttribute(string descriptionKey, string descriptionResource = "Resources")
		{
			// The key names the display text in the resource set given by DescriptionResource,
			// which defaults to "Resources".
			DescriptionKey = descriptionKey;
			DescriptionResource = descriptionResource;
		}

        /// <summary>
        /// Get or set the resource key.
        /// </summary>
		public string DescriptionKey { get; }

        /// <summary>
        /// Get or set the resource instance name.
        /// </summary>
		public string DescriptionResource { get; set; }
    }
}
