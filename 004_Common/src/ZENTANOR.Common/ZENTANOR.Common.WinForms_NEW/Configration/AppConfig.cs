/*
 * Reads and writes the appSettings section of the running executable's configuration file through
 * one shared instance, created lazily by Default. The constructor opens the configuration once,
 * and the string indexer is the one path for reading and writing values. Add, SetKeyValue,
 * SetObjectT and AddRang all write through that indexer, which saves after each write, and Remove
 * also saves, so the file on disk follows each change. GetObjectT and SetObjectT run
 * SerializerHelper text conversion on top of the same string values.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System.Collections.Generic;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using ZENTANOR.Common.Shared;


    /// <summary>
    /// 程序中使用的应用配置信息类,完成程序中数据的获取和存储。
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// Opened once in the constructor and kept for the life of the singleton. Every read and
        /// write goes through this object, so values reflect what was loaded at creation plus this
        /// instance's own changes.
        /// </summary>
        private Configuration configuration;
        private static AppConfig instance;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private AppConfig()
        {
            this.configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }

        /// <summary>
        /// 获取应用的配置单实例
        /// </summary>
        public static AppConfig Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The first caller builds the instance and later callers reuse it.
                if (instance == null)
                {
                    instance = new AppConfig();
                }
                return instance;
            }
        }

        /// <summary>
        /// 获取配置集合
        /// </summary>
        protected KeyValueConfigurationCollection Settings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.configuration.AppSettings.Settings;
            }
        }

        /// <summary>
        /// 获取或设置配置文件中的所有键值对
        /// </summary>
        public Dictionary<string, string> Items
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Builds a fresh dictionary on each read, so changing the returned dictionary does
                // not alter the configuration or the file. An empty section yields an empty
                // dictionary.
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                KeyValueConfigurationCollection settings = this.Settings;
                foreach (string key in settings.AllKeys)
                {
                    dictionary.Add(key, settings[key].Value);
                }
                return dictionary;
            }
        }

        public string this[string key]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A missing key returns null instead of throwing, and GetObjectT relies on that to
                // tell an absent key apart.
                KeyValueConfigurationElement element = this.Settings[key];
                if (element == null)
                {
                    return null;
                }
                return element.Value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Updates the element in place when the key exists and adds it otherwise, so
                // setting a key twice never creates a second entry. Either way the file is saved
                // at once.
                KeyValueConfigurationElement element = this.Settings[key];
                if (element == null)
                {
                    this.Settings.Add(key, value);
                }
                else
                {
                    element.Value = value;
                }
                this.Save();
            }
        }

        /// <summary>
        /// 确定配置文件是否包含指定的键
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ContainsKey(string key)
        {
            // Checks whether the element exists, not what value it holds.
            return (this.Settings[key] != null);
        }

        /// <summary>
        /// 从配置文件中移除指定的键
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Remove(string key)
        {
            // An absent key returns false without touching the file, so only a real removal
            // triggers a save.
            if (!this.ContainsKey(key))
            {
                return false;
            }
            this.Settings.Remove(key);
            this.Save();
            return true;
        }

        /// <summary>
        /// 将指定的键和值存储到此实例的配置文件中
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Add(string key, string value)
        {
            // The indexer either throws or succeeds, so this returns true whenever it returns at
            // all.
            this[key] = value;
            return true;
        }

        /// <summary>
        /// 返回指定键的配置文本值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetKeyValue(string key)
        {
            return this[key];
        }

        /// <summary>
        /// 设置指定键的配置文本值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetKeyValue(string key, string value)
        {
            this[key] = value;
            return true;
        }

        /// <summary>
        /// 全部添加
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddRang(Dictionary<string, string> values)
        {
            // Each pair goes through the indexer and saves separately, so a dictionary of three
            // pairs writes the file three times. Add never returns false, so the loop stops early
            // only on an exception, and the pairs before it stay saved.
            foreach (KeyValuePair<string, string> pair in values)
            {
                if (!this.Add(pair.Key, pair.Value))
                {
                    return false;
                }
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public T GetObjectT<T>(string key) where T : class
        {
            // Any failure while reading or deserializing is swallowed and yields null. The as cast
            // also yields null when the stored object is not a T, for example when an object of
            // one class is read back as an unrelated class.
            try
            {
                string strValue = this.GetKeyValue(key);
                if (strValue == null)
                {
                    return default(T);
                }
                return (SerializerHelper.DeSerializeObject(strValue) as T);
            }
            catch
            {
                return default(T);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetObjectT<T>(string key, T value) where T : class
        {
            try
            {
                // A null value is written as null through the indexer instead of being serialized.
                // Exceptions from serializing or saving are reported only as false.
                if (value == null)
                {
                    this[key] = null;
                    return true;
                }
                this[key] = SerializerHelper.SerializeObject(value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Flush()
        {
            // Each setter already saves, so this only writes the current state again.
            this.Save();
        }

        /// <summary>
        /// 保存到文件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Save()
        {
            // Full mode writes all configuration properties, not only the ones changed since
            // loading.
            this.configuration.Save(ConfigurationSaveMode.Full);
        }
    }
}
