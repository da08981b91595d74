using System;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Wraps a <see cref="System.ComponentModel.DescriptionAttribute"/> providing localization.
	/// </summary>
	public class DescriptionResourceAttribute : Attribute
	{
        /// <summary>
        /// Create new instance.
        /// </summary>
        /// <param name="descriptionKey">Description resource key.</param>
        /// <param name="descriptionResource">Description resource name.</param>
		public DescriptionResourceAttribute(string descriptionKey, string descriptionResource = "Resources")
		{
			// The resource name defaults to "Resources" when the caller gives none.
			DescriptionKey = descriptionKey;
			DescriptionResource = descriptionResource;
		}

        /// <summary>
        /// Description key.
        /// </summary>
		public string DescriptionKey { get; }

        /// <summary>
        /// Description resource.
        /// </summary>
		public string  DescriptionResource { get; set; }
    }
}
