/*
 * Reflection helpers that read custom attributes of a given type T, either from a Type or from the
 * field behind an enum value. The collection methods are iterators, so their reflection lookup,
 * and any exception it throws, happens on first enumeration rather than at the call. The enum
 * methods find the field through Enum.GetName, so they depend on the value having a defined name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Evvalor.Frame.Kernel.Extensions
{
    /// <summary>
    /// 属性扩展类
    /// </summary>
    public static class AttributeExtensions
    {




        /// <summary>
        /// 获取类型特性集
        /// </summary>
        /// <typeparam name="T">具体特性类型</typeparam>
        /// <param name="type">类型</param>
        /// <param name="inherit">是否继承</param>
        /// <returns>特性集</returns>
        public static IEnumerable<T> GetCustomAttributes<T>(this Type type, bool inherit = false)
            where T : Attribute
        {
            var objs = type.GetCustomAttributes(typeof(T), inherit);
            foreach (var obj in objs)
            {
                // The reflection call already filters by typeof(T), so the as-cast drops no items
                // here.
                yield return obj as T;
            }
        }

        /// <summary>
        /// 获取类型特性
        /// </summary>
        /// <typeparam name="T">具体特性类型</typeparam>
        /// <param name="type">类型</param>
        /// <param name="inherit">是否继承</param>
        /// <returns>特性</returns>
        public static T GetCustomAttribute<T>(this Type type, bool inherit = false)
            where T : Attribute
        {
            var objs = type.GetCustomAttributes(typeof(T), inherit);
            // Returns null when the type has no matching attribute; when several match, only the
            // first in reflection order is returned.
            var obj = objs.FirstOrDefault();
            return obj as T;
        }

        /// <summary>
        /// Enum枚举扩展类
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="enumObject"></param>
        /// <returns></returns>
        public static IEnumerable<T> GetCustomAttributes<TEnum, T>(this TEnum enumObject)
            where TEnum : struct, IComparable, IFormattable, IConvertible
            where T : Attribute
        {
            // An undefined value, such as a combined flag or a cast number, gets a null name from
            // Enum.GetName, and GetMember then throws ArgumentNullException; a non-enum struct
            // that meets the constraints makes Enum.GetName throw ArgumentException.
            var mi = typeof(TEnum).GetMember(Enum.GetName(typeof(TEnum), enumObject))[0];
            var objs = Attribute.GetCustomAttributes(mi, typeof(T));
            foreach (var obj in objs)
            {
                yield return obj as T;
            }
        }

        /// <summary>
        /// Enum枚举扩展类
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <param name="enumObject"></param>
        /// <returns></returns>
        public static T GetCustomAttribute<TEnum, T>(this TEnum enumObject)
            where TEnum : struct, IComparable, IFormattable, IConvertible
            where T : Attribute
        {
            var mi = typeof(TEnum).GetMember(Enum.GetName(typeof(TEnum), enumObject))[0];
            // Attribute.GetCustomAttribute returns null when the field has no such attribute and
            // throws AmbiguousMatchException when it has more than one.
            var obj = Attribute.GetCustomAttribute(mi, typeof(T)) as T;
            return obj;
        }

        /// <summary>
        /// Enum枚举扩展类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="enumObject"></param>
        /// <returns></returns>
        public static T GetCustomAttribute<T>(this Enum enumObject)
            where T : Attribute
        {
            var mi = enumObject.GetType().GetMember(Enum.GetName(enumObject.GetType(), enumObject))[0];
            var obj = Attribute.GetCustomAttribute(mi, typeof(T)) as T;
            return obj;
        }
    }
}
