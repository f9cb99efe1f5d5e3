/*
 * Base for configuration providers that keep a named Dictionary<string, object> in
 * ConfigSupport.Default. The key is ConfigName, which defaults to the runtime type's full name, so
 * each subclass gets its own key without setup. LoadConfigFrom and SaveConfigTo read and write
 * under that key, and their overloads take an explicit name instead. ValidateConfig, LoadConfig
 * and SaveConfig just return true here, as virtual hooks for subclasses.
 */
namespace ZENTANOR.Common.WinForms.Configration
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using ZENTANOR.Common.Configration;

    /// <summary>
    /// 配置提供实现类基类
    /// </summary>
    /// <remarks>各配置定义类可继承该类</remarks>
    public class BaseConfigProvide : IConfigProvide
    {
        /// <summary>
        /// An empty value means no name has been set yet, and the ConfigName getter fills it in.
        /// </summary>
        private string configName = "";
        /// <summary>
        /// 配置名称 提供获取当前配置数据的一个标识名
        /// </summary>
        /// <remarks>
        /// 该标识名在获取配置时 作为在配置字典中的键值
        /// 需要定义一个相应的配置字典<see cref="System.Collections.Generic.Dictionary{TKey, TValue}"/>来存储相应配置信息
        /// eg:
        /// 获取配置 Dictionary&lt;string,object&gt; configs = ConfigSupport.Default[ConfigName] as Dictionary&lt;string,object&gt;;
        /// 存储配置 ConfigSupport.Default[ConfigName] = configs;
        /// </remarks>
        public virtual string ConfigName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Uses the runtime type, so a subclass MyConfig in namespace A gets the key
                // "A.MyConfig". Setting null or an empty string makes the next read fall back to
                // the type name.
                if (string.IsNullOrEmpty(this.configName))
                {
                    this.configName = base.GetType().FullName;
                }
                return this.configName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.configName = value;
            }
        }

        private static BaseConfigProvide instance;
        /// <summary>
        /// 获取单实例
        /// </summary>
        public static BaseConfigProvide Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Creates one shared instance of this base class itself on first use, so its
                // ConfigName is this class's own full name, not a subclass's.
                if (instance == null)
                {
                    instance = new BaseConfigProvide();
                }
                return instance;
            }
        }

        /// <summary>
        /// 验证配置
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ValidateConfig()
        {
            return true;
        }
        /// <summary>
        /// 加载配置
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool LoadConfig()
        {
            return true;
        }
        /// <summary>
        /// 保存到配置
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool SaveConfig()
        {
            return true;
        }

        /// <summary>
        /// 从配置框架中获取配置信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Dictionary<string, object> LoadConfigFrom()
        {
            string configName = this.ConfigName;
            // Returns null both when the name is absent and when the stored value is not a
            // Dictionary<string, object>, so callers cannot tell those two cases apart.
            if (ConfigSupport.Default.ContainsKey(configName))
            {
                return (ConfigSupport.Default[configName] as Dictionary<string, object>);
            }
            return null;
        }

        /// <summary>
        /// 存储配置信息到配置框架
        /// </summary>
        /// <param name="configs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool SaveConfigTo(Dictionary<string, object> configs)
        {
            string configName = this.ConfigName;
            // Replaces whatever was stored under the name, with no merging of earlier entries.
            ConfigSupport.Default[configName] = configs;
            return true;
        }

        /// <summary>
        /// 从配置框架中获取配置信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual Dictionary<string, object> LoadConfigFrom(string strConfigName)
        {
            // Same lookup as the parameterless overload, but it uses the caller's name and ignores
            // ConfigName.
            if (ConfigSupport.Default.ContainsKey(strConfigName))
            {
                return (ConfigSupport.Default[strConfigName] as Dictionary<string, object>);
            }
            return null;
        }

        /// <summary>
        /// 存储配置信息到配置框架
        /// </summary>
        /// <param name="configs"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool SaveConfigTo(string strConfigName, Dictionary<string, object> configs)
        {
            ConfigSupport.Default[strConfigName] = configs;
            return true;
        }

    }
}
