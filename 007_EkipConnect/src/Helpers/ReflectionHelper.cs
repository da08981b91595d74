using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Helpers
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// Members declared by the framework itself (System.*, Microsoft.*) or by the control
        /// libraries are not part of a model, so the binders and layout builders skip them.
        /// </summary>
        public static bool DeclaringTypeValid(this Type declaringType)
        {
            if (declaringType == null || declaringType.Namespace == null)
                return declaringType != null;

            return !declaringType.Namespace.StartsWith("System") &&
                   !declaringType.Namespace.StartsWith("Microsoft") &&
                   !declaringType.Namespace.StartsWith("DevExpress");
        }

        public static bool IsNullableType(this Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        /// <summary>
        /// The T of a Nullable&lt;T&gt;.
        /// </summary>
        public static Type NullableArgument(this Type type)
        {
            return Nullable.GetUnderlyingType(type);
        }

        /// <summary>
        /// Any enumerable type except string.
        /// </summary>
        public static bool IsCollection(this Type type)
        {
            return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type);
        }

        /// <summary>
        /// The item type of an array or of the IEnumerable&lt;T&gt; the type implements; object when
        /// the collection is not generic.
        /// </summary>
        public static Type CollectionElementType(this Type type)
        {
            if (type.IsArray)
                return type.GetElementType();

            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>));

            return enumerable?.GetGenericArguments()[0] ?? typeof(object);
        }
    }
}
