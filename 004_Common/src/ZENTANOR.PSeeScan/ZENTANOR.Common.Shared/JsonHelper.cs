/*
 * Wraps Newtonsoft.Json conversions so that failures never throw. Serialization returns null for a
 * null object or on any exception. Deserialization returns default(T) for null input or on any
 * exception. Callers therefore cannot tell a failed parse from JSON that really holds null, and
 * must check results before use.
 */
using System;
using Newtonsoft.Json;


namespace ZENTANOR.Common.Shared
{
    public class JsonHelper
    {
        /// <summary>
        /// 使用系列化组件，将参数obj对象，序列化为Json字符串，返回序列化之后的Json字符串    
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetJson<T>(T obj)
        {
            try
            {
                if (obj == null)
                {
                    return null;
                }
                // Uses Json.NET's default settings, so for example enums are written as numbers
                // and property names keep their declared casing.
                return JsonConvert.SerializeObject(obj);
            }
            catch (Exception)
            {
                return null;
            }

        }
        public static string GetJsonFromObject(object obj)
        {
            try
            {
                if (obj == null)
                {
                    return null;
                }
                // Serializes whatever runtime object is passed, with the same null and exception
                // handling as GetJson.
                return JsonConvert.SerializeObject(obj);
            }
            catch
            {
                return null;
            }
        }

        #region JSON反—序列化

        /// <summary>
        /// 系列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="szJson"></param>
        /// <returns></returns>
        public static T ParseFromJson<T>(string szJson)
        {
            try
            {
                if (szJson == null)
                {
                    return default(T);
                }
                
                JsonSerializerSettings settings = new JsonSerializerSettings();
                // Empty settings equal the defaults, so this behaves like the overload without
                // settings.
                return JsonConvert.DeserializeObject<T>(szJson, settings);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        #endregion
    }
}
