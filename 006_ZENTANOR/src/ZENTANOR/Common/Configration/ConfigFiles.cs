using System.Collections.Generic;

namespace ZENTANOR.Common.Configration
{
    /// <summary>
    /// 配置文件的格式。
    /// </summary>
    public enum ConfigFileFormats
    {
        /// <summary>
        /// XML 序列化。
        /// </summary>
        Xml = 0,

        /// <summary>
        /// 二进制序列化。
        /// </summary>
        Binary = 1
    }

    /// <summary>
    /// 配置文件接口。
    /// </summary>
    public interface IConfigFile
    {
        /// <summary>
        /// 获取键值对，表示配置项的缓存数据。
        /// </summary>
        Dictionary<string, object> Items { get; }

        /// <summary>
        /// 获取一个值指示是否已包含指定的键。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        bool ContainsKey(string key);

        /// <summary>
        /// 获取配置对象的值，如果键不存在则为空引用。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        object GetObject(string key);

        /// <summary>
        /// 获取配置对象的值，如果键不存在则为空引用。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        T GetObjectT<T>(string key) where T : class;

        /// <summary>
        /// 设置或获取配置对象的值。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        object this[string key] { get; set; }


        /// <summary>
        /// 添加或更新键值对到配置文件。
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        bool Add(string key, object value);

        /// <summary>
        /// 将数据添加或更新到操作缓存。
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        bool AddRang(Dictionary<string, object> values);

        /// <summary>
        /// 从配置文件中移除键值对。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        bool Remove(string key);

        /// <summary>
        /// 刷新配置。
        /// </summary>
        void Flush();

    }
}
