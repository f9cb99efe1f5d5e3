using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// 混淆器字符串类（原表缺失）：DevExpress 中文界面文字，与 ObfuscatedStrings.StringTable 共用 DevExpressStrings.txt（嵌入资源）；
/// 表中没有的 id 抛出异常
/// </summary>
internal static class ResourceStrings
{
    private static Dictionary<int, string> table;

    internal static string Get(int id)
    {
        if (table == null)
        {
            Dictionary<int, string> t = new Dictionary<int, string>();
            using (Stream stream = typeof(ResourceStrings).Assembly.GetManifestResourceStream("DevExpressStrings.txt"))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    if (line.StartsWith("#") || tab < 0)
                    {
                        continue;
                    }
                    t[int.Parse(line.Substring(0, tab))] = line.Substring(tab + 1).Replace("\\r", "\r").Replace("\\n", "\n");
                }
            }
            table = t;
        }
        string value;
        if (!table.TryGetValue(id, out value))
        {
            throw new KeyNotFoundException("ResourceStrings: " + id);
        }
        return value;
    }
}

namespace ObfuscatedStrings
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return global::ResourceStrings.Get(id);
        }
    }
}

namespace ObfuscatorRuntime
{
    /// <summary>
    /// 混淆器运行时初始化
    /// </summary>
    internal static class Bootstrap
    {
        internal static void Initialize()
        {
            global::Bootstrap.Initializer.Initialize();
        }
    }
}
