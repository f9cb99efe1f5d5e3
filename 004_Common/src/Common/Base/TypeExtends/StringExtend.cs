/*
 * Extension methods on string that parse text into numbers and booleans, check numeric ranges,
 * pull digit runs out of free text and expand a comma-separated value-and-count list into repeated
 * values. Most parse helpers come in pairs: the one-argument form calls the out-parameter form and
 * returns its value, which is zero or false when parsing fails. Callers that must tell a real zero
 * from bad input should use the bool-returning overload. Parsing uses the current culture because
 * no format provider is passed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
namespace ZENTANOR.Common.TypeExtends
{
    /// <summary>
    /// 基本类型扩展封装
    /// </summary>
    public static class StringExtend
    {
        /// <summary>
        /// 验证字符串是否为双精度类型.
        /// </summary>
        public static bool DoubleValidate(this string strValue, double dMin, double dMax, ref string errInfo)
        {
            //验证是否为双精度浮点型数据
            double dValue;
            // Parses with the current culture, so whether "1,5" or "1.5" is read as one and a half
            // depends on the machine's decimal separator; on success errInfo is left as the caller
            // passed it.
            if (double.TryParse(strValue, out dValue))
            {
                // Both bounds are inclusive: with dMin 0 and dMax 10, "10" passes and "10.01"
                // fails with the out-of-range message.
                if (dMax >= dValue && dMin <= dValue)
                {
                    return true;
                }
                else
                {
                    errInfo = "过程卡中参数超出范围!";
                    return false;
                }
            }
            else
            {
                errInfo = "过程卡中参数格式错误!";
            }
            return false;
        }

        /// <summary>
        /// 验证字符串型是否为整型.
        /// </summary>
        public static bool IntValidate(this string strValue, int iMin, int iMax, ref string errInfo)
        {
            int iValue;
            // Same flow as DoubleValidate, but a decimal such as "3.5" or a number past the int
            // range fails with the format message rather than the range message.
            if (int.TryParse(strValue, out iValue))
            {
                if (iMax >= iValue && iMin <= iValue)
                {
                    return true;
                }
                else
                {
                    errInfo = "过程卡中参数超出范围!";
                    return false;
                }
            }
            else
            {
                errInfo = "过程卡中参数格式错误!";
                return false;
            }
        }

        /// <summary>
        /// 把字符串型转换为整型数据.
        /// </summary>
        /// <returns>整型数据.</returns>
        public static int ToInt(this string strValue)
        {
            int iValue = 0;
            // The success flag is ignored, so "abc" and "0" both give 0.
            ToInt(strValue, out iValue);
            return iValue;
        }

        /// <summary>
        /// 把字符串型转换为整型,转换为时把错误数据转换为默认值.
        /// </summary>
        /// <returns>转换后的整型型数据.</returns>
        public static bool ToInt(this string strValue, out int intValue)
        {
            intValue = 0;
            return int.TryParse(strValue, out intValue);
        }

        /// <summary>
        /// 验证字符串是否为数字对象.
        /// </summary>
        public static bool IsNumber(this string strValue)
        {
            // Matches only one to ten ASCII digits with no sign, spaces or decimal point, so "-5"
            // and "" are rejected; ten digits such as "9999999999" match yet exceed the int range,
            // where ToInt returns 0.
            Regex reg = new Regex(@"^[0-9]{1,10}$");
            return reg.IsMatch(strValue);
        }

        /// <summary>
        /// 将字符串中仅存的数字整合，没数字返回0
        /// </summary>
        public static int ToOrderInt(this string str)
        {
            // Takes only the first run of digits with an optional leading minus: "ab-12cd34" gives
            // -12, and a run too long for int parses to 0.
            Regex reg = new Regex(@"-?\d+");
            if (reg.IsMatch(str))
            {
                return reg.Match(str).Value.ToInt();
            }
            return 0;
        }

        /// <summary>
        /// 把字符串转换化双精度类型数据.
        /// </summary>
        /// <returns>转换后的双精度数据.</returns>
        public static double ToDouble(this string strValue)
        {
            double dValue = 0;
            ToDouble(strValue, out dValue);
            return dValue;
        }

        /// <summary>
        /// 把字符串转换化双精度类型,并返回bool.
        /// </summary>
        /// <returns>转换后的双精度数据.</returns>
        public static bool ToDouble(this string strValue, out double dValue)
        {
            dValue = 0;
            return double.TryParse(strValue, out dValue);
        }

        /// <summary>
        /// 把字符串转换化为浮点型(float).转换为时把错误数据转换为默认值.
        /// </summary>
        /// <returns>转换后的浮点型浮点数.</returns>
        public static float ToFloat(this string strValue)
        {
            float fValue = 0;
            ToFloat(strValue, out fValue);
            return fValue;
        }

        /// <summary>
        /// 把字符串转换化为浮点型(float).转换为时把错误数据转换为默认值.
        /// </summary>
        /// <returns>转换后的浮点型浮点数.</returns>
        public static bool ToFloat(this string strValue, out float fValue)
        {
            fValue = 0;
            return float.TryParse(strValue, out fValue);
        }

        /// <summary>
        /// 把字符串型转换为bool型数据.
        /// </summary>
        /// <returns>布尔型数据.</returns>
        public static bool ToBool(this string strValue)
        {
            bool blnValue = false;
            ToBool(strValue, out blnValue);
            return blnValue;
        }

        /// <summary>
        /// 把字符串型转换为bool型,转换为时把错误数据转换为默认值.
        /// </summary>
        /// <returns>转换后bool型数据.</returns>
        public static bool ToBool(this string strValue, out bool blnValue)
        {
            blnValue = false;
            // bool.TryParse accepts only "True" or "False" in any case, with surrounding
            // whitespace; "1" or "yes" give false.
            return bool.TryParse(strValue, out blnValue);
        }

        public static long HexStrToLong(this string strValue)
        {
            long RID = 0;
            // AllowHexSpecifier accepts bare hex digits only, so "FF" gives 255 while "0xFF" fails
            // and returns 0; sixteen digits with the top bit set, such as "FFFFFFFFFFFFFFFF", come
            // back negative (-1).
            long.TryParse(strValue, NumberStyles.AllowHexSpecifier, null, out RID);
            return RID;
        }

        /// <summary>
        /// 毫米转为米
        /// </summary>
        public static string MmToM(this string strValue)
        {
            // Unparsable text becomes 0 before conversion, and the result is formatted with the
            // current culture's default double format.
            return strValue.ToDouble().MmToM().ToString();
        }

        /// <summary>
        /// 米转为毫米
        /// </summary>
        public static string MToMm(this string strValue)
        {
            return strValue.ToDouble().MToMm().ToString();
        }

        public static string[] GetNumberItem(this string strValue)
        {
            // In .NET, \d also matches non-ASCII Unicode digits; signs and decimal points break
            // runs, so "a-1.25b" yields "1" and "25".
            string reg = @"\d+";
            Regex rex = new Regex(reg);
            MatchCollection mc = rex.Matches(strValue);
            return mc.OfType<Match>().Select(t => t.Value).ToArray();
        }

        /// <summary>
        /// 指示指定的字符串是不是空串
        /// </summary>
        public static bool IsNullOrEmpty(this string strValue)
        {
            return string.IsNullOrEmpty(strValue);
        }

        public static bool IsNotNullEmpty(this string strValue)
        {
            // Null and "" both return false.
            return !string.IsNullOrEmpty(strValue);
        }

        /// <summary>
        /// 拆分字符串
        /// </summary>
        public static List<double> GetStringSplit(this string txt)
        {
            // For "3*2，5" the list becomes 3, 3, 5; null or empty input returns an empty list.
            List<double> Result = new List<double>();
            if (!string.IsNullOrEmpty(txt))
            {
                // Full-width commas are normalised so lists typed with either comma split the same
                // way.
                txt = txt.Replace("，", ",");
                var arrTemp = txt.Split(",".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < arrTemp.Count(); i++)
                {
                    // Each entry is read as value then count, with "*", lowercase "x", "×", "<br>"
                    // or "-" as the separator; a leading minus is consumed as a separator too.
                    var item = arrTemp[i].Replace("*", "-").Replace("x", "-").Replace("×", "-").Replace("<br>", "-").Split("-".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (item.Length > 1)
                    {
                        var d1 = item[0].ToDouble();
                        var d2 = item[1].ToDouble();
                        // Entries with a non-positive value or count are dropped; a fractional
                        // count rounds up because j runs while below d2, so "2*2.5" adds 2 three
                        // times.
                        if (d1 > 0 && d2 > 0)
                            for (int j = 0; j < d2; j++)
                                Result.Add(d1);
                    }
                    else
                    {
                        // A single-part entry is parsed from the raw entry, so "-5" parses to -5
                        // and is skipped, and "x" alone parses to 0 and is skipped.
                        var d1 = arrTemp[i].ToDouble();
                        if (d1 > 0)
                            Result.Add(d1);
                    }
                }
            }
            return Result;
        }
    }
}
