/*
 * Turns a value into its display name by finding the field of T named by the value's ToString.
 * Returns null when that field has no DisplayNameAttribute.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace NrGwKitting
{
    /// <summary>
    /// 列挙型文字列抽出拡張メソッド
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// 表現名取得
        /// </summary>
        /// <typeparam name="T">列挙型</typeparam>
        /// <param name="value">列挙</param>
        /// <returns>表示名称</returns>
        public static string GetDisplayName<T>(this T value)
        {
            // If ToString yields no field name, as with an undefined enum number or combined
            // flags, member is null and GetCustomAttribute throws.
            var member = typeof(T).GetField(value.ToString());
            var att = typeof(DisplayNameAttribute);
            var cusAttr = Attribute.GetCustomAttribute(member, att) as DisplayNameAttribute;
            return cusAttr?.DisplayName;
        }
    }
}
