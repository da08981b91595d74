/*
 * Turns a range of device versions into text for the user. ToStringShort uses the symbols "<= "
 * and ">= ", ToString the localized templates, and the collection joins several ranges with the
 * localized "or". Both methods read a null minimum as no lower bound, and a null or zero maximum
 * as no upper bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models.Versioning
{

    public class VersionRange : Range<Version>
    {
        public VersionRange() { }

        public VersionRange(Version minimum, Version maximum) : base(minimum, maximum) { }

        public string ToStringShort()
        {
            var stringResult = string.Empty;

            if (Minimum == null)
            {
                stringResult = "<= " + Maximum.ToVersionString();
            }
            else if (Maximum == null || Maximum.Equals(new Version()))
            {
                stringResult = ">= " + Minimum.ToVersionString();
            }
            else
            {
                // Equal bounds show one version instead of a span.
                stringResult = Equals(Minimum, Maximum)
                    ? Minimum.ToVersionString()
                    : string.Format(DiagnosticLocals.BetweenAnd, Minimum.ToVersionString(),
                        Maximum.ToVersionString());
            }

            return stringResult;
        }

        public override string ToString()
        {
            var stringResult = string.Empty;

            if (Minimum == null)
            {
                stringResult = string.Format(DiagnosticLocals.LessOrEqual, Maximum.ToVersionString());
            }
            else if (Maximum == null || Maximum.Equals(new Version()))
            {
                stringResult = string.Format(DiagnosticLocals.GreaterOrEqual, Minimum.ToVersionString());
            }
            else
            {
                // Here the single version is written with Version.ToString, not with
                // ToVersionString as in the short form.
                stringResult = Equals(Minimum, Maximum)
                    ? Minimum.ToString()
                    : string.Format(DiagnosticLocals.BetweenAnd, Minimum.ToVersionString(),
                        Maximum.ToVersionString());
            }

            return stringResult;
        }
    }

    public class VersionRangeCollection : List<VersionRange>
    {
        public override string ToString()
        {
            return string.Join(" " + SharedLocals.Or + " ", this.Select(x => x.ToString()));
        }
    }
}
