using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZENTANOR.Common
{
    /// <summary>
    /// 混淆器字符串表（原表缺失）：按 id 取字符串，数据在 SHUTdOqqR7.txt（嵌入资源）；表中没有的 id 抛出异常
    /// </summary>
    internal static class SHUTdOqqR7
    {
        private static Dictionary<int, string> table;

        internal static string Q4cPAlMUHc(int id)
        {
            if (table == null)
            {
                Dictionary<int, string> t = new Dictionary<int, string>();
                using (Stream stream = typeof(SHUTdOqqR7).Assembly.GetManifestResourceStream("SHUTdOqqR7.txt"))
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
                        t[int.Parse(line.Substring(0, tab))] = line.Substring(tab + 1);
                    }
                }
                table = t;
            }
            string value;
            if (!table.TryGetValue(id, out value))
            {
                throw new KeyNotFoundException("SHUTdOqqR7: " + id);
            }
            return value;
        }
    }
}
