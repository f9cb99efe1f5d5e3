using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// INI文件读写（原类缺失；托管实现，代替 kernel32 的 Get/WritePrivateProfileString）
    /// </summary>
    public class IniFileOperate
    {
        private readonly string fileName;

        public IniFileOperate(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>
        /// 读值；没有时返回空串，超过 size-1 个字符时截断
        /// </summary>
        public string ReadValue(string section, string key, int size)
        {
            List<string> lines = this.ReadLines();
            int index = FindKey(lines, section, key);
            if (index < 0)
            {
                return string.Empty;
            }
            string value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            return value.Length > size - 1 ? value.Substring(0, Math.Max(0, size - 1)) : value;
        }

        /// <summary>
        /// 写值；节或键不存在时添加
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = this.ReadLines();
            int index = FindKey(lines, section, key);
            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else
            {
                int sectionIndex = lines.FindIndex(l => IsSection(l, section));
                if (sectionIndex < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(key + "=" + value);
                }
                else
                {
                    int end = sectionIndex + 1;
                    while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                    {
                        end++;
                    }
                    lines.Insert(end, key + "=" + value);
                }
            }
            File.WriteAllLines(this.fileName, lines.ToArray(), Encoding.UTF8);
        }

        private List<string> ReadLines()
        {
            return File.Exists(this.fileName) ? new List<string>(File.ReadAllLines(this.fileName, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            string s = line.Trim();
            return s.StartsWith("[") && s.EndsWith("]") && string.Equals(s.Substring(1, s.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = lines[i].Trim();
                if (s.StartsWith("["))
                {
                    inSection = IsSection(s, section);
                }
                else if (inSection && s.IndexOf('=') > 0 && string.Equals(s.Substring(0, s.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
