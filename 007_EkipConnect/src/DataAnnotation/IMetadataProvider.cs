using System;
using System.Collections.Generic;

namespace EkipConnect.DataAnnotation
{
	/// <summary>
	/// Defines an interface for metadata provider.
	/// </summary>
	public interface IMetadataProvider
	{
		/// <summary>
		/// Getsall properties names.
		/// </summary>
		IEnumerable<string> GetPropertyNames();

		/// <summary>
		/// Gets all attributes.
		/// </summary>
		/// <param name="propertyName">Source property name.</param>
		IEnumerable<Attribute> GetAttributes(string propertyName);

		/// <summary>
		/// Gets all attributes of TAttribute type.
		/// </summary>
		/// <param name="propertyName">Source property name.</param>
		/// <typeparam name="TAttribute">Source attrribute type.</typeparam>
		IEnumerable<TAttribute> GetAttributes<TAttribute>(string propertyName) where TAttribute : Attribute;

		/// <summary>
		/// Gets a specific attribute of TAttribute type.
		/// </summary>
		/// <param name="propertyName">Source property name.</param>
		/// <typeparam name="TAttribute">Source attrribute type.</typeparam>
		TAttribute GetAttribute<TAttribute>(string propertyName) where TAttribute : Attribute;
	}

	/// <summary>
	/// Defines an interface of typed metadata provider.
	/// </summary>
	/// <typeparam name="T">Source object type.</typeparam>
	public interface IMetadataProvider<T>
	{
		/// <summary>
		/// Builds and compiles metadata.
		/// </summary>
		void BuildMetadata(MetadataBuilder<T> builder);
	}
}
