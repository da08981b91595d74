/*
 * Exposes the PreconditionCollection of the implementing object.
 */
using EkipConnect.Helpers;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace EkipConnect.Models
{
    public interface IPreconditionProvider
    {
        PreconditionCollection Preconditions { get; }
    }
}
