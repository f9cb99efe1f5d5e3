/*
 * Key-value configuration contract over a string-keyed object Dictionary exposed as Items; Add,
 * AddRang and Remove report success as bool, GetObjectT only accepts class types, and Flush is a
 * separate call.
 */
namespace ZENTANOR.Common.Configration
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public interface IConfigFile
    {
        bool Add(string key, object value);
        bool AddRang(Dictionary<string, object> values);
        bool ContainsKey(string key);
        void Flush();
        object GetObject(string key);
        T GetObjectT<T>(string key) where T: class;
        bool Remove(string key);

        object this[string key] { get; set; }

        Dictionary<string, object> Items { get; }
    }
}
