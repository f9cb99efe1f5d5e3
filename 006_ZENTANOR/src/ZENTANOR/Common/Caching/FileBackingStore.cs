using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.Caching
{
    /// <summary>
    /// 文件后备存储：每个缓存条目一个文件（键、值、优先级），文件的修改时间即最后访问时间。
    /// </summary>
    public class FileBackingStore : IBackingStore
    {
        private const string FileExtension = ".cache";
        private readonly string storePath;
        private readonly object syncObject = new object();

        public FileBackingStore(string storePath)
        {
            if (string.IsNullOrEmpty(storePath))
            {
                throw new ArgumentNullException("storePath");
            }
            this.storePath = storePath;
            Directory.CreateDirectory(storePath);
        }

        public int Count
        {
            get { return Directory.GetFiles(storePath, "*" + FileExtension).Length; }
        }

        public void Add(CacheItem newCacheItem)
        {
            string fileName = GetFileName(newCacheItem.Key);
            lock (syncObject)
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(stream, new object[] { newCacheItem.Key, newCacheItem.Value, (int)newCacheItem.ScavengingPriority });
                }
                File.SetLastWriteTime(fileName, newCacheItem.LastAccessedTime);
            }
        }

        public bool Contains(string key)
        {
            return File.Exists(GetFileName(key));
        }

        public object GetData(string key)
        {
            CacheItem cacheItem = ReadItem(GetFileName(key));
            return cacheItem == null ? null : cacheItem.Value;
        }

        public void Remove(string key)
        {
            lock (syncObject)
            {
                File.Delete(GetFileName(key));
            }
        }

        public void UpdateLastAccessedTime(string key, DateTime timestamp)
        {
            string fileName = GetFileName(key);
            lock (syncObject)
            {
                if (File.Exists(fileName))
                {
                    File.SetLastWriteTime(fileName, timestamp);
                }
            }
        }

        public void Clear()
        {
            lock (syncObject)
            {
                foreach (string fileName in Directory.GetFiles(storePath, "*" + FileExtension))
                {
                    File.Delete(fileName);
                }
            }
        }

        public Hashtable Load()
        {
            return Load(int.MaxValue);
        }

        public Hashtable Load(int intMax)
        {
            Hashtable items = new Hashtable();
            foreach (string fileName in Directory.EnumerateFiles(storePath, "*" + FileExtension))
            {
                if (items.Count >= intMax)
                {
                    break;
                }
                CacheItem cacheItem = ReadItem(fileName);
                if (cacheItem != null)
                {
                    items[cacheItem.Key] = cacheItem;
                }
            }
            return items;
        }

        public void Dispose()
        {
        }

        private CacheItem ReadItem(string fileName)
        {
            object[] data;
            DateTime lastAccessedTime;
            lock (syncObject)
            {
                if (!File.Exists(fileName))
                {
                    return null;
                }
                try
                {
                    using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        data = (object[])new BinaryFormatter().Deserialize(stream);
                    }
                }
                catch (System.Runtime.Serialization.SerializationException)
                {
                    return null;
                }
                lastAccessedTime = File.GetLastWriteTime(fileName);
            }
            CacheItem cacheItem = new CacheItem((string)data[0], data[1], (CacheItemPriority)(int)data[2], null);
            cacheItem.LastAccessedTime = lastAccessedTime;
            return cacheItem;
        }

        // 键可含任意字符，文件名取键的 MD5
        private string GetFileName(string key)
        {
            return Path.Combine(storePath, StringOperate.GetStringMD5(key) + FileExtension);
        }
    }
}
