using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using EkipConnect.Attributes;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;

namespace EkipConnect.DataAnnotation
{
    /// <summary>
    /// Lets a property grid name a view model's properties by the model's own texts: the display
    /// name its <see cref="MetadataTypeAttribute"/> provider builds, else its Display caption.
    /// </summary>
    public class MetadataTypeDescriptionProvider : TypeDescriptionProvider
    {
        public MetadataTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(object)))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new Descriptor(base.GetTypeDescriptor(objectType, instance), instance);
        }

        /// <summary>
        /// The metadata that the provider named by the instance's <see cref="MetadataTypeAttribute"/>
        /// builds for it; null when it names none.
        /// </summary>
        public static IMetadataProvider GetMetadata(object instance)
        {
            var metadataType = instance?.GetType().GetCustomAttribute<MetadataTypeAttribute>()?.MetadataClassType;
            if (metadataType == null)
                return null;

            var metadata = (IMetadataProvider)Activator.CreateInstance(typeof(MetadataBuilder<>).MakeGenericType(instance.GetType()), instance);
            metadataType.GetMethod("BuildMetadata").Invoke(Activator.CreateInstance(metadataType), new object[] { metadata });
            return metadata;
        }

        private class Descriptor : CustomTypeDescriptor
        {
            private readonly IMetadataProvider _metadata;

            public Descriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
            {
                _metadata = GetMetadata(instance);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                return new PropertyDescriptorCollection(base.GetProperties(attributes).Cast<PropertyDescriptor>().Select(x =>
                {
                    var text = _metadata?.GetAttribute<DisplayNameAttribute>(x.Name)?.DisplayName
                        ?? ResourcesHelper.GetString(x.Attributes.OfType<DisplayAttribute>().FirstOrDefault()?.Caption);
                    return text == null ? x : TypeDescriptor.CreateProperty(x.ComponentType, x, new System.ComponentModel.DisplayNameAttribute(text));
                }).ToArray());
            }
        }
    }
}
