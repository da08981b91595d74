/*
 * Power factor kinds for testing, Inductive 0 and Capacitive 1, with descriptions taken from the
 * "ResourcesTest" resource set.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Modules.Tools.Testing
{
    public enum PowerFactorType
    {
        [DescriptionResource("PowerFactorInductive", "ResourcesTest")]
        Inductive = 0,
        [DescriptionResource("PowerFactorCapacitive", "ResourcesTest")]
        Capacitive = 1
    }
}
