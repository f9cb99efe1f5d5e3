using System;
using System.Collections.Generic;

namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 按标识登记对象的线程安全集合。
    /// </summary>
    public class ManagedObjectCollection<T> where T : class
    {
        private readonly Dictionary<string, T> items = new Dictionary<string, T>();

        public int Count
        {
            get { lock (items) { return items.Count; } }
        }

        public void Add(string id, T item)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            lock (items)
            {
                if (items.ContainsKey(id))
                {
                    throw new ArgumentException("'" + id + "' 已登记。", "id");
                }
                items.Add(id, item);
            }
        }

        public T Get(string id)
        {
            T item;
            lock (items)
            {
                return items.TryGetValue(id, out item) ? item : null;
            }
        }

        public bool Contains(string id)
        {
            lock (items) { return items.ContainsKey(id); }
        }
    }
}
