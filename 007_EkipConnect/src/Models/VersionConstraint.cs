/*
 * Firmware constraint holding a Range of Version values; the range is created at construction, so
 * SourceRange is never null.
 */
using EkipConnect.Helpers;
using System;

namespace EkipConnect.Models
{
    public class VersionConstraint : FirmwareConstraint
    {
        public Range<Version> SourceRange { get; } = new Range<Version>();
    }
}
