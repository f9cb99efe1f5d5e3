/*
 * Keeps a string-to-object settings dictionary that is read once from a single file and written
 * back to that file whenever it changes. The Items property loads the file the first time any
 * member touches it and caches the result for all later calls. Each change (indexer set, Add,
 * AddRang, a successful Remove, Flush) edits that cached dictionary and then queues SaveItems on
 * the thread pool, so the file is written after the call returns. Dispose instead saves on the
 * calling thread. Loading and saving both lock the same object, and a file that exists but cannot
 * be read blocks every later save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data ;
using System.IO;
using System.Threading ;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.Configration
{
    /// <summary>
    /// 基本的配置文件操作类
    /// </summary>
    public class ConfigFile : IConfigFile, IDisposable
    {
        /// <summary>
        /// Path of the settings file; relative paths resolve against the current directory, and a
        /// missing parent directory is created on save.
        /// </summary>
        private string m_strFileName;
        /// <summary>
        /// Chooses between the XML DataTable layout and the compressed binary layout, for both
        /// reading and writing.
        /// </summary>
        private ConfigFileFormats m_strFileFormat;
        /// <summary>
        /// Cached settings; null until the Items getter first runs, never null after it.
        /// </summary>
        private Dictionary<string, object> m_dictionary;
        /// <summary>
        /// Lock taken by both LoadItems and SaveItems; SaveItems reads Items while holding it, and
        /// Monitor locks are re-entrant, so a first load from inside a save does not deadlock.
        /// </summary>
        private object m_syncObj;
        /// <summary>
        /// 已有的配置文件读不出来时为 true：不再写入，以免覆盖其中的设置
        /// </summary>
        private bool m_loadFailed;
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigFile"/> class.
        /// </summary>
        /// <param name="strFileName">Name of the STR file.</param>
        public ConfigFile(string strFileName)
            : this(ConfigFileFormats.Binary, strFileName)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigFile"/> class.
        /// </summary>
        /// <param name="fileFormat">The file format.</param>
        /// <param name="strFileName">Name of the STR file.</param>
        public ConfigFile(ConfigFileFormats fileFormat, string strFileName)
        {
            // The lock object has to exist before any load or save runs, so it is created before
            // the other fields.
            m_syncObj = new object();
            m_strFileFormat = fileFormat;
            m_strFileName = strFileName;
        }

        /// <summary>
        /// This flushs the items, thereby saving them.
        /// </summary>
        private bool FlushItems()
        {
            // Returns whether the work item was queued, not whether the write succeeded; save
            // errors happen later on a pool thread and only reach the log.
            return ThreadPool.QueueUserWorkItem(SaveItems);
        }

        /// <summary>
        /// Saves the items to the file.
        /// </summary>
        private void SaveItems(object obj)
        {
                                                    {
                                                        // This runs on a pool thread, so every exception is
                                                        // caught here and logged; letting it escape would
                                                        // end the process.
                                                        try
                                                        {
                                                            lock (m_syncObj)
                                                            {
                                                                String strFileName = m_strFileName;
                                                                // GetDirectoryName returns an empty string for a
                                                                // bare file name such as "a.config", so no directory
                                                                // is created in that case.
                                                                String strDirName = Path.GetDirectoryName(strFileName);
                                                                if (!String.IsNullOrEmpty(strDirName) && !Directory.Exists(strDirName))
                                                                {
                                                                    Directory.CreateDirectory(strDirName);
                                                                }

                                                                // Reading Items before the m_loadFailed check
                                                                // matters: if nothing has been loaded yet, this call
                                                                // runs LoadItems, which is what sets the flag.
                                                                Dictionary<String, Object> dictionary = this.Items;
                                                                // When an existing file could not be read, the
                                                                // cached dictionary is empty or partial, and writing
                                                                // it would wipe the stored settings. The save is
                                                                // skipped, while the in-memory changes stay in use.
                                                                if (m_loadFailed)
                                                                {
                                                                    return;
                                                                }
                                                                switch (m_strFileFormat)
                                                                {
                                                                    case ConfigFileFormats.Xml:
                                                                        {
                                                                            // The table name and column names must match those
                                                                            // used in LoadItems, because ReadXml fills the table
                                                                            // by those names.
                                                                            DataTable dataTable = new DataTable("Items");
                                                                            dataTable.Columns.Add("FieldName", typeof(String));
                                                                            dataTable.Columns.Add("FieldValue", typeof(Object));
                                                                            foreach (KeyValuePair<String, Object> pair in dictionary)
                                                                            {
                                                                                dataTable.Rows.Add(new Object[] {pair.Key, pair.Value});
                                                                            }
                                                                            // Marks every row as unchanged so that WriteXml
                                                                            // writes the plain current values.
                                                                            dataTable.AcceptChanges();
                                                                            // File.Create truncates an existing file, so the
                                                                            // whole dictionary is rewritten on every save;
                                                                            // nothing is appended.
                                                                            using(FileStream fs = File.Create(strFileName))
                                                                            {
                                                                                dataTable.WriteXml(fs, true);
                                                                                fs.Flush();
                                                                            }
                                                                            break;
                                                                        }

                                                                    case ConfigFileFormats.Binary:
                                                                        {
                                                                            // The binary form serializes the whole dictionary
                                                                            // and then compresses it. LoadItems reverses this as
                                                                            // decompress and then deserialize, so the two steps
                                                                            // must stay in this order.
                                                                            byte[] DataBytes = SerializerHelper.SerializeBytes(dictionary);
                                                                            DataBytes = CompressHelper.CompressBytes(DataBytes);
                                                                            using (FileStream fs = File.Create(strFileName))
                                                                            {
                                                                                fs.Write(DataBytes, 0, DataBytes.Length);
                                                                                fs.Flush();
                                                                            }
                                                                            break ;
                                                                        }

                                                                }
                                                            }
                                                        }
                                                        catch (Exception e)
                                                        {
                                                            // The error is only logged; the caller that queued
                                                            // the save never sees it.
                                                            PubMethod.WriteOpearte(e.ToString());
                                                        }
                                                    }
        }


        /// <summary>
        /// Loads the items from the file.
        /// </summary>
        private Dictionary<String, Object> LoadItems()
        {
            // The lock keeps a load from reading the file while a queued save is rewriting it.
            lock(m_syncObj)
            {
                String strFileName = m_strFileName;
                // A missing file is not a failure: m_loadFailed stays false, null is returned, and
                // Items starts with an empty dictionary that the first save writes out.
                if (File.Exists(strFileName))
                {
                    try
                    {
                        switch (m_strFileFormat)
                        {
                            case ConfigFileFormats.Xml:
                                {
                                    DataTable dataTable = new DataTable("Items");
                                    dataTable.Columns.Add("FieldName", typeof (String));
                                    dataTable.Columns.Add("FieldValue", typeof (Object));
                                    using(FileStream fs = new FileStream(strFileName, FileMode.Open,
                                        FileAccess.Read, FileShare.ReadWrite))
                                    {
                                        // FileShare.ReadWrite lets the file be opened while other
                                        // handles to it are open.
                                        dataTable.ReadXml(fs);
                                    }
                                    Dictionary<String, Object> items = new Dictionary<String, Object>();
                                    foreach (DataRow row in dataTable.Rows)
                                    {
                                        // Dictionary.Add throws on a repeated FieldName. The catch
                                        // below then counts the whole file as unreadable, and
                                        // every later save is blocked.
                                        items.Add(row["FieldName"].ToString(), row["FieldValue"]);
                                    }
                                    return items;
                                }
                            case ConfigFileFormats.Binary:{
                                byte[] DataBytes = null;
                                using (FileStream fs = new FileStream(strFileName, FileMode.Open,
                                                       FileAccess.Read, FileShare.ReadWrite))
                                {
                                    // The whole file is read into one buffer sized from its
                                    // length, because decompression works on the complete byte
                                    // array.
                                    DataBytes = new byte[fs.Length];
                                    fs.Read(DataBytes, 0, (int)fs.Length);
                                }
                                DataBytes = CompressHelper.DeCompressBytes(DataBytes);
                                // If the stored object is not a Dictionary<String, Object>, the
                                // "as" cast yields null, no exception is raised, and Items falls
                                // back to an empty dictionary.
                                return SerializerHelper.DeSerializeBytes(DataBytes) as Dictionary<String, Object>;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Set only when the file exists but cannot be parsed. Nothing clears it,
                        // so this instance never saves again.
                        m_loadFailed = true;
                        PubMethod.WriteOpearte(e.ToString());
                    }
                }
                // Reached for a missing file, after a caught failure, and for any format value not
                // handled by the switch.
                return null;
            }
        }


        #region IConfigFile 成员



        /// <summary>
        /// 获取当前配置文件的所有项目<see cref="Dictionary{TKey,TValue}"/>类型。
        /// </summary>
        public Dictionary<String, Object> Items
        {
            get
            {
                // The file is read only on the first access. Later changes to the file by other
                // code are not picked up by this instance.
                if (m_dictionary == null)
                {
                    m_dictionary = LoadItems();
                    // LoadItems returns null for a missing or failed file, so every caller can
                    // rely on Items never being null.
                    if (m_dictionary == null)
                    {
                        m_dictionary = new Dictionary<string, object>();
                    }
                }
                return m_dictionary;
            }
        }

        /// <summary>
        /// 是否包含某一项设置
        /// </summary>
        /// <param name="key">索引值</param>
        /// <returns>true if [contains key] [the specified key]; otherwise, false.</returns>
        public bool ContainsKey(String key)
        {
            return this.Items.ContainsKey(key);
        }

        /// <summary>
        /// 取出一个对象。
        /// </summary>
        /// <param name="key">索引值</param>
        /// <returns>获取一个对象</returns>
        public Object GetObject(String key)
        {
            if (ContainsKey(key))
            {
                return Items[key];
            }
            return null;
        }

        /// <summary>
        /// 获取指定类型T的对象值
        /// </summary>
        /// <typeparam name="T">返回对象类型</typeparam>
        /// <param name="key">索引值</param>
        /// <returns>获取指定类型T的对象值</returns>
        public T GetObjectT<T>(String key) where T : class
        {
            if (ContainsKey(key))
            {
                // The "as" cast returns null when the stored value is not a T. For example, a
                // stored int read as GetObjectT<string> gives null, the same result as a missing
                // key.
                return Items[key] as T;
            }
            return default(T);
        }

        /// <summary>
        /// 获取或设置与指定的关键字相关联的值。
        /// </summary>
        public Object this[String key]
        {
            get
            {
                if (ContainsKey(key))
                {
                    return Items[key];
                }
                return null;
            }
            set
            {
                // Assigning through the dictionary indexer adds the key or replaces its value, so
                // setting the same key twice keeps only the last value.
                Items[key] = value;
                // The return value of FlushItems is discarded here, unlike in Add and AddRang.
                FlushItems();
            }
        }

        /// <summary>
        /// 将指定的键和值添加到字典中。
        /// </summary>
        /// <param name="key">要添加的元素的键。</param>
        /// <param name="value">值。</param>
        public bool Add(String key, Object value)
        {
            Items[key] = value;
            // The true/false result reports only whether the save was queued; any existing value
            // for the key is silently replaced.
            return FlushItems();
        }

        /// <summary>
        /// 将指定的键和值添加到字典中。
        /// </summary>
        /// <param name="values">值集合</param>
        public bool AddRang(Dictionary<String, Object> values)
        {
            // All entries are merged into the cache first, so a single save writes them together.
            // Keys that already exist take the incoming values.
            Dictionary<String, Object> items = this.Items;
            foreach (KeyValuePair<string, object> item in values)
            {
                items[item.Key] = item.Value;
            }
            return FlushItems();
        }

        /// <summary>
        /// 从 <see cref="T:System.Collections.Generic.Dictionary`2"></see> 中移除所指定的键的值。
        /// </summary>
        /// <param name="key">要移除的元素的键。</param>
        /// <returns>
        /// 如果成功移除该元素，则为 true；否则为 false。如果在原始字典中没有找到 <paramref name="key"></paramref>，此方法也会返回 false。
        /// </returns>
        public bool Remove(String key)
        {
            bool dResult = Items.Remove(key);
            // A save is queued only when a key was actually removed; removing a missing key leaves
            // the file untouched and returns false.
            if (dResult)
            {
                FlushItems();
            }
            return dResult;
        }

        /// <summary>
        /// Flushes this instance.
        /// </summary>
        public void Flush()
        {
            // Queues a save even when nothing changed; it returns before the file is written.
            FlushItems();
        }

        #endregion

        #region IDisposable 成员

        /// <summary>
        /// 执行与释放或重置非托管资源相关的应用程序定义的任务。
        /// </summary>
        public void Dispose()
        {
            // Saves on the calling thread, so the write has finished or failed when Dispose
            // returns. If Items was never read, this first loads the file and then writes it back.
            SaveItems(null);
        }

        #endregion
    }
}
