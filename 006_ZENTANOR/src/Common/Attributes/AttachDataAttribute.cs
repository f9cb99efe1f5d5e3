/*
 * Lets any member or enum field carry several key/value pairs as attributes and read them back by
 * key. The enum overloads look up the field named by the value's ToString and pass it to the
 * provider lookup. The generic overloads cast that lookup's result, so a wrong T throws
 * InvalidCastException.
 */
using System;
using System.Linq;
using System.Reflection;

namespace ZENTANOR.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class AttachDataAttribute : Attribute
    {
        public object Key { get; private set; }
        public object Value { get; private set; }

        public AttachDataAttribute(object key, object value)
        {
            Key = key;
            Value = value;
        }
    }

    public static class AttachDataExtensions
    {
        public static object GetAttachedData(this ICustomAttributeProvider provider, object key)
        {
            // Uses First, so a key with no matching attribute throws InvalidOperationException.
            // Inherited attributes are not searched.
            return provider.GetCustomAttributes(typeof(AttachDataAttribute), false).
                Cast<AttachDataAttribute>().
                First(a => a.Key.Equals(key)).
                Value;
        }

        public static T GetAttachedData<T>(this ICustomAttributeProvider provider, object key)
        {
            return (T)provider.GetAttachedData(key);
        }

        public static object GetAttachedData(this Enum value, object key)
        {
            // The value must be a single defined member, since a combined or undefined value names
            // no field.
            return value.GetType().GetField(value.ToString()).GetAttachedData(key);
        }

        public static T GetAttachedData<T>(this Enum value, object key)
        {
            return (T)value.GetAttachedData(key);
        }
    }
}
