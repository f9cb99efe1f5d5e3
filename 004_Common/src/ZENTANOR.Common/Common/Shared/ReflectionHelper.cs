/*
 * Copies attribute and property metadata out of .NET reflection and writes loosely typed values,
 * such as database cells, into properties. The attribute lookups all rest on GetCustomAttributes:
 * some return every match and some return only the first, and the property-level helpers walk a
 * type's public properties and call GetSingleAttribute on each. SetDataValue works alone. It
 * assigns a value directly when its type fits; otherwise it converts the value's ToString() form
 * with the TryParse method picked by the property's type name. A conversion that fails leaves the
 * property unchanged and raises no error.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// The class must be static because GetAttributes is declared as an extension method on
    /// MemberInfo.
    /// </summary>
    public static class ReflectionHelper
    {
        /// <summary>
        /// 获取带指定Attribute的类及方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="assembly">要检查的资源</param>
        /// <param name="inherit">是否对程序集的继承链进行搜索</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Type> GetTypesByAttribute<T>(Assembly assembly, bool inherit) where T : Attribute
        {
            // GetTypes returns every type defined in the assembly, not only public ones.
            Type[] arrType = assembly.GetTypes();
            List<Type> listReturn = new List<Type>();
            foreach (Type item in arrType)
            {
                // A type is added once, however many instances of T it carries.
                object[] objAttrs = item.GetCustomAttributes(typeof(T), inherit);
                if (objAttrs != null && objAttrs.Length > 0)
                {
                    listReturn.Add(item);
                }
            }
            return listReturn;
        }

        /// <summary>
        /// 获取自定义特性
        /// </summary>
        /// <typeparam name="T">特性类型</typeparam>
        /// <param name="type">类型(class,field,property,method...)</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> GetAttribute<T>(MemberInfo type) where T : Attribute
        {
            // Calls the overload with inherit false, so attributes declared only on base classes
            // or overridden members are not found.
            return GetAttribute<T>(type, false);
        }

        /// <summary>
        /// Unlike the other helpers, this always passes true for inherit. Its extension form allows
        /// calls such as member.GetAttributes&lt;T&gt;().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T[] GetAttributes<T>(this MemberInfo item) where T : Attribute
        {
            return (T[])Attribute.GetCustomAttributes(item, typeof(T), true);
        }
         
        /// <summary>
        /// 获取自定义特性
        /// </summary>
        /// <typeparam name="T">特性类型</typeparam>
        /// <param name="type">类型(class,field,property,method...)</param>
        /// <param name="inherit">是否查找父类进行搜索</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> GetAttribute<T>(MemberInfo type, bool inherit) where T : Attribute
        {
            List<T> list = new List<T>();
            // Passing typeof(T) already limits results to T and types derived from it. The list is
            // empty, not null, when nothing matches.
            object[] attrs = type.GetCustomAttributes(typeof(T), inherit);
            foreach (var item in attrs)
            {
                if (item is T)
                    list.Add(item as T);
            }
            return list;
        }
        /// <summary>
        /// 获取自定义特性实例
        /// </summary>
        /// <typeparam name="T">特性类型</typeparam>
        /// <param name="type">类型(class,field,property,method...)</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetSingleAttribute<T>(MemberInfo type) where T : Attribute
        {
            // Calls the overload with inherit false.
            return GetSingleAttribute<T>(type, false);
        }
        /// <summary>
        /// 获取自定义特性实例
        /// </summary>
        /// <typeparam name="T">特性类型</typeparam>
        /// <param name="type">类型(class,field,property,method...)</param>
        /// <param name="inherit">是否查找父类进行搜索</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetSingleAttribute<T>(MemberInfo type, bool inherit) where T : Attribute
        {
            // If a member has several T attributes, the reflection API decides which one comes
            // first, and that one is returned.
            object[] attrs = type.GetCustomAttributes(typeof(T), inherit);
            foreach (var item in attrs)
            {
                if (item is T)
                    return item as T;
            }
            // T is constrained to Attribute, a reference type, so this returns null when nothing
            // matches.
            return default(T);
        }
        /// <summary>
        /// 获取类自定义属性标记
        /// </summary>
        /// <param name="type"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> GetClassPropertyAttribute<T>(Type type) where T : Attribute
        {
            List<T> attrList = new List<T>();
            // GetProperties() with no flags yields public properties only. Each contributes at
            // most one attribute, looked up without inheritance, and properties without one are
            // skipped.
            foreach (var prop in type.GetProperties())
            {
                var attr = GetSingleAttribute<T>(prop);
                if (attr != null)
                {
                    attrList.Add(attr);
                }
            }
            return attrList;
        }
        /// <summary>
        /// 获取类自定义属性标记
        /// </summary>
        /// <param name="type"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetClassPropertySingleAttribute<T>(Type type) where T : Attribute
        {
            // Returns the attribute of the first matching property in GetProperties order, or null
            // if no public property has one.
            foreach (var prop in type.GetProperties())
            {
                var attr = GetSingleAttribute<T>(prop);
                if (attr != null)
                {
                    return attr;
                }
            }
            return default(T);
        }
        /// <summary>
        /// Writes value into propertyInfo on the object data. It either assigns directly or
        /// converts through the value's string form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDataValue(PropertyInfo propertyInfo, object data, object value)
        {
            // DBNull.Value is handled exactly like null.
            if (value == null || value == DBNull.Value)
            {
                // Value-type properties, including Nullable<T> ones, are left untouched when the
                // value is null, since only reference types receive null here.
                if (!propertyInfo.PropertyType.IsValueType)
                {
                    propertyInfo.SetValue(data, null, null);
                    return;
                }
            }
            else
            {
                // Assigns directly when the runtime type fits. For example, a boxed int goes
                // straight into an int or object property.
                if (propertyInfo.PropertyType.IsAssignableFrom(value.GetType()))
                {
                    propertyInfo.SetValue(data, value, null);
                }
                else
                {
                    // The type's full name is compared with pairs of strings from ilERFh7RAf, and
                    // each pair picks one parse routine. If no pair matches, or parsing fails, the
                    // property keeps its old value.
                    string typeName = propertyInfo.PropertyType.ToString();
                    if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47438)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(69672))
                    {
                        // Parses as int first, then falls back to bool. For example, "42" sets 42,
                        // "True" sets 1, "False" sets 0, and "abc" sets nothing.
                        var intVal = value.ToString();
                        int p;
                        if (int.TryParse(intVal, out p))
                        {
                            propertyInfo.SetValue(data, p, null);
                        }
                        else
                        {
                            bool b;
                            if (bool.TryParse(intVal, out b))
                            {
                                if (b)
                                    propertyInfo.SetValue(data, 1, null);
                                else
                                    propertyInfo.SetValue(data, 0, null);
                            }
                        }
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47466)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(69738))
                    {
                        // Same rule as the int branch, with long values. The literals 1L and 0L
                        // box as long, so the boxed type matches what SetValue receives from
                        // long.TryParse.
                        var longVal = value.ToString();
                        long p;
                        if (long.TryParse(longVal, out p))
                        {
                            propertyInfo.SetValue(data, p, null);
                        }
                        else
                        {
                            bool b;
                            if (bool.TryParse(longVal, out b))
                            {
                                if (b)
                                    propertyInfo.SetValue(data, 1L, null);
                                else
                                    propertyInfo.SetValue(data, 0L, null);
                            }
                        }
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47384)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(69804))
                    {
                        // There is no bool fallback here. Text outside 0–255, such as "300" or
                        // "True", leaves the property unchanged.
                        var byteVal = value.ToString();
                        byte p;
                        if (byte.TryParse(byteVal, out p))
                        {
                            propertyInfo.SetValue(data, p, null);
                        }
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47584)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(69868))
                    {
                        // TryParse without a format provider uses the current culture, so decimal
                        // separators depend on the thread's culture. This also applies to the
                        // double and decimal branches below.
                        var singleVal = value.ToString();
                        float f;
                        if (float.TryParse(singleVal, out f))
                        {
                            propertyInfo.SetValue(data, f, null);
                        }
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47614)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(69936))
                    {
                        var doubleVal = value.ToString();
                        double p;
                        if (double.TryParse(doubleVal, out p))
                        {
                            propertyInfo.SetValue(data, p, null);
                        }
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47644)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(70004))
                    {
                        var decimalVal = value.ToString();
                        decimal p;
                        if (decimal.TryParse(decimalVal, out p))
                        {
                            propertyInfo.SetValue(data, p, null);
                        }
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47676)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(70074))
                    {
                        // DateTime.TryParse also uses current-culture formats, so a string such as
                        // "03/04/2020" can be read differently on different machines.
                        var dateVal = value.ToString();
                        DateTime p;
                        if (DateTime.TryParse(dateVal, out p))
                        {
                            propertyInfo.SetValue(data, p, null);
                        }
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47710)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(70146))
                    {
                        // This branch always succeeds, because any non-null value has a ToString()
                        // result.
                        var stringVal = value.ToString();
                        propertyInfo.SetValue(data, stringVal, null);
                    }
                    else if (typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(47298)
                        || typeName == EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(70214))
                    {
                        // Parses as bool first, then as int, where only 1 counts as true. For
                        // example, "true" sets true, "1" sets true, "2" or "0" set false, and
                        // "yes" sets nothing.
                        var valString = value.ToString();
                        bool b;
                        if (bool.TryParse(valString, out b))
                        {
                            propertyInfo.SetValue(data, b, null);
                        }
                        else
                        {
                            int p;
                            if (int.TryParse(valString, out p))
                            {
                                if (p == 1)
                                    propertyInfo.SetValue(data, true, null);
                                else
                                    propertyInfo.SetValue(data, false, null);
                            }
                        }
                    }
                }
            }
        }
    }
}
