/*
 * Produces random strings of Chinese characters by picking two-byte GB2312 codes within fixed
 * ranges and decoding them. It also converts text to pinyin initials or full pinyin by handing the
 * work to Pinyin. CreateRegionCode builds the byte pairs and CreateChineseCode turns them into
 * text.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace ZENTANOR.Common.Shared
{
    public class ChineseCode
    {
        /// <summary>
        /// GB2312
        /// </summary>
        static System.Text.Encoding m_GB2312 = null;
        public static System.Text.Encoding GB2312
        {
            get
            {
                // Fetched on first access and reused afterwards.
                if (m_GB2312 == null)
                    m_GB2312 = System.Text.Encoding.GetEncoding("gb2312");
                return m_GB2312;
            }
        }
        /// <summary>
        /// 生成指定长度的随机汉字串
        /// </summary>
        /// <param name="intLength">长度</param>
        /// <returns></returns>
        public static string CreateChineseCode(int intLength)
        {
            // Fetches its own gb2312 encoding locally and does not use the cached GB2312 property.
            System.Text.Encoding GB2312 = System.Text.Encoding.GetEncoding("gb2312");
            object[] rBase = CreateRegionCode(intLength);
            string strValue = string.Empty;
            for (int i = 0; i < rBase.Length; i++)
            {
                // Each element is a two-byte array decoded on its own and appended, so intLength
                // pairs give intLength decoded pieces.
                string str = GB2312.GetString((byte[])rBase[i]);
                strValue += str;
            }
            return strValue;
        }

        /// <summary>
        /// Each pair is built from four hex nibbles. The first byte's high nibble is b, c or d; its
        /// low nibble is 0–6 after d and 0–f otherwise, so the first byte falls in 0xB0–0xD6. The
        /// second byte's high nibble is a–f; its low nibble is 1–f after a and 0–e after f, so the
        /// second byte falls in 0xA1–0xFE. Example: r1=12, r2=3, r3=10, r4=5 gives bytes 0xC3,
        /// 0xA5. Zero gives an empty array, and a negative length throws when the array is
        /// allocated.
        /// </summary>
        public static object[] CreateRegionCode(int intlength)
        {
            //定义一个字符串数组储存汉字编码的组成元素
            string[] rBase = new String[16] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f" };

            object[] bytes = new object[intlength];

            Random rnd = new Random(Guid.NewGuid().GetHashCode());
            for (int i = 0; i < intlength; i++)
            {
                //每循环一次产生一个含两个元素的十六进制字节数组 
                int r1 = rnd.Next(11, 14);
                string str_r1 = rBase[r1].Trim();

                // Reseeds before each nibble from the previous nibble, the clock ticks and a new
                // Guid hash. unchecked lets the truncating cast and the sum wrap instead of
                // throwing in a checked build.
                rnd = new Random(r1 * unchecked((int)DateTime.Now.Ticks + Guid.NewGuid().GetHashCode()) + i);
                int r2;
                if (r1 == 13)
                {
                    r2 = rnd.Next(0, 7);
                }
                else
                {
                    r2 = rnd.Next(0, 16);
                }
                string str_r2 = rBase[r2].Trim();

                rnd = new Random(r2 * unchecked((int)DateTime.Now.Ticks + Guid.NewGuid().GetHashCode()) + i);
                int r3 = rnd.Next(10, 16);
                string str_r3 = rBase[r3].Trim();

                rnd = new Random(r3 * unchecked((int)DateTime.Now.Ticks + Guid.NewGuid().GetHashCode()) + i);
                int r4;
                if (r3 == 10)
                {
                    r4 = rnd.Next(1, 16);
                }
                else if (r3 == 15)
                {
                    r4 = rnd.Next(0, 15);
                }
                else
                {
                    r4 = rnd.Next(0, 16);
                }
                string str_r4 = rBase[r4].Trim();

                //定义两个字节变量存储产生的随机汉字区位码 
                byte byte1 = Convert.ToByte(str_r1 + str_r2, 16);
                byte byte2 = Convert.ToByte(str_r3 + str_r4, 16);
                byte[] str_r = new byte[] { byte1, byte2 };
                bytes.SetValue(str_r, i);
            }


            return bytes;
        }

        /// <summary>
        /// 获取汉字拼音首字母（静态方法-不区分大小写）
        /// </summary>
        /// <param name="strText">要取拼音首字母的文本</param>
        public static string GetSpell(string strText)
        {
            string strPinYin = string.Empty;
            // Converts one character at a time and concatenates the initials; a null strText
            // throws at Length.
            for (int i = 0; i < strText.Length; i++)
            {
                strPinYin += GetFirstSpell(strText.Substring(i, 1));
            }
            return strPinYin;
        }

        /// <summary>
        /// 通过单个汉字获取汉字拼音首字母
        /// </summary>
        /// <param name="strCnChar">单个汉字</param>
        /// <returns>拼音</returns>
        private static string GetFirstSpell(string strCnChar)
        {
            return Pinyin.GetInitials(strCnChar);
        }

        /// <summary>
        /// 通过汉字获取拼音
        /// </summary>
        /// <param name="strChinese"></param>
        /// <returns></returns>
        public static string GetChineseCaption(string strChinese)
        {
            return Pinyin.GetPinyin(strChinese);
        }
    }
}
