using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// 混淆器字符串表的数据（原表缺失，按用途重定）：嵌入资源中每行 id&lt;TAB&gt;文本，\r\n \n \t 表示回车换行、换行、制表符；
/// 表中没有的 id 抛出异常
/// </summary>
internal sealed class ObfuscatedStringData
{
    private readonly string resourceName;
    private Dictionary<int, string> table;

    internal ObfuscatedStringData(string resourceName)
    {
        this.resourceName = resourceName;
    }

    internal string Get(int id)
    {
        if (table == null)
        {
            Dictionary<int, string> t = new Dictionary<int, string>();
            using (Stream stream = typeof(ObfuscatedStringData).Assembly.GetManifestResourceStream(resourceName))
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
                    t[int.Parse(line.Substring(0, tab))] = line.Substring(tab + 1).Replace("\\r\\n", "\r\n").Replace("\\n", "\n").Replace("\\t", "\t");
                }
            }
            table = t;
        }
        string value;
        if (!table.TryGetValue(id, out value))
        {
            throw new KeyNotFoundException(resourceName + ": " + id);
        }
        return value;
    }
}
