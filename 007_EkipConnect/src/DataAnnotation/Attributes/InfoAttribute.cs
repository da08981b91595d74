using System;
using EkipConnect.Helpers;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Represents an attribute to add to a property to show information about it in the view.
	/// </summary>
	public class InfoAttribute : Attribute
	{
		/// <summary>
		/// Create new instance of <see cref="InfoAttribute"/>.
		/// </summary>
		/// <param name="title">Title of the current property item visualized in view.</param>
		/// <param name="description">Description of the current property item visualized in view.</param>
		/// <param name="warning">Warning of the current property item visualized in view.</param>
		public InfoAttribute(string title, string description, string warning, string image)
		{
			// All three texts are resolved from resources at construction, so the language in
			// force at that moment is used.
			Title = ResourcesHelper.GetString(title);
			Description = ResourcesHelper.GetString(description);
			Warning = ResourcesHelper.GetString(warning);
			// Image is a path and is not resolved through resources.
			Image = image;
		}

		/// <summary>
		/// Title of the current property item visualized in view.
		/// </summary>
		public string Title { get; protected set; }

		/// <summary>
		/// Description of the current property item visualized in view.
		/// </summary>
		public string Description { get; protected set; }

		/// <summary>
		/// Warning of the current property item visualized in view.
		/// </summary>
		public string Warning { get; protected set; }

		/// <summary>
		/// Image path in the info panel visualized in view.
		/// </summary>
		public string Image { get; protected set; }
	}
}
