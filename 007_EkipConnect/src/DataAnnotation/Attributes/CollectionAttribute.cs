using System;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.DataAnnotation.Attributes
{
	/// <summary>
	/// Represents an attribute to add to a property to represent a set of selectable items.
	/// </summary>
	public class CollectionAttribute : Attribute
	{
		/// <summary>
		/// Create a new instance.
		/// </summary>
		public CollectionAttribute(IEnumerable<Item> items)
		{
			// Items may hold values of any type; matching against the bound property value uses
			// Item.Value.
			Items = items;
		}

		/// <summary>
		/// Create a new instance.
		/// </summary>
		public CollectionAttribute(IEnumerable<Item> items, Dictionary<string, Image> imageDictionary) : this(items)
		{
			ImageDictionary = imageDictionary;
		}

		/// <summary>
		/// Get or set available collection items.
		/// </summary>
		public IEnumerable<Item> Items { get; protected set; }

		/// <summary>
		/// Get or set available images in collection items.
		/// </summary>
		public Dictionary<string, Image> ImageDictionary { get; protected set; }
	}

	/// <summary>
	/// Represents a property value.
	/// </summary>
	public class Item
	{
		/// <summary>
		/// Create a new instance.
		/// </summary>
		public Item(object value, string description)
		{
			Value = value;
			Text = description;
		}

		/// <summary>
		/// Create a new instance.
		/// </summary>
		public Item(object value, string description, int imageIndex) : this(value, description)
		{
			// ImageIndex is zero when not set, so an item built without an index also refers to
			// index 0.
			ImageIndex = imageIndex;
		}

		/// <summary>
		/// Value is compared against the bound property, so it should have that property's type.
		/// </summary>
		public object Value { get; set; }

		public string Text { get; set; }

		public int ImageIndex { get; set; }
	}
}
