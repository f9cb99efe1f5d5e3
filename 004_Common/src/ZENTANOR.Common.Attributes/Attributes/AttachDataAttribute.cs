/*
 * Lets any code element carry key/value pairs as attributes and reads them back by key through
 * reflection, with overloads for reflected members and for enum values.
 */
using System;
using System.Linq;

namespace ZENTANOR.Common.Attributes
{
    // 首先定义标签
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)] //可以赋值给多个键值对
    public class AttachDataAttribute : Attribute
    {
        public object Key { get; private set; }
        public object Value { get; private set; }

        public AttachDataAttribute(object key, object value)
        {
            this.Key = key;
            this.Value = value;
        }
    }

    public static class AttachDataExtensions
    {
        /// <summary>
        /// 根据键值获取标签的值
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static Object GetAttachedData(this System.Reflection.ICustomAttributeProvider provider, object key)
        {
            // Passing false leaves out attributes inherited from base members.
            var _attributes = provider.GetCustomAttributes(typeof(AttachDataAttribute), false) as AttachDataAttribute[];
            // First throws InvalidOperationException when no pair has the key; when several
            // attributes share a key, the first one returned by reflection wins.
            return _attributes.First(a => a.Key.Equals(key)).Value;
        }

        /// <summary>
        /// 根据键值获取标签的数据，返回强类型数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="provider"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetAttachedData<T>(this System.Reflection.ICustomAttributeProvider provider, object key)
        {
            // A direct cast unboxes exactly, so a value stored as int read with T = long throws
            // InvalidCastException.
            return (T)provider.GetAttachedData(key);
        }

        /// <summary>
        /// 枚举类型获取标签的数据
        /// </summary>
        /// <param name="value"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static Object GetAttachedData(this Enum value, object key)
        {
            // Finds the enum field named by ToString, so it works only for values that match one
            // declared member name.
            return value.GetType().GetField(value.ToString()).GetAttachedData(key);
        }

        /// <summary>
        /// 枚举类型获取标签的数据，返回强类型数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetAttachedData<T>(this Enum value, object key)
        {
            return (T)value.GetAttachedData(key);
        }
    }
}
