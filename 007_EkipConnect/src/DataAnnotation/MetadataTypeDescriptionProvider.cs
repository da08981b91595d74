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

        private class Descriptor : CustomTypeDescriptor
        {
            private readonly IMetadataProvider _metadata;

            public Descriptor(ICustomTypeDescriptor parent, object instance) : base(parent)
            {
                var metadataType = instance?.GetType().GetCustomAttribute<MetadataTypeAttribute>()?.MetadataClassType;
                if (metadataType == null)
                    return;

                _metadata = (IMetadataProvider)Activator.CreateInstance(typeof(MetadataBuilder<>).MakeGenericType(instance.GetType()), instance);
                metadataType.GetMethod("BuildMetadata").Invoke(Activator.CreateInstance(metadataType), new object[] { _metadata });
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
