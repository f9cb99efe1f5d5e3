using System;

namespace ZENTANOR
{
    /// <summary>
    /// 公共函数：全角/半角转换、数字判断、自然顺序比较
    /// </summary>
    public static class ComFunction
    {
        /// <summary>
        /// 全角转半角（U+FF01..U+FF5E → ASCII，全角空格 → 空格）
        /// </summary>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E')
                {
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }

        /// <summary>
        /// 半角转全角（一个字符）
        /// </summary>
        public static char ToSBC(char c)
        {
            if (c == ' ')
            {
                return '\u3000';
            }
            if (c >= '!' && c <= '~')
            {
                return (char)(c + 0xFEE0);
            }
            return c;
        }

        public static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }

        /// <summary>
        /// 自然顺序比较（同 shlwapi StrCmpLogicalW：数字段按数值比较，其余不分大小写）
        /// </summary>
        public static int StrCmpLogicalW(string x, string y)
        {
            x = x ?? "";
            y = y ?? "";
            int i = 0, j = 0;
            while (i < x.Length && j < y.Length)
            {
                if (IsDigit(x[i]) && IsDigit(y[j]))
                {
                    int si = i, sj = j;
                    while (si < x.Length && x[si] == '0') si++;
                    while (sj < y.Length && y[sj] == '0') sj++;
                    int ei = si, ej = sj;
                    while (ei < x.Length && IsDigit(x[ei])) ei++;
                    while (ej < y.Length && IsDigit(y[ej])) ej++;
                    int r = (ei - si).CompareTo(ej - sj);
                    if (r == 0)
                    {
                        r = string.CompareOrdinal(x, si, y, sj, ei - si);
                    }
                    if (r != 0)
                    {
                        return Math.Sign(r);
                    }
                    i = ei;
                    j = ej;
                }
                else
                {
                    int r = string.Compare(x[i].ToString(), y[j].ToString(), StringComparison.CurrentCultureIgnoreCase);
                    if (r != 0)
                    {
                        return Math.Sign(r);
                    }
                    i++;
                    j++;
                }
            }
            return (x.Length - i).CompareTo(y.Length - j);
        }
    }
}
