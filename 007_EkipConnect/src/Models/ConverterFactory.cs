/*
 * Builds the conversion delegates a VariableBinding uses to move values between a bound property
 * and its variable's form. TryCreateConverter checks the binding and gives a string property the
 * pass-through string delegates, then stops. Otherwise it runs one creator for each variable kind
 * the variable matches, and each creator picks delegates by the property's type. Two delegate
 * pairs are used: String2Property and Property2String for text, and RawValue2Property and
 * Property2RawValue for integer raw values. A property type that no branch matches leaves the
 * binding unchanged. The public factory methods return separate converters for units, precision,
 * substrings and scaling.
 */
using EkipConnect.Helpers;
using System;
using System.Globalization;
using System.Linq;

namespace EkipConnect.Models
{
    public static class ConverterFactory
    {
        /// <summary>
        /// Nothing is returned, so callers see the result only through the binding's delegate
        /// properties. The kind tests are separate ifs, not else-if. A variable that passes several
        /// `is` tests therefore gets every matching creator, in the order written, and a later
        /// creator overwrites delegates an earlier one set.
        /// </summary>
        public static void TryCreateConverter(VariableBinding binding)
        {
            if (!canCreateConverter(binding))
                return;

            var variable = binding.Variable;

            // A string property returns here before any variable-kind test, so the variable's kind
            // plays no part for it.
            if (tryStringConverter(binding))
                return;
            if (variable is NumericRangeVariable)
                createConverterNumericRange(binding);
            if (variable is StringRangeVariable)
                createConverterStringRange(binding);
            //creation converter uint variable
            if (variable is UnsignedVariable)
                createConverterUnsignedVariable(binding);
            //creation converter int variable
            if (variable is SignedVariable)
                createConverterSignedVariable(binding);

            if (variable is DateTimeVariable)
                createConverterDateTimeVariable(binding);

            if (variable is DateTimeVariable2)
                createConverterDateTimeVariable2(binding);

            if (variable is DateTimeVariable3)
                createConverterDateTimeVariable3(binding);

            if (variable is FloatVariable)
                createConverterFloatVariable(binding);

            if (variable is StringListVariable)
                createConverterStringListVariable(binding);

            if (variable is CustomEventVariable)
                createConverterCustomEventVariable(binding);

        }

        /// <summary>
        /// A null binding, PropertyType or Variable makes TryCreateConverter return without
        /// touching anything. Every creator below dereferences both properties, so these checks
        /// must run first.
        /// </summary>
        private static bool canCreateConverter(VariableBinding binding)
        {
            if (binding is null)
            {
                return false;
            }

            if (binding.PropertyType is null)
            {
                return false;
            }
            if (binding.Variable is null)
            {
                return false;
            }

            return true;
        }

        private static bool tryStringConverter(VariableBinding binding)
        {
            if (binding.PropertyType == typeof(String))
            {
                // Unlike the creators, this keeps delegates the binding already has and only fills
                // in missing ones, so custom string converters set beforehand survive. The
                // (string)x cast passes null through and throws for a non-string object.
                binding.Property2String = binding.Property2String == null ? (new Func<object, string>((x) =>
                {
                    return (string)x;
                })) : binding.Property2String;

                binding.String2Property = binding.String2Property == null ? (new Func<string, object>((x) =>
                {
                    return x;
                })) : binding.String2Property;

                return true;
            }
            else
            {
                return false;
            }
        }

        private static void createConverterNumericRange(VariableBinding binding)
        {
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(double) || propertyType == typeof(double?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    // double.TryParse here uses the current culture on whatever
                    // StringHelper.FirstWord returns, so the same text may read differently on
                    // machines with different number settings. String2DoubleProperty fixes
                    // InvariantCulture instead. When parsing fails, d is reset to 0, so unreadable
                    // text becomes 0 rather than an error.
                    double d = 0;
                    double.TryParse(StringHelper.FirstWord(x), out d);
                    return d;
                });
            }

