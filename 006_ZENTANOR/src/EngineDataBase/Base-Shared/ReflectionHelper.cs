/*
 * Reflection helpers that find the types in an assembly carrying a given attribute, read
 * attributes off members and properties, and write a loosely typed value into a property. The
 * attribute readers build on each other: the property-level helpers call GetSingleAttribute for
 * each public property, and the single-argument overloads pass inherit as false. SetDataValue
 * stands alone. It accepts null or DBNull, assigns directly when the runtime type already fits,
 * and otherwise parses the value's string form into the property's primitive type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZENTANOR.Common.Shared
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// 通过类型获取某种标记类型集合
        /// </summary>
        public static List<Type> GetTypesByAttribute<T>(Assembly assembly, bool inherit) where T : Attribute
        {
            // Assembly.GetTypes returns every type in the assembly, including non-public and
            // nested ones, so the scan is not limited to exported types.
            Type[] types = assembly.GetTypes();
            List<Type> ts = new List<Type>();
            foreach (Type type in types)
            {
                // When inherit is true, attributes declared on base classes also count, so a
                // derived class with no attribute of its own can still be included.
                object[] customAttributes = type.GetCustomAttributes(typeof(T), inherit);
                if ((customAttributes != null && customAttributes.Length > 0))
                {
                    ts.Add(type);
                }
            }
            return ts;
        }

        /// <summary>
        /// 通过属性获取某种标记属性集合
        /// </summary>
        public static List<T> GetAttribute<T>(MemberInfo type) where T : Attribute
        {
            // This overload looks only at attributes declared directly on the member, because it
            // passes inherit as false.
            return GetAttribute<T>(type, false);
        }

        /// <summary>
        /// 获取属性的标准
        /// </summary>
        public static T[] GetAttributes<T>(this MemberInfo item) where T : Attribute
        {
            // Unlike the other helpers, this always searches ancestors. The static
            // Attribute.GetCustomAttributes also honours inheritance for properties and events,
            // where MemberInfo.GetCustomAttributes ignores the inherit flag.
            return (T[])System.Attribute.GetCustomAttributes(item, typeof(T), true);
        }

        public static List<T> GetAttribute<T>(MemberInfo type, bool inherit) where T : Attribute
        {
            // The list is empty, not null, when the member has no matching attribute.
            List<T> ts = new List<T>();
            object[] customAttributes = type.GetCustomAttributes(typeof(T), inherit);
            foreach (var item in customAttributes)
            {
                if (item is T)
                {
                    ts.Add(item as T);
                }
            }
            return ts;
        }

        /// <summary>
        /// 通过属性获取某种标记属性单个对象集合
        /// </summary>
        public static T GetSingleAttribute<T>(MemberInfo type) where T : Attribute
        {
            return GetSingleAttribute<T>(type, false);
        }
        public static T GetSingleAttribute<T>(MemberInfo type, bool inherit) where T : Attribute
        {
            // The runtime does not guarantee the order of the returned attributes, so when several
            // of type T are applied, which one comes back first is not defined.
            object[] customAttributes = type.GetCustomAttributes(typeof(T), inherit);
            foreach (var item in customAttributes)
            {
                if (item is T)
                {
                    return item as T;
                }
            }
            // Callers such as GetClassPropertyAttribute treat null as "no attribute on this
            // member".
            return null;
        }

        /// <summary>
        /// 获取类型所有属性集合
        /// </summary>
        public static List<T> GetClassPropertyAttribute<T>(Type type) where T : Attribute
        {
            List<T> ts = new List<T>();
            // Type.GetProperties with no binding flags returns only public properties. Each
            // property contributes at most one attribute, read without inheritance.
            PropertyInfo[] properties = type.GetProperties();
            foreach (var s in properties)
            {
                T t = GetSingleAttribute<T>(s);
                if (t != null)
                {
                    ts.Add(t);
                }
            }
            return ts;
        }

        /// <summary>
        /// 获取类型所有属性,找到第一个符合的属性返回
        /// </summary>
        public static T GetClassPropertySingleAttribute<T>(Type type) where T : Attribute
        {
            // Property order from reflection is not guaranteed, so when several properties carry
            // T, which one is returned is not fixed.
            PropertyInfo[] properties = type.GetProperties();
            foreach (var s in properties)
            {
                T t = GetSingleAttribute<T>(s);
                if (t != null)
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据属性类型，转值类型对默认值进行赋值
        /// </summary>
        public static void SetDataValue(PropertyInfo propertyInfo, object data, object value)
        {
                // Null and DBNull are handled the same way. Nullable<T> is itself a value type, so
                // nullable properties also keep their current value rather than being set to null.
                if (value == null || value == DBNull.Value)
                {
                    if (!propertyInfo.PropertyType.IsValueType)
                    {
                        propertyInfo.SetValue(data, null, null);
                    }
                    return;
                }

                // This path handles exact matches and boxed values for nullable properties. For
                // example, a boxed int written to an int? property is assigned here without
                // parsing.
                if (propertyInfo.PropertyType.IsAssignableFrom(value.GetType()))
                {
                    propertyInfo.SetValue(data, value, null);
                    return;
                }

                // The switch matches on the type's ToString name, where nullable types appear in
                // the form System.Nullable`1[System.Int32]. Property types not listed fall
                // through, and the property is left unchanged.
                switch (propertyInfo.PropertyType.ToString())
                {
                    case "System.Int32":
                    case "System.Nullable`1[System.Int32]":
                        int resultValue;
                        // For example, "42" gives 42. "True" fails int parsing and falls back to
                        // 1. "3.5" fails both parses, so the property keeps its old value.
                        if (int.TryParse(value.ToString(), out resultValue))
                            propertyInfo.SetValue(data, resultValue, null);
                        else
                        {
                            bool blValue;
                            if (bool.TryParse(value.ToString(), out blValue))
                            {
                                if (blValue)
                                    propertyInfo.SetValue(data, 1, null);
                                else
                                    propertyInfo.SetValue(data, 0, null);
                            }
                        }
                        break;
                    case "System.Int64":
                    case "System.Nullable`1[System.Int64]":
                        long lValue;
                        if (long.TryParse(value.ToString(), out lValue))
                            propertyInfo.SetValue(data, lValue, null);
                        else
                        {
                            bool blValue;
                            if (bool.TryParse(value.ToString(), out blValue))
                            {
                                if (blValue)
                                    propertyInfo.SetValue(data, (long)1, null);
                                else
                                    propertyInfo.SetValue(data, (long)0, null);
                            }
                        }
                        break;
                    case "System.Byte":
                    case "System.Nullable`1[System.Byte]":
                        byte bValue;
                        // Byte parsing accepts only 0 to 255, so "300" or "-1" leaves the property
                        // untouched.
                        if (byte.TryParse(value.ToString(), out bValue))
                            propertyInfo.SetValue(data, bValue, null);
                        break;
                    case "System.Single":
                    case "System.Nullable`1[System.Single]":
                        float fValue;
                        // These TryParse calls use the current culture, so whether "1.5" or "1,5"
                        // is accepted depends on the thread's culture settings.
                        if (float.TryParse(value.ToString(), out fValue))
                            propertyInfo.SetValue(data, fValue, null);
                        break;
                    case "System.Double":
                    case "System.Nullable`1[System.Double]":
                        double dValue;
                        if (double.TryParse(value.ToString(), out dValue))
                            propertyInfo.SetValue(data, dValue, null);
                        break;
                    case "System.Decimal":
                    case "System.Nullable`1[System.Decimal]":
                        decimal deValue;
                        if (decimal.TryParse(value.ToString(), out deValue))
                            propertyInfo.SetValue(data, deValue, null);
                        break;
                    case "System.DateTime":
                    case "System.Nullable`1[System.DateTime]":
                        DateTime dtValue;
                        // DateTime.TryParse also follows the current culture's date formats.
                        if (DateTime.TryParse(value.ToString(), out dtValue))
                            propertyInfo.SetValue(data, dtValue, null);
                        break;
                    case "System.String":
                    case "System.Nullable`1[System.String]":
                        // Any remaining value is stored through its ToString output.
                        propertyInfo.SetValue(data, value.ToString(), null);
                        break;
                    case "System.Boolean":
                    case "System.Nullable`1[System.Boolean]":
                        bool blValue1;
                        // bool.TryParse accepts "true" or "false" in any letter case. Numeric text
                        // falls back to the integer branch, where 1 gives true and any other
                        // integer, such as 0 or 2, gives false. Other text leaves the property
                        // unchanged.
                        if (bool.TryParse(value.ToString(), out blValue1))
                        {
                            propertyInfo.SetValue(data, blValue1, null);
                        }
                        else
                        {
                            int ivalue;
                            if (int.TryParse(value.ToString(), out ivalue))
                            {
                                if (ivalue == 1)
                                {
                                    propertyInfo.SetValue(data, true, null);
                                }
                                else
                                {
                                    propertyInfo.SetValue(data, false, null);
                                }
                            }
                        }
                        break;
                }
        }    
    }
}
