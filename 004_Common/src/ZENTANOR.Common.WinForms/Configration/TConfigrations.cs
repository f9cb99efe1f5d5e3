/*
 * Keeps a process-wide set of typed settings keyed by TConfigNames and mirrors it into
 * ConfigSupport.Default under this class's full name. The single instance from Default loads the
 * stored int-to-string dictionary once and parses each entry with TConfigEntity.Parse. Every Add
 * or indexer set writes the whole set back as a dictionary of enum numbers to
 * TConfigEntity.ToString texts.
 */
using System;
using System.Collections.Generic;
using ZENTANOR.Common.Configration;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms.Configration
{
    /// <summary>
    /// 配置项实体类
    /// </summary>
    [Serializable]
    public class TConfigrations
    {
        /// <summary>
        /// 配置项字典
        /// </summary>
        private Dictionary<TConfigNames, TConfigEntity> m_Dictionary;

        /// <summary>
        /// 构造方法
        /// </summary>
        private TConfigrations()
        {
            this.m_Dictionary = new Dictionary<TConfigNames, TConfigEntity>();
            // The literal key equals this type's full name, the same convention FormDataProvide
            // uses for form entries.
            if (ConfigSupport.Default.ContainsKey("ZENTANOR.Common.WinForms.Configration.TConfigrations"))
            {
                // A stored entry of any other type is ignored, and the set starts empty.
                Dictionary<int, string> valueConfigs = ConfigSupport.Default["ZENTANOR.Common.WinForms.Configration.TConfigrations"] as Dictionary<int, string>;
                if (valueConfigs != null)
                {
                    foreach (KeyValuePair<int, string> item in valueConfigs)
                    {
                        TConfigEntity entity = TConfigEntity.Parse(item.Value);
                        // The int key is cast back to TConfigNames. Parse returns null for
                        // unreadable text, and that null is stored as the entity.
                        this.m_Dictionary.Add((TConfigNames)item.Key, entity);
                    }
                }
            }
        }

        /// <summary>
        /// 判断哦是否存在该配置项
        /// </summary>
        /// <param name="configName">配置项名称</param>
        /// <returns>存在返回true,不存在返回false</returns>
        public bool ContainsKey(TConfigNames configName)
        {
            return this.m_Dictionary.ContainsKey(configName);
        }

        /// <summary>
        /// 配置项数量
        /// </summary>
        public int Count
        {
            get { return this.m_Dictionary.Count; }
        }

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="configName">配置项名称</param>
        /// <returns>对应的配置项</returns>
        public TConfigEntity this[TConfigNames configName]
        {
            get
            {
                if (this.m_Dictionary.ContainsKey(configName))
                {
                    return this.m_Dictionary[configName];
                }
                // A missing name gives null instead of throwing.
                return null;
            }
            set
            {
                // Setting through the indexer adds or replaces the entry and persists it, the same
                // as Add.
                this.Add(configName, value);
            }
        }

        /// <summary>
        /// 添加配置项
        /// </summary>
        /// <param name="configName">配置项名称</param>
        /// <param name="entity">配置项实体类</param>
        public void Add(TConfigNames configName, TConfigEntity entity)
        {
            if (this.ContainsKey(configName))
            {
                this.m_Dictionary[configName] = entity;
            }
            else
            {
                this.m_Dictionary.Add(configName, entity);
            }
            // Each change rewrites the whole set to the store, so n Add calls mean n full writes.
            this.WriteToConfigration();
        }

        /// <summary>
        /// 将所有配置项写入文件
        /// </summary>
        private void WriteToConfigration()
        {
            Dictionary<int, string> valueConfigs = new Dictionary<int, string>();
            foreach (KeyValuePair<TConfigNames, TConfigEntity> item in this.m_Dictionary)
            {
                // Keys become the enum's int values and entities become their "type|value"
                // strings, the same shape the constructor reads.
                valueConfigs.Add((int)item.Key, item.Value.ToString());
            }
            ConfigSupport.Default["ZENTANOR.Common.WinForms.Configration.TConfigrations"] = valueConfigs;
        }

        /// <summary>
        /// 实例
        /// </summary>
        public static TConfigrations Default
        {
            get
            {
                // Created on first access to Default, which loads the stored values; the private
                // constructor keeps this the only instance.
                if (s_Instance == null)
                {
                    s_Instance = new TConfigrations();
                }
                return s_Instance;
            }
        }

        /// <summary>
        /// 类型对象
        /// </summary>
        private static TConfigrations s_Instance = null;
    }
}
