using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace ALVERO.SALVO.Common
{
    /// <summary>
    /// Enum values described by their [Description] (a translation key).
    /// </summary>
    public static class EnumUtils
    {
        /// <summary>
        /// The Description of the value, or its name when it has none; where members share the value,
        /// the first declared one's.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            if (value == null)
            {
                return null;
            }
            var field = value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => Equals(f.GetValue(null), value));
            var attribute = field?.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault();
            return attribute != null ? attribute.Description : value.ToString();
        }

        /// <summary>
        /// The translated Description of the value.
        /// </summary>
        public static string GetDescriptionLocalised(this Enum value)
        {
            return value == null ? null : TranslationManager.GetTranslation(GetDescription(value));
        }

        /// <summary>
        /// Each value of the enum type with its translated description, in declaration order.
        /// </summary>
        public static Dictionary<int, string> GetEnumDict(Type enumType)
        {
            return Enum.GetValues(enumType).Cast<Enum>().ToDictionary(v => Convert.ToInt32(v), v => GetDescriptionLocalised(v));
        }
    }
}
