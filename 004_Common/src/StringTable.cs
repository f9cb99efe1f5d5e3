using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// 混淆器字符串表（原表缺失）：按 id 取字符串，数据在 StringTable.txt（嵌入资源），
/// 与 EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y 共用同一 id 空间；表中没有的 id 抛出异常
/// </summary>
internal static class StringTable
{
    private static Dictionary<int, string> table;

    internal static string Get(int id)
    {
        if (table == null)
        {
            Dictionary<int, string> t = new Dictionary<int, string>();
            using (Stream stream = typeof(StringTable).Assembly.GetManifestResourceStream("StringTable.txt"))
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
                    t[int.Parse(line.Substring(0, tab))] = line.Substring(tab + 1).Replace("\\t", "\t").Replace("\\n", "\n");
                }
            }
            table = t;
        }
        string value;
        if (!table.TryGetValue(id, out value))
        {
            throw new KeyNotFoundException("StringTable: " + id);
        }
        return value;
    }
}
