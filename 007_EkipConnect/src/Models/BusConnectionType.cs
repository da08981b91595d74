/*
 * Bus connection kinds with explicit codes; from InternalBus to SystemBus the codes step by
 * sixteen.
 */
using EkipConnect.DataAnnotation.Attributes;

namespace EkipConnect.Models
{
    public enum BusConnectionType
    {
        [DescriptionResource("UnknownBus")]
        Unknown = 0,
        /// <summary>
        /// No resource key on this member or on InternalBus.
        /// </summary>
        SameAddress = 1,
        InternalBus = 16,
        [DescriptionResource("LocalBus")]
        LocalBus = 32,
        [DescriptionResource("TestBus")]
        TestBus = 48,
        [DescriptionResource("SystemBus")]
        SystemBus = 64
    }
}
