using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 汉字拼音（原类缺失；按 GB2312 编码查 Pinyin.txt（嵌入资源）：一级汉字按区位码区间，二级汉字逐字）
    /// </summary>
    public static class Pinyin
    {
        private static List<int> starts;
        private static List<string> syllables;
        private static Dictionary<int, string> level2;

        /// <summary>
        /// 拼音首字母（大写）；非汉字原样返回
        /// </summary>
        public static string GetInitials(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text ?? string.Empty)
            {
                string py = GetCharPinyin(ch);
                sb.Append(py == null ? ch.ToString() : py.Substring(0, 1).ToUpper());
            }
            return sb.ToString();
        }

        /// <summary>
        /// 全拼（每字首字母大写）；非汉字原样返回
        /// </summary>
        public static string GetPinyin(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text ?? string.Empty)
            {
                string py = GetCharPinyin(ch);
                sb.Append(py == null ? ch.ToString() : py.Substring(0, 1).ToUpper() + py.Substring(1));
            }
            return sb.ToString();
        }

        private static string GetCharPinyin(char ch)
        {
            if (ch < 0x80)
            {
                return null;
            }
            byte[] bytes = ChineseCode.GB2312.GetBytes(ch.ToString());
            if (bytes.Length != 2)
            {
                return null;
            }
            Load();
            int code = (bytes[0] << 8) | bytes[1];
            if (code >= 0xB0A1 && code <= 0xD7F9)
            {
                int index = starts.BinarySearch(code);
                return syllables[index >= 0 ? index : ~index - 1];
            }
            string value;
            return level2.TryGetValue(code, out value) ? value : null;
        }

        private static void Load()
        {
            if (level2 != null)
            {
                return;
            }
            List<int> s = new List<int>();
            List<string> names = new List<string>();
            List<string> all = new List<string>();
            Dictionary<int, string> l2 = new Dictionary<int, string>();
            using (Stream stream = typeof(Pinyin).Assembly.GetManifestResourceStream("Pinyin.txt"))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0 || line[0] == '#')
                    {
                        continue;
                    }
                    string[] parts = line.Split(' ');
                    if (line[0] == '*')
                    {
                        int hi = Convert.ToInt32(parts[0].Substring(1), 16);
                        for (int i = 0; i + 1 < parts[1].Length; i += 2)
                        {
                            if (parts[1][i] != '.')
                            {
                                l2[(hi << 8) | (0xA1 + i / 2)] = all[Convert.ToInt32(Base36(parts[1][i]) * 36 + Base36(parts[1][i + 1]))];
                            }
                        }
                        continue;
                    }
                    all.Add(parts[1]);
                    if (parts[0] != "0")
                    {
                        s.Add(Convert.ToInt32(parts[0], 16));
                        names.Add(parts[1]);
                    }
                }
            }
            starts = s;
            syllables = names;
            level2 = l2;
        }

        private static int Base36(char c)
        {
            return c <= '9' ? c - '0' : c - 'a' + 10;
        }
    }
}
