/*
 * Collects attributes per model property in code, and serves them back through IMetadataProvider.
 * Property returns a PropertyMetadataBuilder tied to a per-key storage, and AddOrReplaceAttribute
 * calls chain on it. Parent leads back to the MetadataBuilder. Storages are created on first
 * request and shared by every builder for the same key. The key is the property name concatenated
 * with the optional binding name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EkipConnect.Helpers;

namespace EkipConnect.DataAnnotation
{
    public class MetadataBuilder<T> : IMetadataProvider
    {
        /// <summary>
        /// Keys are property name plus binding name. For example, "Voltage" with binding "Ch1"
        /// gives "VoltageCh1", and with no binding gives "Voltage".
        /// </summary>
        readonly Dictionary<string, MemberMetadataStorage> storages = new Dictionary<string, MemberMetadataStorage>();

        public MetadataBuilder(T instance)
        {
            Instance = instance;
        }

        public T Instance { get; protected set; }

        /// <summary>
        /// The names returned include any binding-name suffix, because they are the raw storage
        /// keys.
        /// </summary>
        public IEnumerable<string> GetPropertyNames()
        {
            return storages.Keys;
        }

        public IEnumerable<Attribute> GetAttributes(string propertyName)
        {
            // A null name is looked up as the empty string. The lookup uses the name alone, so
            // metadata stored with a binding name is found only when the caller passes the
            // concatenated key.
            storages.TryGetValue(propertyName ?? string.Empty, out var storage);
            if (storage == null)
            {
                return Enumerable.Empty<Attribute>();
            }
            return storage.GetAttributes();
        }

        public IEnumerable<TAttribute> GetAttributes<TAttribute>(string propertyName) where TAttribute : Attribute
        {
            return GetAttributes(propertyName).OfType<TAttribute>();
        }

        public TAttribute GetAttribute<TAttribute>(string propertyName) where TAttribute : Attribute
        {
            return GetAttributes(propertyName).OfType<TAttribute>().FirstOrDefault();
        }

        public PropertyMetadataBuilder<T, TProperty> Property<TProperty>(Expression<Func<T, TProperty>> propertyExpression, string bindingName = null)
        {
            return Property<TProperty>(GetPropertyName(propertyExpression), bindingName);
        }

        public PropertyMetadataBuilder<T, TProperty> Property<TProperty>(string propertyName, string bindingName = null)
        {
            // Every call creates a new builder, but builders for the same key write into the same
            // storage.
            return GetBuilder(propertyName, x => new PropertyMetadataBuilder<T, TProperty>(propertyName, x, this), bindingName);
        }

        private TBuilder GetBuilder<TBuilder>(string memberName, Func<MemberMetadataStorage, TBuilder> createBuilderCallBack, string bindingName = null)
        {
            // Concatenating null leaves just the member name, so an unbound property has no
            // suffix.
            MemberMetadataStorage storage = storages.GetOrAdd(memberName + bindingName, () => new MemberMetadataStorage());
            return createBuilderCallBack.Invoke(storage);
        }

        private string GetPropertyName<TProperty>(Expression<Func<T, TProperty>> expression)
        {
            return expression.GetArgumentPropertyStrict().Name;
        }
    }

    /// <summary>
    /// A fluent handle on one property's storage. It carries the property type only for type-safe
    /// chaining.
    /// </summary>
    public class PropertyMetadataBuilder<T, TProperty>
    {
        readonly string propertyName;
        readonly MemberMetadataStorage storage;
        readonly MetadataBuilder<T> parent;

        public PropertyMetadataBuilder(string propertyName, MemberMetadataStorage storage, MetadataBuilder<T> parent)
        {
            this.propertyName = propertyName;
            this.storage = storage;
            this.parent = parent;
        }

        public string PropertyName => propertyName;

        public MetadataBuilder<T> Parent => parent;

        public PropertyMetadataBuilder<T, TProperty> AddOrReplaceAttribute<TAttribute>(TAttribute attribute) where TAttribute : Attribute
        {
            // An attribute of the same kind already stored is replaced rather than duplicated, as
            // the storage method's name implies. The builder itself is returned so further calls
            // can be chained.
            storage.AddOrReplaceAttribute(attribute);
            return this;
        }
    }
}
