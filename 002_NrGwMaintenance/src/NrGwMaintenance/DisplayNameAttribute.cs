/*
 * Attaches a readable label to fields, such as enum members, and reads it back through an
 * extension method that looks up the field whose name matches the value's text.
 */
using System;

namespace NrGwMaintenance
{
    [AttributeUsage(AttributeTargets.Field)]
    public class DisplayNameAttribute : Attribute
    {
        public string DisplayName { get; set; }

        public DisplayNameAttribute(string displayName)
        {
            DisplayName = displayName;
        }
    }

    public static class Extensions
    {
        /// <summary>
        /// The value's ToString() must equal a field name of T, as an enum member's does. Returns
        /// null when that field has no DisplayNameAttribute. If no field matches, memInfo is null
        /// and Attribute.GetCustomAttribute throws ArgumentNullException.
        /// </summary>
        public static string GetDisplayName<T>(this T value)
        {
            var type = typeof(T);

            var memInfo = type.GetField(value.ToString());
            var attributeType = typeof(DisplayNameAttribute);
            var attribute = Attribute.GetCustomAttribute(memInfo, attributeType) as DisplayNameAttribute;
            return attribute?.DisplayName;
        }
    }
}
