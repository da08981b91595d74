/*
 * Flag enum of user roles, one bit each from User at bit 0 to ServiceMan at bit 7, so roles
 * combine with bitwise OR; attributes supply image paths and resource keys for display and
 * description.
 */
using EkipConnect.DataAnnotation.Attributes;
using System;

namespace EkipConnect.Services.Profiling
{
    /// <summary>
    /// I ruoli utente possibili
    /// </summary>
    [Flags]
    public enum RoleType
    {
        /// <summary>
        /// None, Unspecified and Undefined all equal 0, so they are a single value: an equality
        /// comparison cannot tell them apart, and HasFlag with any of them is always true.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// No protection of its own: a map node with it takes its parent's.
        /// </summary>
        Unspecified = None,

        Undefined = None,

        [Image(Path = @"Users.User-64.png")]
        [DisplayResource("UserDisplay", "Resources")]
        [DescriptionResource("UserDescription", "Resources")]
        User = 0x1,

        /// <summary>
        /// AdvancedUser holds bit 1 but, unlike the other single-bit roles, has no Image or
        /// resource attributes.
        /// </summary>
        AdvancedUser = 0x1 << 1,

        [Image(Path = @"Users.ServiceL3-64.png")]
        [DisplayResource("ServiceL3Display", "Resources")]
        [DescriptionResource("ServiceL3Description", "Resources")]
        Service = 0x1 << 2,

        [Image(Path = @"Users.Production-64.png")]
        [DisplayResource("ProductionDisplay", "Resources")]
        [DescriptionResource("ProductionDescription", "Resources")]
        Production = 0x1 << 3,

        [Image(Path = @"Users.Develop-64.png")]
        [DisplayResource("InternalR&DDisplay", "Resources")]
        [DescriptionResource("InternalR&DDescription", "Resources")]
        Develop = 0x1 << 4,

        [Image(Path = @"Users.Special-64.png")]
        [DisplayResource("InternalUserDisplay", "Resources")]
        [DescriptionResource("InternalUserDescription", "Resources")]
        SpecialUser = 0x1 << 5,

        [Image(Path = @"Users.Digital-64.png")]
        [DisplayResource("DigitalUserDisplay", "Resources")]
        [DescriptionResource("DigitalUserDescription", "Resources")]
        DigitalUser = 0x1 << 6,

        [Image(Path = @"Users.ServiceMAN-64.png")]
        [DisplayResource("ServiceManDisplay", "Resources")]
        [DescriptionResource("ServiceManDescription", "Resources")]
        ServiceMan = 0x1 << 7,

        /// <summary>
        /// ~0 is all ones, and shifting it left by 8 gives 0xFFFFFF00; inverting that leaves 0xFF
        /// (255), the union of all eight role bits from User to ServiceMan.
        /// </summary>
        AllRoles = ~(~0x0 << 8)
    }
}
