/*
 * Generates random two-byte GB2312 sequences and decodes them into strings, and turns text into
 * pinyin through the Pinyin helper. CreateRegionCode picks four hex digits per character within
 * fixed ranges and packs them into two bytes, and CreateChineseCode decodes each pair with GB2312
 * and concatenates the results. GetSpell calls Pinyin.GetInitials once per character, and
 * GetChineseCaption passes the whole string to Pinyin.GetPinyin.
 */
using System;
using System.Text;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 产生随机汉字及汉字拼音首字母的代码
    /// </summary>
    public class ChineseCode
    {
        #region 定义变量
        private static Encoding _mGb2312;
        #endregion

        #region 声明属性
        /// <summary>
        /// 获取:GB2312编码
        /// </summary>
        public static Encoding GB2312
        {
            get
            {
                // Lazy initialization without a lock. Concurrent first calls may each fetch the
                // encoding, and the last assignment wins.
                if (_mGb2312 == null)
                {
                    _mGb2312 = Encoding.GetEncoding("GB2312");
                }
                return _mGb2312;
            }
        }
        #endregion

        #region 得到一定长度的随机汉字
        /// <summary>
        /// 得到一定长度的随机汉字
        /// </summary>
        /// <param name="intLength">指定的长度</param>
        /// <returns>返回的随机汉字</returns>
        public static string CreateChineseCode(int intLength)
        {
            // Gets its own encoding instance instead of reading the GB2312 property, so the cached
            // field is not used here.
            Encoding m_Gb2312 = Encoding.GetEncoding("GB2312");
            object[] bytes = CreateRegionCode(intLength);
            string strChinese = string.Empty;
            for (int i = 0; i < bytes.Length; i++)
            {
                String str = m_Gb2312.GetString((byte[])bytes[i]);
                strChinese += str;
            }
            return strChinese;
        }
        #endregion

        #region 产生随机的汉字串
        /// <summary>
        /// 产生随机的汉字串
        /// </summary> 
        /// <param name="intlength">随机汉字的位数</param>
        /// <returns>返回的随机汉字串</returns>
        public static object[] CreateRegionCode(int intlength)
        {
            string[] rBase = new String[16] {"0","1","2","3","4","5","6","7","8","9",
                                             "a","b","c","d","e","f"};
            //定义一个字符串数组储存汉字编码的组成元素
            object[] bytes = new object[intlength];
            //定义一个object数组用来储存汉字编码
            Random rnd = new Random(Guid.NewGuid().GetHashCode());

            //每循环一次产生一个含两个元素的十六进制字节数组，并将其放入bytes数组中
            for (int i = 0; i < intlength; i++)
            {
                // Next's upper bound is exclusive, so r1 is 11 to 13 and the first digit is b, c
                // or d. When r1 is 13, r2 is limited to 0 to 6. The first byte therefore falls in
                // 0xB0 to 0xD6.
                int r1 = rnd.Next(11, 14);
                string str_r1 = rBase[r1].Trim();//产生一个汉字编码的第一个十六进制字节
                // Every digit after the first is drawn from a new Random. Its seed is the previous
                // digit times the sum of the current ticks and a fresh GUID hash, plus the loop
                // index.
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
                string str_r2 = rBase[r2].Trim();//产生一个汉字编码的第二个十六进制字节
                rnd = new Random(r2 * unchecked((int)DateTime.Now.Ticks + Guid.NewGuid().GetHashCode()) + i);
                // The second byte's high digit is a to f. When it is a, the low digit excludes 0,
                // and when it is f, the low digit excludes f, so the second byte is 0xA1 to 0xFE.
                int r3 = rnd.Next(10, 16);
                string str_r3 = rBase[r3].Trim();//产生一个汉字编码的第三个十六进制字节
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
                string str_r4 = rBase[r4].Trim();//产生一个汉字编码的第四个十六进制字节
                //将产生的十六进制字节编码组成两个字节的十六进制数字编码
                byte byte1 = Convert.ToByte(str_r1 + str_r2, 16);
                // Worked example: r1=12, r2=5, r3=10 and r4=3 give "c5" and "a3", which become the
                // bytes 0xC5 and 0xA3.
                byte byte2 = Convert.ToByte(str_r3 + str_r4, 16);
                byte[] bs = new byte[] { byte1, byte2 };//将两个编码的元素组成一个字符数组用以储存一个汉字编码
                bytes.SetValue(bs, i);//将产生的编码储存到bytes数组中
            }
            return bytes;//返回产生的汉字编码组
        }
        #endregion

        #region 汉字首字母拼音
        /// <summary>
        /// 获取汉字的拼音首字母
        /// </summary>
        /// <param name="strText">待转换的汉字或拼音</param>
        public static string GetSpell(string strText)
        {
            // An empty string returns an empty string. A null argument fails at strText.Length
            // with a NullReferenceException.
            string Spell = string.Empty;
            //遍历汉字
            for (int i = 0; i < strText.Length; i++)
            {
                // Each UTF-16 unit is passed on its own as a one-character string, and the
                // per-character results are concatenated in order.
                Spell += GetSingleSpell(strText.Substring(i, 1));
            }
            return Spell;
        }
        /// <summary>
        /// 获取单个首字母
        /// </summary>
        private static string GetSingleSpell(string strText)
        {
            return Pinyin.GetInitials(strText);
        }
        #endregion

        #region 获取第一个汉字拼音
        /// <summary>
        /// 得到汉字的最佳的匹配拼音
        /// </summary>
        public static string GetChineseCaption(string strChinese)
        {
            return Pinyin.GetPinyin(strChinese);
        }
        #endregion
    }
}
