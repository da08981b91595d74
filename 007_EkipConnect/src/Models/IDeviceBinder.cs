/*
 * Binds something to a device of type T, where T must be Device or a subclass.
 */
using Common;
using EkipConnect.DataAnnotation.Attributes;
using EkipConnect.Helpers;
using System.Runtime.CompilerServices;
using System.Diagnostics.Tracing;
using System.Xml.Serialization;

namespace EkipConnect.Models
{
    public interface IDeviceBinder<T> where T : Device
    {
        void Bind(T device);
    }
}
