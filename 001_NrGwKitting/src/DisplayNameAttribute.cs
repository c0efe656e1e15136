/*
 * Attaches a display name to a field, which Extensions.GetDisplayName later reads back from an
 * enum value.
 */
using System;

namespace NrGwKitting
{
    /// <summary>
    /// 設定値取得属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DisplayNameAttribute : Attribute
    {
        public string DisplayName { get; set; }

        public DisplayNameAttribute(string displayName)
        {
            DisplayName = displayName;
        }
    }
}
