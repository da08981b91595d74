using System;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Format and Parse handlers named in Bind and Display attributes ("Enum2Int", "Int2Enum"):
    /// they let an index-based control such as a segmented control edit an enum property.
    /// </summary>
    public static class BindingHelper
    {
        /// <summary>
        /// Model to control: an enum value becomes its number.
        /// </summary>
        public static void Enum2Int(object sender, ConvertEventArgs e)
        {
            if (e.Value is Enum)
                e.Value = Convert.ToInt32(e.Value);
        }

        /// <summary>
        /// Control to model: a number becomes the enum value of the property's type.
        /// </summary>
        public static void Int2Enum(object sender, ConvertEventArgs e)
        {
            var enumType = Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType;
            if (enumType.IsEnum && e.Value != null && !(e.Value is DBNull))
                e.Value = Enum.ToObject(enumType, e.Value);
        }
    }
}