            if (propertyType == typeof(int) || propertyType == typeof(int?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    int i = 0;
                    int.TryParse(StringHelper.FirstWord(x), out i);
                    return i;
                });
            }

            // Enums take the raw integer path here, not text. A nullable enum is unwrapped because
            // Enum.ToObject needs the enum type itself. Raw 3 becomes the member with value 3,
            // even when no member declares 3.
            if (propertyType.IsEnum || (ReflectionHelper.IsNullableType(propertyType) && ReflectionHelper.NullableArgument(propertyType).IsEnum))
            {
                var enumType = ReflectionHelper.IsNullableType(propertyType) ? ReflectionHelper.NullableArgument(propertyType) : propertyType;
                binding.RawValue2Property = new Func<Int32, object>((x) => { return Enum.ToObject(enumType, x); });

                // (int)x unboxes the enum, which works when the enum's underlying type is int.
                binding.Property2RawValue = new Func<object, Int32>((x) => { return (int)x; });
            }
        }

        private static void createConverterStringRange(VariableBinding binding)
        {
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(bool) || propertyType == typeof(bool?))
            {
                var variable = binding.Variable as StringRangeVariable;
                // The default mapping turns raw 0 into false and any other raw value into true,
                // and writes true as 1 and false as 0.
                binding.RawValue2Property = new Func<Int32, object>((x) => { return (x == 0 ? 0 : 1) != 0; });
                binding.Property2RawValue = new Func<object, Int32>((x) => { return (bool)x ? 1 : 0; });

                // First() needs DisplayList to hold at least one entry. ToLower makes the test
                // ignore case. If the first entry is "Enabled" or "ON", the mapping below is
                // inverted: raw 0 reads as true, raw 1 as false, and true is written as 0.
                var firstDeclaredValue = variable.DisplayList.First().ToLower();

                if (firstDeclaredValue.Contains("enable") || firstDeclaredValue.Equals("on"))
                {
                    binding.RawValue2Property = new Func<Int32, object>((x) => { return (x == 0 ? 1 : 0) != 0; });
                    binding.Property2RawValue = new Func<object, Int32>((x) => { return (bool)x ? 0 : 1; });
                }
            }

            if (propertyType == typeof(int) || propertyType == typeof(int?))
            {
                // Convert.ToInt32 accepts any boxed convertible number, so a long or short value
                // also converts, and it throws if the value does not fit in an int.
                binding.RawValue2Property = new Func<Int32, object>((x) => { return x; });
                binding.Property2RawValue = new Func<object, Int32>((x) => { return Convert.ToInt32(x); });
            }

            if (propertyType.IsEnum || (ReflectionHelper.IsNullableType(propertyType) && ReflectionHelper.NullableArgument(propertyType).IsEnum))
            {
                var enumType = ReflectionHelper.IsNullableType(propertyType) ? ReflectionHelper.NullableArgument(propertyType) : propertyType;
                binding.RawValue2Property = new Func<Int32, object>((x) => { return Enum.ToObject(enumType, x); });

                binding.Property2RawValue = new Func<object, Int32>((x) => { return (int)x; });
            }
        }

        private static void createConverterUnsignedVariable(VariableBinding binding)
        {
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(double) || propertyType == typeof(double?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    double parsed = 0;
                    // A failed parse gives NaN here rather than 0, so "abc" reads as NaN and a
                    // caller can tell it from a real zero. The NumericRange and Float branches
                    // return 0 for the same input.
                    return double.TryParse(StringHelper.FirstWord(x), out parsed) ? parsed : double.NaN;
                });
            }

            if (propertyType == typeof(int) || propertyType == typeof(int?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    int propertyValue = 0;
                    int.TryParse(StringHelper.FirstWord(x), out propertyValue);
                    return propertyValue;
                });
            }


            // For this variable kind, enums go through text as numbers. The member with value 2 is
            // written as "2", not by its name. Reading "2" gives that member back, and unreadable
            // text gives the member with value 0.
            if (propertyType.IsEnum || (ReflectionHelper.IsNullableType(propertyType) && ReflectionHelper.NullableArgument(propertyType).IsEnum))
            {
                var enumType = ReflectionHelper.IsNullableType(propertyType) ? ReflectionHelper.NullableArgument(propertyType) : propertyType;

                binding.Property2String = new Func<object, string>((x) =>
                {
                    return ((int)x).ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    int propertyValue = 0;
                    int.TryParse(StringHelper.FirstWord(x), out propertyValue);
                    return Enum.ToObject(enumType, propertyValue);
                });
            }

            // ulong.TryParse rejects negative text, so "-1" reads as 0, the same as any other
            // failure.
            if (propertyType == typeof(ulong) || propertyType == typeof(ulong?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    ulong propertyValue = 0;
                    ulong.TryParse(StringHelper.FirstWord(x), out propertyValue);
                    return propertyValue;
                });
            }
        }

        private static void createConverterSignedVariable(VariableBinding binding)
        {
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(double) || propertyType == typeof(double?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    double parsed = 0;
                    return double.TryParse(StringHelper.FirstWord(x), out parsed) ? parsed : double.NaN;
                });
            }

            // Unlike the other signed branches, int uses the raw path. (int)x unboxes, so the
            // property value must be a boxed int.
            if (propertyType == typeof(int) || propertyType == typeof(int?))
            {
                binding.Property2RawValue = new Func<object, Int32>((x) => { return (int)x; });
                binding.RawValue2Property = new Func<Int32, object>((x) => { return x; });
            }

            if (propertyType == typeof(long) || propertyType == typeof(long?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    long propertyValue = 0;
                    long.TryParse(StringHelper.FirstWord(x), out propertyValue);
                    return propertyValue;
                });
            }

            if (propertyType == typeof(short) || propertyType == typeof(short?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                // short.TryParse fails on out-of-range text such as "40000", which then reads as
                // 0.
                binding.String2Property = new Func<string, object>((x) =>
                {
                    short propertyValue = 0;
                    short.TryParse(StringHelper.FirstWord(x), out propertyValue);
                    return propertyValue;
                });
            }
        }

        private static void createConverterFloatVariable(VariableBinding binding)
        {
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(double) || propertyType == typeof(double?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                // Only double properties get converters for this kind, and unreadable text reads
                // as 0.
                binding.String2Property = new Func<string, object>((x) =>
                {
                    double parsed = 0;
                    double.TryParse(StringHelper.FirstWord(x), out parsed);
                    return parsed;
                });
            }
        }

        private static void createConverterStringListVariable(VariableBinding binding)
        {
            var propertyType = binding.PropertyType;

            if (propertyType.IsEnum)
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return x.ToString();
                });

                binding.String2Property = new Func<string, object>((x) =>
                {
                    // The device gives the member's name as text ("On", "Closed"). A text that
                    // names no member, such as the empty one before the first read, gives the
                    // member whose value is 0.
                    return Enum.IsDefined(propertyType, x) ? Enum.Parse(propertyType, x) : Enum.ToObject(propertyType, 0);
                });
            }
        }

        private static void createConverterCustomEventVariable(VariableBinding binding)
        {
            var propertyType = binding.PropertyType;

            // The register holds the trigger as the number the trigger editor gives (an output's
            // signal source).
            if (propertyType == typeof(int) || propertyType == typeof(int?))
            {
                binding.RawValue2Property = new Func<Int32, object>((x) => { return x; });
                binding.Property2RawValue = new Func<object, Int32>((x) => { return Convert.ToInt32(x); });
            }
        }

        private static void createConverterDateTimeVariable(VariableBinding binding)
        {
            // The `as` cast does not give null here, because TryCreateConverter only calls this
            // after the matching `is` test. FormatString is read each time a delegate runs, not
            // when it is created.
            var dateTimeVariable = binding.Variable as DateTimeVariable;
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return ((DateTime)x).ToString(dateTimeVariable.FormatString, CultureInfo.InvariantCulture);
                });
                binding.String2Property = new Func<string, object>((x) =>
                {
                    var parsed = default(DateTime);
                    // Text must match FormatString exactly under invariant culture. Otherwise
                    // parsed stays default(DateTime), which equals DateTime.MinValue, and that
                    // value is returned instead of an error.
                    DateTime.TryParseExact(x, dateTimeVariable.FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
                    return parsed;
                });
            }
        }

        private static void createConverterDateTimeVariable2(VariableBinding binding)
        {
            // Works like the DateTimeVariable creator, but with this variable's own FormatString.
            var dateTimeVariable2 = binding.Variable as DateTimeVariable2;
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return ((DateTime)x).ToString(dateTimeVariable2.FormatString, CultureInfo.InvariantCulture);
                });
                binding.String2Property = new Func<string, object>((x) =>
                {
                    var parsed = default(DateTime);
                    DateTime.TryParseExact(x, dateTimeVariable2.FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
                    return parsed;
                });
            }
        }

        private static void createConverterDateTimeVariable3(VariableBinding binding)
        {
            // Works like the DateTimeVariable creator, but with this variable's own FormatString.
            var dateTimeVariable3 = binding.Variable as DateTimeVariable3;
            var propertyType = binding.PropertyType;

            if (propertyType == typeof(DateTime) || propertyType == typeof(DateTime?))
            {
                binding.Property2String = new Func<object, string>((x) =>
                {
                    return ((DateTime)x).ToString(dateTimeVariable3.FormatString, CultureInfo.InvariantCulture);
                });
                binding.String2Property = new Func<string, object>((x) =>
                {
                    var parsed = default(DateTime);
                    DateTime.TryParseExact(x, dateTimeVariable3.FormatString, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
                    return parsed;
                });
            }
        }

        public static Func<string, object> String2IntProperty()
        {
            // This does the same parse as the int branches above, ready to assign to
            // String2Property by hand: current culture, with failure giving 0.
            return new Func<string, object>((x) =>
            {
                int propertyValue = 0;
                int.TryParse(StringHelper.FirstWord(x), out propertyValue);
                return propertyValue;
            });
        }

        public static Func<object, string> IntProperty2String(String unit = null)
        {
            // With unit "mA" the format is "{0} mA", so 5 becomes "5 mA". A null or empty unit
            // gives just "5". Formatting uses the current culture.
            string formatString = String.IsNullOrEmpty(unit) ? "{0}" : "{0} " + unit;
            return new Func<object, string>((x) =>
            {
                return String.Format(formatString, x);
            });
        }

        public static Func<string, object> String2DoubleProperty()
        {
            return new Func<string, object>((x) =>
            {
                double d = 0;
                // NumberStyles.Any with InvariantCulture takes '.' as the decimal point and allows
                // thousands separators and exponents, so "1,234.5" reads as 1234.5 on any machine.
                // Failure gives 0.
                double.TryParse(StringHelper.FirstWord(x), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
                return d;
            });
        }

        public static Func<string, object> String2SubStringProperty(int start, int length)
        {
            return new Func<string, object>((x) =>
            {
                // With start 2 and length 3, "ABCDEFG" gives "CDE". "ABCD" is too short and gives
                // null. Null input or a negative start or length also gives null rather than an
                // exception.
                string ret = null;
                if (x != null)
                {
                    if (start >= 0 && length >= 0)
                    {
                        if (x.Length >= start + length)
                        {
                            ret = x.Substring(start, length);
                        }
                    }
                }

                return ret;
            });
        }

        public static Func<object, string> DoubleProperty2String(String unit, int precision = 0)
        {
            // The doubled braces are literal braces in the outer format. Precision 2 with unit "V"
            // builds "{0:F2} V", so 3.14159 becomes "3.14 V". With no unit it builds "{0:F2}".
            // Invariant culture keeps '.' as the decimal point.
            string formatString = String.IsNullOrEmpty(unit) ? String.Format("{{0:F{0}}}", precision) : String.Format("{{0:F{0}}} {1}", precision, unit);
            return new Func<object, string>((x) =>
            {
                return String.Format(CultureInfo.InvariantCulture, formatString, x);
            });
        }

        /// <summary>
        /// Множитель raw value -> return value
        /// </summary>
        public static Func<int, object> RawValue2DoubleProperty(double multiplier)
        {
            // With multiplier 0.1, raw 235 becomes the boxed double 23.5. DoubleProperty2RawValue
            // with the same number as divider turns it back.
            return new Func<int, object>((x) =>
            {
                return x * multiplier;
            });
        }

        /// <summary>
        /// Делитель return value -> raw value
        /// </summary>
        public static Func<object, int> DoubleProperty2RawValue(double divider)
        {
            return new Func<object, int>((x) =>
            {
                // (double)x unboxes, so x must be a boxed double; a boxed int throws
                // InvalidCastException. Rounding absorbs small floating errors, so 23.5 / 0.1
                // still gives 235. Math.Round rounds halves to even by default: with divider 1,
                // 2.5 gives 2 and 3.5 gives 4.
                return (int)Math.Round((double)x / divider);
            });
        }
    }
}
